/*
 * Models one node of a product group tree stored in tProductGroup. Each group owns three child
 * lists that it creates lazily and registers with AddChild: its products, its child groups (looked
 * up by this group's id), and its relations in tRelProdComp. Loading a group from a reader fills
 * its fields and then creates all three lists at once. A stored group with a positive id has its
 * child group list read immediately, so loading cascades down the tree. The setters record the
 * calling client with SetChanged before changing a value. Write saves the row through the SQL
 * built here and then stores the image bytes in a png file named after the database id. Happy hour
 * changes and every search walk the subtree the same way: first this group's own products, then
 * each child group in list order.
 */
using System;
using System.Data.Odbc;
using System.IO;

using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    class ProductGroup : DBO, IProductGroup
    {
        private ProductList productList = null;
        private ProductGroupList groupList = null;
        /// <summary>
        /// Cached image bytes. Null means that nothing has been loaded yet or that there is no
        /// image. SetImageData and GetImageData fill it, and Init clears it.
        /// </summary>
        public byte[] _imageData = null;
        /// <summary>
        /// Created on the first call to GetRelationToFiliale, and from then on always returned by
        /// it.
        /// </summary>
        private RelationList relationToFiliale = null;

        public int ImportID { get; set; }
        public int ParentID { get; private set; }
        public String Name { get; private set; }
        public String Description { get; private set; }
        public int Color { get; private set; }
        public bool ImageFileExists { get; private set; }
        public int Depth { get; private set; }
        public IHappyHour HH { get; private set; }
        public DateTime HHEnd { get; private set; }
        /// <summary>
        /// Pushes the same happy hour and end time down to every child group and product. Each
        /// child group's list calls that group's SetHappyHour in turn, so the whole subtree gets
        /// the setting.
        /// </summary>
        public void SetHappyHour(IHappyHour hh, DateTime end)
        {
            HH = hh;
            HHEnd = end;
            GetProductGroupList().SetHappyHour(hh, end);
            GetProductList().SetHappyHour(hh, end);
        }
        /// <summary>
        /// Clears HH in this group and throughout the subtree. HHEnd is left at its previous value.
        /// </summary>
        public void ResetHappyHour()
        {
            HH = null;
            GetProductGroupList().ResetHappyHour();
            GetProductList().ResetHappyHour();
        }

        // Methods

        private String ImageFileName
        {
            // For example, Dbid 17 gives the file "group17.png" inside App.DataPathImg.
            get { return Path.Combine(App.DataPathImg, String.Format("group{0}.png", Dbid.ToString())); }
        }

        public ProductGroup(DBO parent)
            : base(parent)
        {
            // An unsaved group starts with empty strings, so the setters' comparisons and the SQL
            // formatting receive non-null text.
            Name = Description = "";
            ImageFileExists = false;
        }

        public ProductGroup(DBO parent, int dbid)
            : base(parent, dbid)
        {
            Read();
        }

        public ProductGroup(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }

        protected override string Table
        {
            get { return "tProductGroup"; }
        }

        private static String EscapeSql(String value)
        {
            // Doubles each single quote so the value stays inside the quoted SQL literal. For
            // example, Bob's becomes Bob''s. A null value passes through and is formatted as empty
            // text.
            return value == null ? null : value.Replace("'", "''");
        }

        protected override string InsertCommand
        {
            get
            {
                // Numeric values are inserted unquoted. ImageFileExists is a bool, so
                // string.Format writes it as True or False, and Init reads it back with
                // Convert.ToBoolean.
                return string.Format("insert into {0} (cID_Parent, cName, cDesc, cColor, cImage, cFlag) values ({1}, '{2}', '{3}', {4}, {5}, {6})",
                        Table, ParentID, EscapeSql(Name), EscapeSql(Description), Color, ImageFileExists, Flag);
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                return string.Format("update {0} set cID_Parent={1}, cName='{2}', cDesc='{3}', cColor={4}, cImage={5}, cFlag={6} where cID={7}",
                        Table, ParentID, EscapeSql(Name), EscapeSql(Description), Color, ImageFileExists, Flag, Dbid);
            }
        }

        protected override void Init(OdbcDataReader reader)
        {
            // Every column is converted through its string form. A database NULL gives an empty
            // string, and Convert.ToInt32 on an empty string throws FormatException.
            ParentID = Convert.ToInt32(reader["cID_Parent"].ToString());
            Name = reader["cName"].ToString();
            Description = reader["cDesc"].ToString();
            Color = Convert.ToInt32(reader["cColor"].ToString());
            ImageFileExists = Convert.ToBoolean(reader["cImage"].ToString());
            Flag = Convert.ToInt32(reader["cFlag"].ToString());
            // Drops any cached bytes so that the next GetImageData call reads the file again.
            _imageData = null;

            // Creating the lists here makes loading a group also load its products, its child
            // groups and its relations.
            GetProductList();
            GetProductGroupList();
            GetRelationToFiliale();
        }

        protected override void Write()
        {
            // A group made by ProductGroupList.CreateElement has ParentID 0. Its Parent is that
            // list, and the list's Parent is the owning group, so the owning group's Dbid becomes
            // the parent id. Top-level groups, whose list has no ProductGroup above it, keep 0.
            if(ParentID == 0 && Parent.Parent is ProductGroup) ParentID = Parent.Parent.Dbid;
            base.Write();
            // The file is written only after the row has been saved, because the file name depends
            // on Dbid. Nothing is written unless bytes are held and the flag is set.
            if(_imageData != null && ImageFileExists)
            {
                try
                {
                    String dir = Directory.GetParent(ImageFileName).FullName;
                    if(!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                    File.WriteAllBytes(ImageFileName, _imageData);
                }
                catch
                {
                    // Any I/O failure becomes a CashDeskException with the invalid-parameter code,
                    // which is logged and rethrown. By this point the database row has already
                    // been written.
                    CashDeskException e = new CashDeskException(EXC.RC_INVALID_PARAMETER, LanMgr.ErrorMessage(EXC.RC_INVALID_PARAMETER, "image file"));
                    LogMgr.Error("Daten können nicht gespeichert werden.", e);
                    throw e;
                }
            }
        }

        protected override void Delete()
        {
            base.Delete();
        }

        public IRelationList GetRelationToFiliale()
        {
            if(relationToFiliale == null)
            {
                // Table1 is tProductGroup and table2 is tCompany. IsFilialeActive matches
                // DB_ID_Table1 against this group's Dbid.
                relationToFiliale = new RelationList(this, "tRelProdComp", "tProductGroup", "tCompany");
                AddChild(relationToFiliale);
            }
            return relationToFiliale;
        }

        public void SetParentID(Guid clientID, int id)
        {
            if(ParentID != id)
            {
                SetChanged(clientID);
                ParentID = id;
            }
        }

        public void SetName(Guid clientID, String name)
        {
            // When the current name is empty, the group is marked changed even if the new value is
            // the same. The new value passes through CheckMaxSign with 40 as the limit, and with
            // 200 for the description.
            if(String.IsNullOrEmpty(Name) || !Name.Equals(name))
            {
                SetChanged(clientID);
                Name = CheckMaxSign(name, 40);
            }
        }

        public void SetDescription(Guid clientID, String desc)
        {
            if(String.IsNullOrEmpty(Description) || !Description.Equals(desc))
            {
                SetChanged(clientID);
                Description = CheckMaxSign(desc, 200);
            }
        }

        public void SetColor(Guid clientID, int color)
        {
            if(Color != color)
            {
                SetChanged(clientID);
                Color = color;
            }
        }

        /// <summary>
        /// Returns the cached bytes first. Returns null when the flag is false. A failed read is
        /// swallowed and gives null, so the next call tries the file again.
        /// </summary>
        public byte[] GetImageData()
        {
            if(_imageData != null) return _imageData;
            if(!ImageFileExists) return null;
            if(File.Exists(ImageFileName))
            {
                try
                {
                    _imageData = File.ReadAllBytes(ImageFileName);
                }
                catch { }
            }
            return _imageData;
        }

        /// <summary>
        /// Marks the group changed on every call, even when the bytes are the same. A null value
        /// clears ImageFileExists, so Write then skips the file step.
        /// </summary>
        public void SetImageData(Guid clientID, byte[] imageData)
        {
            _imageData = imageData;
            SetChanged(clientID);
            if(_imageData == null)
                ImageFileExists = false;
            else
                ImageFileExists = true;
        }

        public IProductList GetProductList()
        {
            if(productList == null)
            {
                productList = new ProductList(this, Dbid);
                AddChild(productList);
            }
            return productList;
        }

        public IProductGroupList GetProductGroupList()
        {
            if(groupList == null)
            {
                // Passing false for mainList means the list reads from the database only when Dbid
                // is greater than 0. An unsaved group therefore gets an empty child group list.
                groupList = new ProductGroupList(this, Dbid, false);
                AddChild(groupList);
            }
            return groupList;
        }

        public bool IsFilialeActive(int id_table2)
        {
            // Walks the relations one by one. Entries flagged Deleted do not count as active.
            for(int i = 0; i < GetRelationToFiliale().Count; i++)
            {
                Relation item = (Relation)GetRelationToFiliale()[i];
                if(item.DB_ID_Table1 == Dbid && item.DB_ID_Table2 == id_table2 && !item.Deleted)
                    return true;
            }
            return false;
        }

        public void SetFilialeActive(Guid clientID, int id_table2, bool active)
        {
            if(active)
                GetRelationToFiliale().AddEntry(clientID, id_table2);
            else
                GetRelationToFiliale().DeleteEntry(clientID, id_table2);
        }

        /// <summary>
        /// Depth is set only from outside this class and is not part of the insert or update SQL.
        /// </summary>
        public void SetDepth(int depth)
        {
            Depth = depth;
        }

        /// <summary>
        /// Depth-first search by EAN. At each level, the variant lists of this group's own products
        /// are checked before any child group. The first match wins, and null is returned when
        /// nothing matches.
        /// </summary>
        public IProduct SearchProduct(String ean)
        {
            for(int i = 0; i < GetProductList().Count; i++)
            {
                IProduct prod = (IProduct)GetProductList()[i];
                if(prod.GetVariantList().SearchEan(ean)) return prod;
            }
            IProduct ret = null;
            for(int i = 0; i < GetProductGroupList().Count; i++)
            {
                IProductGroup item = (IProductGroup)GetProductGroupList()[i];
                if((ret = item.SearchProduct(ean)) != null) return ret;
            }
            return null;
        }

        public IProduct SearchProduct(int id)
        {
            for(int i = 0; i < GetProductList().Count; i++)
            {
                IProduct prod = (IProduct)GetProductList()[i];
                if(prod.Dbid == id) return prod;
            }
            IProduct ret = null;
            for(int i = 0; i < GetProductGroupList().Count; i++)
            {
                IProductGroup item = (IProductGroup)GetProductGroupList()[i];
                if((ret = item.SearchProduct(id)) != null) return ret;
            }
            return null;
        }

        public IProduct SearchProductByName(string name)
        {
            for(int i = 0; i < GetProductList().Count; i++)
            {
                IProduct prod = (IProduct)GetProductList()[i];
                // Exact, case-sensitive name comparison. The first match in depth-first order is
                // returned.
                if(prod.Name.Equals(name)) return prod;
            }
            IProduct ret = null;
            for(int i = 0; i < GetProductGroupList().Count; i++)
            {
                IProductGroup item = (IProductGroup)GetProductGroupList()[i];
                if((ret = item.SearchProductByName(name)) != null) return ret;
            }
            return null;
        }

        public IProduct SearchProductByImportID(int id)
        {
            for(int i = 0; i < GetProductList().Count; i++)
            {
                IProduct prod = (IProduct)GetProductList()[i];
                if(prod.ImportID == id) return prod;
            }
            IProduct ret = null;
            for(int i = 0; i < GetProductGroupList().Count; i++)
            {
                IProductGroup item = (IProductGroup)GetProductGroupList()[i];
                if((ret = item.SearchProductByImportID(id)) != null) return ret;
            }
            return null;
        }

        public IProductVariant SearchVariant(int id)
        {
            IProductVariant ret = null;
            for(int i = 0; i < GetProductList().Count; i++)
            {
                ret = GetProductList().SearchVariant(id);
                if(ret != null) return ret;
            }
            // Child groups are searched only after this group's own product list has found
            // nothing.
            for(int i = 0; i < GetProductGroupList().Count; i++)
            {
                IProductGroup item = (IProductGroup)GetProductGroupList()[i];
                if((ret = item.SearchVariant(id)) != null) return ret;
            }
            return null;
        }
    }
}

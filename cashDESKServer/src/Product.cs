/*
 * Represents one product row of tProduct: its name, description, color, id number, price-change
 * marker and an optional PNG image stored as a separate file named after the row id. Each loaded
 * product creates two child lists, for links and for variants, keyed by its Dbid. Most
 * variant-related methods go through the lazily built variant list. Setters record changes with
 * SetChanged for the base DBO. Write works out the group id from the parent chain, saves the row
 * and then writes the image bytes to disk. Happy-hour state is held in memory only and does not
 * appear in the SQL commands.
 */
using System;
using System.IO;

namespace cashDESKServer
{
    using cashDESKlan;
    using System.Data.Odbc;
    using cashDESKi;

    internal class Product : DBO, IProduct
	{
		/// <summary>
		/// Both child lists are created on first request by GetVariantList and GetProductLinkList
		/// and registered with AddChild.
		/// </summary>
		private ProductVariantList variantList = null;
        private ProductLinkList productLinkList = null;
        /// <summary>
        /// Caches the image bytes. When this is null, ImageFileExists tells whether an image still
        /// waits to be loaded from its file (true) or there is none (false).
        /// </summary>
        private byte[] imageData = null;

        public int ImportID { get; set; }
        public int ProductGroupID { get; private set; }
        public bool IsPriceChange { get; private set; }
        public string Name { get; private set; }
        public string Description { get; private set; }
        public int Color { get; private set; }
        public bool ImageFileExists { get; private set; }
        public string IdNo { get; private set; }
        /// <summary>
        /// Set and cleared by the methods below and by ProductList, never by the database commands.
        /// </summary>
        public IHappyHour HH { get; private set; }
        public DateTime HHEnd { get; private set; }
        public void SetHappyHour(IHappyHour hh, DateTime end)
        {
            HH = hh;
            HHEnd = end;
        }
        /// <summary>
        /// Clears only HH; HHEnd keeps its last value.
        /// </summary>
        public void ResetHappyHour()
        {
            HH = null;
        }

        private string ImageFileName
        {
            get
            {
                // Built from the current Dbid; for example, Dbid 42 gives prod42.png inside
                // App.DataPathImg.
                return Path.Combine(App.DataPathImg, String.Format("prod{0}.png", Dbid.ToString()));
            }
        }

        /// <summary>
        /// Creates a product for the given group with empty texts, no image and no price-change
        /// marker.
        /// </summary>
        public Product(int newGroupID, DBO parent) : base(parent) {
            ProductGroupID = newGroupID;
            Name = Description = IdNo = "";
            ImageFileExists = false;
            IsPriceChange = false;
        }
        public Product(DBO parent) : base(parent)
        {
            Name = Description = IdNo = "";
            ImageFileExists = false;
            IsPriceChange = false;
        }
        public Product(DBO parent, int dbid) : base(parent, dbid)
        {
            Read();
        }
        public Product(DBO parent, OdbcDataReader reader) : base(parent, reader)
        {
            Init(reader);
        }

        protected override string Table
        {
            get { return "tProduct"; }
        }
        protected override string InsertCommand
        {
            get
            {
                // Boolean columns receive bool's text form, True or False. String columns are
                // quoted after Escape doubles their apostrophes.
                return String.Format("insert into {0} (cID_tProductGroup, cName, cDesc, cColor, cImage, cIdNo, cPriceChange, cFlag) " +
                    "values ({1}, '{2}', '{3}', {4}, {5}, '{6}', {7}, {8})", Table, ProductGroupID, Escape(Name), Escape(Description), Color, ImageFileExists,
                    Escape(IdNo), IsPriceChange, Flag);
            }
        }
        protected override string UpdateCommand
        {
            get
            {
                return String.Format("update {0} set cID_tProductGroup={1}, cName='{2}', cDesc='{3}', cColor={4}, cImage={5}, cIdNo='{6}', cPriceChange={7}, cFlag={8} " +
                    "where cID={9}", Table, ProductGroupID, Escape(Name), Escape(Description), Color, ImageFileExists, Escape(IdNo), IsPriceChange, Flag, Dbid);
            }
        }

        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void Init(OdbcDataReader reader)
        {
            ProductGroupID = Convert.ToInt32(reader["cID_tProductGroup"].ToString());
            Name = reader["cName"].ToString();
            Description = reader["cDesc"].ToString();
            Color = Convert.ToInt32(reader["cColor"].ToString());
            ImageFileExists = Convert.ToBoolean(reader["cImage"].ToString());
            IdNo = reader["cIdNo"].ToString();
            IsPriceChange = Convert.ToBoolean(reader["cPriceChange"].ToString());
            Flag = Convert.ToInt32(reader["cFlag"].ToString());
            
            // Drops the cached image so GetImageData reloads it from the file, and builds the link
            // and variant lists for this Dbid if they are not there yet.
            imageData = null;
            GetProductLinkList();
            GetVariantList();
        }

        protected override void Write()
        {
            // Recomputed on every save: a product whose parent is a PriceChange is marked as such,
            // and its group id then defaults to that parent's Dbid.
            IsPriceChange = Parent is PriceChange;
            if (ProductGroupID == 0 && (Parent is PriceChange))
            {
                ProductGroupID = Parent.Dbid;
            }
            // Otherwise the group id is taken from the grandparent when the product sits in a list
            // owned by a ProductGroup. With neither source, saving stops with an error.
            if ((ProductGroupID == 0) && (Parent.Parent is ProductGroup))
            {
                ProductGroupID = Parent.Parent.Dbid;
            }
            if (ProductGroupID == 0)
            {
                CashDeskException cde = new CashDeskException(EXC.RC_INVALID_PARAMETER, LanMgr.ErrorMessage(EXC.RC_INVALID_PARAMETER, "product dbid"));
                LogMgr.Error("Daten können nicht gespeichert werden.", cde);
                throw cde;
            }

            base.Write();

            // The image is written only after base.Write, so its file name uses the Dbid as it
            // stands after the row is saved. An image failure is thrown after the row is already
            // stored.
            if (imageData != null && ImageFileExists)
            {
                try
                {
                    string parentPath = Directory.GetParent(ImageFileName).FullName;
                    if (!Directory.Exists(parentPath))
                    {
                        Directory.CreateDirectory(parentPath);
                    }
                    File.WriteAllBytes(ImageFileName, imageData);
                }
                catch
                {
                    CashDeskException cde = new CashDeskException(EXC.RC_INVALID_PARAMETER, LanMgr.ErrorMessage(EXC.RC_INVALID_PARAMETER, "image file"));
                    LogMgr.Error("Daten können nicht gespeichert werden.", cde);
                    throw cde;
                }
            }
		}
        protected override void Delete()
		{
			base.Delete();
		}

        public void SetProductGroupID(Guid clientID, int id)
        {
            // The change is recorded only when the id differs; no read-only check is made here.
            if (ProductGroupID != id)
            {
                this.SetChanged(clientID);
                ProductGroupID = id;
            }
        }
        public void SetName(Guid clientID, string name)
        {
            // An empty current name always counts as a change. The new name goes through
            // CheckMaxSign with a limit of 40.
            if (String.IsNullOrEmpty(Name) || (!Name.Equals(name)))
            {
                this.SetChanged(clientID);
                Name = CheckMaxSign(name, 40);
            }
        }
        public void SetDescription(Guid clientID, string desc)
        {
            // Follows the same rule as SetName, with a limit of 200.
            if (String.IsNullOrEmpty(Description) || (!Description.Equals(desc)))
            {
                this.SetChanged(clientID);
                Description = CheckMaxSign(desc, 200);
            }
        }
        public void SetColor(Guid clientID, int color)
        {
            if (Color != color)
            {
                this.SetChanged(clientID);
                Color = color;
            }
        }
        public byte[] GetImageData()
        {
            // Loads the file on the first call when the flag says an image exists. A missing or
            // unreadable file leaves the result null, and the next call tries again.
            if (imageData == null && ImageFileExists)
            {
                if (File.Exists(ImageFileName))
                {
                    try
                    {
                        imageData = File.ReadAllBytes(ImageFileName);
                    }
                    catch { }
                }
            }
            return imageData;
        }
        public void SetImageData(Guid clientID, byte[] imageData)
        {
            // Always marks a change, even for identical bytes. Passing null clears the flag, so
            // GetImageData returns null afterwards.
            this.imageData = imageData;
            this.SetChanged(clientID);
            if (imageData == null)
            {
                ImageFileExists = false;
            }
            else
            {
                ImageFileExists = true;
            }
        }
        public void SetIdNo(Guid clientID, string idNo)
        {
            // The new id number goes through CheckMaxSign with a limit of 10.
            if (!IdNo.Equals(idNo))
            {
                this.SetChanged(clientID);
                IdNo = CheckMaxSign(idNo, 10);
            }
        }

        public IProductLinkList GetProductLinkList()
        {
            if (productLinkList == null)
            {
                // The list is keyed by Dbid, so for a product created through the parameterless
                // path the list is keyed by the Dbid held at that moment.
                productLinkList = new ProductLinkList(this, Dbid);
                AddChild(productLinkList);
            }
            return productLinkList;
        }
		public IProductVariantList GetVariantList()
		{
			if (variantList == null)
			{
				variantList = new ProductVariantList(this, Dbid);
				AddChild(variantList);
			}
            return variantList;
		}
        public IProductVariant GetFirstVariant()
        {
            // Returns the first variant carrying FLAG_DEFAULT; otherwise the first variant;
            // otherwise null when there are no variants.
            for (int i = 0; i < GetVariantList().Count; i++)
            {
                IProductVariant variant = GetVariantList()[i] as IProductVariant;
                if (variant.IsFlagExists(IDBC.FLAG_DEFAULT))
                {
                    return variant;
                }
            }
            if (GetVariantList().Count > 0)
            {
                return GetVariantList()[0] as IProductVariant;
            }
            return null;
        }
        public void ResetVariantList()
        {
            // A variant list with unsaved changes is kept as it is. Otherwise it is detached, and
            // GetVariantList builds a new one for this Dbid.
            if (GetVariantList().Changed)
            {
                return;
            }
            RemoveChild(variantList);
            variantList = null;

            GetVariantList();
        }
		public void CopyFrom(Guid clientID, IProduct prod)
		{
            // The group id is not copied, so the product stays in its own group.
            this.SetName(clientID, prod.Name);
            this.SetDescription(clientID, prod.Description);
            this.SetColor(clientID, prod.Color);
            this.SetImageData(clientID, prod.GetImageData());
            this.SetIdNo(clientID, prod.IdNo);
            this.SetFlag(clientID, prod.Flag);
			
			// Every current variant is marked deleted, then a fresh copy is created for each
			// source variant, so the source's set replaces the old one.
			for (int i = 0; i < GetVariantList().Count; i++)
			{
                IProductVariant pv = GetVariantList()[i] as IProductVariant;
                pv.SetDeleted(clientID);
			}
			for (int i = 0; i < prod.GetVariantList().Count; i++)
			{
                IProductVariant srcPv = prod.GetVariantList()[i] as IProductVariant;
                IProductVariant pv = GetVariantList().CreateElement(clientID) as IProductVariant;
                pv.CopyFrom(clientID, srcPv);
			}
		}

        public String GetDataString()
		{
            String str = "";
			// Joins the Info of non-deleted variants with ", "; for example, two variants give "A,
			// B", and no live variants give an empty string.
			for (int i = 0; i < GetVariantList().Count; i++)
			{
                IProductVariant variant = GetVariantList()[i] as IProductVariant;
                if (!variant.Deleted)
                {
                    if (str != String.Empty)
                    {
                        str += ", ";
                    }
                    str += variant.Info;
                }
			}
			return str;
		}

		public IProductVariant SearchVariant(int id)
		{
            IProductVariant pv = null;
			for (int i = 0; i < GetVariantList().Count; i++)
			{
                pv = GetVariantList()[i] as IProductVariant;
				// Matches on the variant's No and returns the first match, or null if none is
				// found.
				if ( pv.No == id)
				{
					return pv;
				}
			}
			return null;
		}
	}
}

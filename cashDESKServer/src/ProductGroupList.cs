/*
 * Holds the groups in tProductGroup whose parent id equals ParentID, and creates one ProductGroup
 * per row it reads. Each of those groups builds its own ProductGroupList for its children, so
 * lists and groups alternate down a recursive tree. The searches and the happy hour calls fan out
 * over the groups in list order, and the groups recurse into their own lists. Every search returns
 * the first match it finds, or null.
 */
using System.Data.Odbc;
using System.Collections.Generic;
using System;

using cashDESKi;

namespace cashDESKServer
{
    class ProductGroupList : DBOList, IProductGroupList
    {
        // Properties

        public int ParentID { get; private set; }

        // Methods

        public ProductGroupList(DBO parent, int parentID, bool mainList) : base(parent)
        {
            ParentID = parentID;
            // Reads only for the main list or for a positive parent id. The main list with id 0
            // loads the top-level groups, while a list made for an unsaved group stays empty.
            if(mainList || parentID > 0) Read();
        }

        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            // Returns 0 for every pair, so elements are never ordered against each other.
            return 0;
        }

        protected override string Table
        {
            get { return "tProductGroup"; }
        }

        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new ProductGroup(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(132);
        }

        protected override String SelectCommand
        {
            // With ParentID 5 this gives: select * from tProductGroup where (cID>0) and
            // (cID_Parent=5). Rows with an id of 0 or below are never loaded.
            get { return String.Format("select * from {0} where (cID>0) and (cID_Parent={1})", Table, ParentID); }
        }

        /// <summary>
        /// creates a new element
        /// </summary>
        /// <param name="clientID">guid of calling client</param>
        public override IDBO CreateElement(Guid clientID)
        {
            // The new group's parent is this list. ProductGroup.Write later follows Parent.Parent
            // from there to fill in its ParentID.
            ProductGroup retVal = new ProductGroup(this);
            retVal.SetCreated(clientID);
            AddChild(retVal);
            return retVal;
        }

        public IProductGroup GetPawnProductGroup()
        {
            for(int i = 0; i < Count; i++)
            {
                IProductGroup group = (IProductGroup)this[i];
                // Returns the first direct group whose Flag has the bit with value 2 set. Nested
                // groups are not checked.
                if((group.Flag & 2) != 0) return group;
            }
            return null;
        }

        public IProductGroup[] GetAllProductGroups()
        {
            // Builds the list in pre-order, with each group followed by all of its descendants.
            // For example, A with children A1 and A2, followed by B, gives A, A1, A2, B.
            List<IProductGroup> ret = new List<IProductGroup>();
            for(int i = 0; i < Count; i++)
            {
                IProductGroup group = (IProductGroup)this[i];
                ret.Add(group);
                if(group.GetProductGroupList() != null && group.GetProductGroupList().Count > 0)
                    ret.AddRange(group.GetProductGroupList().GetAllProductGroups());
            }
            return ret.ToArray();
        }

        public IProductGroup SearchProductGroup(int id)
        {
            for(int i = 0; i < Count; i++)
            {
                // Checks each group, then its whole subtree, before moving on to the next sibling.
                IProductGroup group = (IProductGroup)this[i];
                if(group.Dbid == id) return group;

                IProductGroup ret = null;
                if(group.GetProductGroupList() != null && group.GetProductGroupList().Count > 0)
                    ret = group.GetProductGroupList().SearchProductGroup(id);
                if(ret != null) return ret;
            }
            return null;
        }

        public IProduct SearchProduct(String ean)
        {
            IProduct ret = null;
            for(int i = 0; i < Count; i++)
            {
                IProductGroup group = (IProductGroup)this[i];
                if((ret = group.SearchProduct(ean)) != null) return ret;
            }
            return null;
        }

        public IProductVariant SearchVariant(int no)
        {
            IProductVariant ret = null;
            for(int i = 0; i < Count; i++)
            {
                IProductGroup group = (IProductGroup)this[i];
                if((ret = group.SearchVariant(no)) != null) return ret;
            }
            return null;
        }

        public IProduct SearchProduct(int id)
        {
            IProduct ret = null;
            for(int i = 0; i < Count; i++)
            {
                IProductGroup group = (IProductGroup)this[i];
                if((ret = group.SearchProduct(id)) != null) return ret;
            }
            return null;
        }

        public IProduct SearchProductByName(string name)
        {
            IProduct ret = null;
            for(int i = 0; i < Count; i++)
            {
                IProductGroup group = (IProductGroup)this[i];
                if((ret = group.SearchProductByName(name)) != null) return ret;
            }
            return null;
        }

        public IProduct SearchProductByImportID(int id)
        {
            IProduct ret = null;
            for(int i = 0; i < Count; i++)
            {
                IProductGroup group = (IProductGroup)this[i];
                if((ret = group.SearchProductByImportID(id)) != null) return ret;
            }
            return null;
        }

        public IProductGroup GetByName(string name)
        {
            for(int i = 0; i < Count; i++)
            {
                IProductGroup item = (IProductGroup)this[i];
                // Only direct children are compared, using an exact, case-sensitive match.
                if(item.Name.Equals(name)) return item;
            }
            return null;
        }

        public IProductGroup SearchByImportID(int id)
        {
            IProductGroup ret = null;
            for(int i = 0; i < Count; i++)
            {
                IProductGroup grp = (IProductGroup)this[i];
                // Checks each group's ImportID first, then searches its subtree when it has child
                // groups.
                if(grp.ImportID == id) return grp;
                if(grp.GetProductGroupList().Count > 0)
                {
                    ret = grp.GetProductGroupList().SearchByImportID(id);
                    if(ret != null) return ret;
                }
            }
            return null;
        }

        public void SetHappyHour(IHappyHour hh, DateTime end)
        {
            for(int i = 0; i < Count; i++)
            {
                IProductGroup grp = (IProductGroup)this[i];
                // Each group passes the call on to its own products and child groups, so the whole
                // tree below this list is covered.
                grp.SetHappyHour(hh, end);
            }
        }

        public void ResetHappyHour()
        {
            for(int i = 0; i < Count; i++)
            {
                IProductGroup grp = (IProductGroup)this[i];
                grp.ResetHappyHour();
            }
        }
    }
}

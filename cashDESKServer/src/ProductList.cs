/*
 * Holds the products of one product group, read from tProduct, and passes tax, search and
 * happy-hour calls on to each product in turn.
 */
using System;

namespace cashDESKServer
{
    using System.Data.Odbc;
    using cashDESKi;

    internal class ProductList : DBOList, IProductList
    {
        public int GroupID { get; private set; }

        public ProductList(DBO parent, int groupID) : base(parent)
        {
            GroupID = groupID;
            // A group id of 0 or below skips the read and leaves the list empty.
            if (groupID > 0)
            {
                Read();
            }
        }

        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            return 0;
        }
        protected override string Table
        {
            get { return "tProduct"; }
        }
        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new Product(this, reader));
        }
        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(CallbackInfoID.CID_PRODUCTLIST_UPDATE);
        }
        protected override string SelectCommand
        {
            // Price-change products and rows with a cID of 0 or less are excluded, so they never
            // appear in a group list.
            get { return String.Format("select * from {0} where (cID>0 and cID_tProductGroup={1} and cPriceChange=false)", Table, GroupID); }
        }

        public override IDBO CreateElement(Guid clientID)
        {
            Product p = new Product(this);
            p.SetCreated(clientID);
            // New products take this list's group id. Only when that id is 0 does Product.Write
            // fall back to the parent chain.
            p.SetProductGroupID(clientID, GroupID);
            AddChild(p);
            return p;
        }
        public void RemoveAllTaxID(Guid clientID, int taxID)
        {
            for (int i = 0; i < Count; i++)
            {
                IProduct prod = this[i] as IProduct;
                // Each product clears the tax id from its own variant list; products without
                // variants are unaffected.
                prod.GetVariantList().RemoveAllTaxID(clientID, taxID);
            }
        }

        /// <summary>
        /// Returns the first matching variant in product order, or null if none is found.
        /// </summary>
        public IProductVariant SearchVariant(int no)
        {
            IProductVariant pv = null;

            for (int i = 0; i < Count; i++)
            {
                IProduct prod = this[i] as IProduct;
                if ((pv = prod.SearchVariant(no)) != null)
                {
                    return pv;
                }
            }
            return null;
        }
        /// <summary>
        /// This call and ResetHappyHour change in-memory state only; nothing is saved.
        /// </summary>
        public void SetHappyHour(IHappyHour hh, DateTime end)
        {
            for (int i = 0; i < Count; i++)
            {
                IProduct obj = this[i] as IProduct;
                obj.SetHappyHour(hh, end);
            }
        }
        public void ResetHappyHour()
        {
            for (int i = 0; i < Count; i++)
            {
                IProduct obj = this[i] as IProduct;
                obj.ResetHappyHour();
            }
        }
    }
}

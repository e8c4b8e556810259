/*
 * Loads the links of one product, selected by cID_tProduct, and creates new ProductLink children
 * for it.
 */
using System;
using System.Data.Odbc;
using cashDESKi;

namespace cashDESKServer
{
    class ProductLinkList : DBOList, IProductLinkList
    {
        public int ProductID { get; private set; }

        #region Contructor, Functions

        public ProductLinkList(DBO parent, int prodID) : base(parent) {
            ProductID = prodID;
            // A product ID of 0 or less reads nothing, so a product that is not saved yet starts
            // with an empty list.
            if (prodID > 0) {
                Read();
            }
        }
        #endregion

        #region Server Sortiermethode für die Objekte
        protected override int CompareServerObj(IDBC.SortMode sortMode,
            bool ascending, IDBO obj_1, IDBO obj_2)
        {
            int modifier = 0;

            switch (sortMode)
            {
                

                default:
                    break;
            };

            if (!ascending) modifier *= -1;

            return modifier;
        }
        #endregion Server Sortiermethode für die Objekte

        #region Database Miss Matching Stuff
        protected override string Table
        {
            get { return "tProductLink"; }
        }

        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new ProductLink(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(136);
        }

        protected override string SelectCommand
        {
            get
            {
                // Only links whose source column equals this list's product are loaded; each
                // ProductLink resolves its linked product later.
                return string.Format("select * from {0} where (cID>0) and (cID_tProduct={1})", Table, ProductID);
            }
        }

        public override IDBO CreateElement(Guid clientID)
        {
            ProductLink o = new ProductLink(this);
            // The new link gets no product ID here; ProductLink.Write takes it from the Product
            // above this list when the link is saved.
            o.SetCreated(clientID);
            AddChild(o);
            return o;
        }
        #endregion Database Miss Matching Stuff

    }
}

/*
 * Stores one link from a product to another product in tProductLink, keeping the linked product's
 * ID together with the ID of the group it sits in. Write fills a missing source product ID from a
 * Product grandparent but does not stop the save when the ID stays 0. LoadLinkProduct resolves the
 * link target lazily through the global product group list and caches it until either link key
 * changes.
 */
using System;
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    class ProductLink : DBO, IProductLink
    {
        private IProduct product;
        public int ProductID { get; private set; }
        public int LinkProductID { get; private set; }
        public int LinkProductGroupID { get; private set; }

        #region Construcor und Functions
        public ProductLink(DBO parent)
            : base(parent)
        {
        }

        public ProductLink(DBO parent, int dbid)
            : base(parent, dbid)
        {
            Read();
        }

        public ProductLink(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }
        #endregion Construcor und Functions

        #region Database Miss Matching Stuff
        protected override string Table
        {
            get { return "tProductLink"; }
        }

        protected override string InsertCommand
        {
            get
            {
                // All values are integers, so no quoting is needed; Flag comes from the DBO base.
                return string.Format("insert into {0} (cID_tProduct, cID_LinkProduct, cID_LinkProductGroup, cFlag) values ({1}, {2}, {3}, {4})",
                    Table, ProductID, LinkProductID, LinkProductGroupID, Flag);
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                return string.Format("update {0} set cID_tProduct={1}, cID_LinkProduct={2}, cID_LinkProductGroup={3}," +
                    " cFlag={4} where cID={5}",
                    Table, ProductID, LinkProductID, LinkProductGroupID, Flag, Dbid);
            }
        }

        protected override void Init(OdbcDataReader reader)
        {
            ProductID = Convert.ToInt32(reader["cID_tProduct"].ToString());
            LinkProductID = Convert.ToInt32(reader["cID_LinkProduct"].ToString());
            LinkProductGroupID = Convert.ToInt32(reader["cID_LinkProductGroup"].ToString());
            Flag = Convert.ToInt32(reader["cFlag"].ToString());
        }
        /// <summary>
        /// prüft vor dem Schreiben der Daten in die DB, ob
        /// alle feldbezogenen Daten vorhanden sind.
        /// Bsp: Postleitzahl 0 und bei Anschrifts Daten
        /// </summary>
        protected override void Write()
        {
            // The direct parent is the ProductLinkList, so the owning Product is one level further
            // up.
            if (ProductID == 0 && Parent.Parent is Product)
            {
                // ID hier einfügen
                ProductID = Parent.Parent.Dbid;
            }
            base.Write();
        }
        #endregion Database Miss Matching Stuff

        #region IProductLink Members

        public void SetProductID(Guid clientID, int id)
        {
            if (ProductID != id)
            {
                // Changing the source product leaves the cached link target alone, because that
                // target depends only on the two link keys.
                SetChanged(clientID);
                ProductID = id;
            }
        }

        public void SetLinkProductID(Guid clientID, int id)
        {
            if (LinkProductID != id)
            {
                SetChanged(clientID);
                // Clears the cached target so the next LoadLinkProduct looks it up with the new
                // key.
                product = null;
                LinkProductID = id;
            }
        }

        public void SetLinkProductGroupID(Guid clientID, int id)
        {
            if (LinkProductGroupID != id)
            {
                SetChanged(clientID);
                product = null;
                LinkProductGroupID = id;
            }
        }

        /// <summary>
        /// Verknüpftes Produkt laden
        /// </summary>
        /// <returns></returns>
        public IProduct LoadLinkProduct() {
            // With LinkProductID at 0 the lookup is skipped, and because changing that ID clears
            // the cache, the result is null.
            if (product == null && LinkProductID != 0)
            {
                // produkt ist noch nicht geladen, suche jetzt in der Produktgruppe
                IProductGroup pg = App.GetObjectMgr().GetProductGroupMainList().SearchProductGroup(LinkProductGroupID);
                // A missing group or product list leaves the result null, and the lookup is tried
                // again on the next call.
                if (pg != null && pg.GetProductList() != null)
                {
                    product = (IProduct)pg.GetProductList().GetByDbid(LinkProductID);
                }
            }
            return product;
        }

        #endregion
    }
}

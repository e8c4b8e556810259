/*
 * Loads and manages the variants of one product from tProductVariant, ordered by sale price. A
 * product id of 0 or less skips the database read, so the list starts empty. CreateElement adds
 * new variants already tied to the list's product id. SearchEan and RemoveAllTaxID walk only the
 * children held in memory.
 */
using System;
using System.Data.Odbc;
using cashDESKi;

namespace cashDESKServer
{
    class ProductVariantList : DBOList, IProductVariantList
    {
        // Aktuell gewählte ProductID
        public int ProductID { get; private set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ProductVariantList(DBO parent, int productID)
            : base(parent)
        {
            this.ProductID = productID;
            if (productID > 0)
                this.Read();
        }

        /// <summary>
        /// Sortier Logik für Serverdatenobjekt.
        /// </summary>
        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            // Treats every pair as equal, so no sort mode reorders the children.
            return 0;
        }

        /// <summary>
        /// Verweis auf Datenbanktabelle
        /// </summary>
        protected override string Table
        {
            get { return "tProductVariant"; }
        }

        /// <summary>
        /// Daten vom Reader ans Objekt übergeben und Datenbankpuffer anlegen
        /// </summary>
        protected override void Init(OdbcDataReader reader)
        {
            this.AddChild(new ProductVariant(this, reader));
        }

        /// <summary>
        /// Nachricht mit welchem Nachrichten Type Client über Änderungen informiert bzw. welche Nachricht bestätigt wird. 
        /// </summary>
        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(CallbackInfoID.CID_PRODUCTVARIANTLIST_UPDATE);
        }

        protected override string SelectCommand
        {
            get
            {
                // Rows with cID of 0 or less are excluded, and the product id goes into the SQL as
                // a plain number.
                return string.Format("select * from {0} where (cID>0) and (cID_tProduct={1}) order by cSalePrice", this.Table, this.ProductID);
            }
        }

        public override IDBO CreateElement(Guid clientID)
        {
            // The child is flagged as created and given the list's ProductID before it is added,
            // so Write has a product id without the parent lookup.
            ProductVariant child = new ProductVariant(this);
            child.SetCreated(clientID);
            child.SetProductID(clientID, ProductID);
            this.AddChild(child);
            return child;
        }

        public bool SearchEan(string ean)
        {
            for (int i = 0; i < this.Count; i++)
            {
                IProductVariant productVariant = (IProductVariant)this[i];
                // Compares exactly and does not skip children flagged deleted; the first match
                // returns true.
                if (productVariant.EAN.Equals(ean)) return true;
            }
            return false;
        }
        public void RemoveAllTaxID(Guid clientID, int taxID)
        {
            for (int i = 0; i < this.Count; i++)
            {
                IProductVariant productVariant = (IProductVariant)this[i];
                // Resets matching tax references to 0 through SetTaxID, so each affected variant
                // is marked changed.
                if (productVariant.TaxID == taxID) productVariant.SetTaxID(clientID, 0);
            }
        }
    }
}

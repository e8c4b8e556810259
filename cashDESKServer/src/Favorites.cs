/*
 * Represents one favorite slot of a cash station, stored in tFavorites, that links a PLU to a
 * product through a group ID and a product ID. Each setter records a change for the calling client
 * before it stores a new value. Changing either product key drops the cached product, so
 * GetProduct resolves it again. Write fills a missing cash station ID from a CashStation
 * grandparent and refuses to save while that ID is still 0.
 */
using System;
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    class Favorites : DBO, IFavorites
    {
        private IProduct product;

        public int CashStationID { get; private set; }
        public int ProductGroupID { get; private set; }
        public int ProductID { get; private set; }
        public int Plu { get; private set; }

        #region Construcor und Functions
        public Favorites(DBO parent) : base(parent)
        {
        }

        public Favorites(DBO parent, int dbid) : base(parent, dbid)
        {
            Read();
        }

        public Favorites(DBO parent, OdbcDataReader reader) : base(parent, reader)
        {
            Init(reader);
        }
        #endregion Construcor und Functions

        #region Database Miss Matching Stuff
        protected override string Table
        {
            get { return "tFavorites"; }
        }

        protected override string InsertCommand
        {
            get
            {
                // Flag comes from the DBO base and is written and read back with the other
                // columns.
                return string.Format("insert into {0} (cID_tCashStation, cID_tProductGroup, cID_tProduct," +
                    " cPLU, cFlag) values ({1}, {2}, {3}, {4}, {5})",
                    Table, CashStationID, ProductGroupID, ProductID, Plu, Flag);
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                return string.Format("update {0} set cID_tCashStation={1}, cID_tProductGroup={2}, cID_tProduct={3}," +
                    " cPLU={4}," +" cFlag={5} where cID={6}",
                    Table, CashStationID, ProductGroupID, ProductID, Plu, Flag, Dbid);
            }
        }

        protected override void Init(OdbcDataReader reader)
        {
            CashStationID = Convert.ToInt32(reader["cID_tCashStation"].ToString());
            ProductGroupID = Convert.ToInt32(reader["cID_tProductGroup"].ToString());
            ProductID = Convert.ToInt32(reader["cID_tProduct"].ToString());
            Plu = Convert.ToInt32(reader["cPLU"].ToString());
            // Each column is parsed from its string form; a database null gives an empty string,
            // which Convert.ToInt32 rejects with a FormatException.
            Flag = Convert.ToInt32(reader["cFlag"].ToString());
        }
        /// <summary>
        /// prüft vor dem Schreiben der Daten in die DB, ob
        /// alle feldbezogenen Daten vorhanden sind.
        /// Bsp: Postleitzahl 0 und bei Anschrifts Daten
        /// </summary>
        protected override void Write()
        {
            // Parent is the FavoritesList, so its Parent is the owning object, and only a
            // CashStation supplies the ID.
            if (CashStationID == 0 && Parent.Parent is CashStation)
            {
                // ID hier einfügen
                CashStationID = Parent.Parent.Dbid;
            }
            //Check
            if (CashStationID == 0)
            {
                // Error 110006 is logged and then thrown, so the base write never runs and the
                // caller sees the exception.
                CashDeskException ex = new CashDeskException(
                    110006, LanMgr.ErrorMessage(110006, "cash station dbid"));
                LogMgr.Error("Daten können nicht gespeichert werden.", ex);
                throw ex;
            }
            base.Write();
        }
        #endregion Database Miss Matching Stuff

        #region IFavorites Member

        public void SetKasseID(Guid clientID, int id)
        {
            if (CashStationID != id)
            {
                SetChanged(clientID);
                CashStationID = id;
            }
        }

        /// <summary>
        /// Favoriten-Gruppen-ID setzen
        /// </summary>
        /// <param name="id"></param>
        public void SetProductGroupID(Guid clientID, int id)
        {
            if (ProductGroupID != id)
            {
                // The cached product belongs to the old key pair and must be cleared, or
                // GetProduct would keep returning it.
                product = null;
                SetChanged(clientID);
                ProductGroupID = id;
            }
        }

        /// <summary>
        /// Favoriten-Artikel-ID setzen
        /// </summary>
        /// <param name="id"></param>
        public void SetProductID(Guid clientID, int id)
        {
            if (ProductID != id)
            {
                product = null;
                SetChanged(clientID);
                ProductID = id;
            }
        }

        /// <summary>
        /// PLU setzen
        /// </summary>
        /// <param name="plu">PLU</param>
        public void SetPLU(Guid clientID, int plu)
        {
            if (Plu != plu)
            {
                SetChanged(clientID);
                Plu = plu;
            }
        }

        public IProduct GetProduct()
        {
            // Both IDs must be positive; a 0 in either, as FavoritesList.DeleteByProduct sets,
            // makes this return null.
            if (product == null && ProductGroupID > 0 && ProductID > 0)
            {
                // The product is found in two steps: first the group by ID in the global product
                // group list, then the product by Dbid in that group's list. When the group is
                // missing, the result stays null and the search runs again on the next call.
                IProductGroup pg = App.GetObjectMgr().GetProductGroupMainList().SearchProductGroup(ProductGroupID);
                if (pg != null)
                {
                    product = (IProduct)pg.GetProductList().GetByDbid(ProductID);
                }
            }
            return product;
        }

        public void ResetProduct()
        {
            // Forces the next GetProduct call to look the product up again.
            product = null;
        }
        #endregion
    }
}

/*
 * Holds the favorites of one cash station, loaded by cID_tCashStation, and creates new favorites
 * already bound to that station. The lookups scan the loaded children in order and return the
 * first match or null. DeleteByProduct clears the product keys of matching slots instead of
 * removing them.
 */
using System;
using System.Data.Odbc;
using cashDESKi;

namespace cashDESKServer
{
    class FavoritesList : DBOList, IFavoritesList
    {
        public int CashStationID { get; private set; }

        #region Contructor, Functions

        public FavoritesList(DBO parent, int KasseID) : base(parent) {
            CashStationID = KasseID;
            // A station ID of 0 or less loads nothing, so the list stays empty until elements are
            // created.
            if (KasseID > 0){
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
            get { return "tFavorites"; }
        }

        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new Favorites(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(134);
        }

        protected override string SelectCommand
        {
            get
            {
                return string.Format("select * from {0} where (cID>0) and (cID_tCashStation={1})", Table, CashStationID);
            }
        }

        public override IDBO CreateElement(Guid clientID)
        {
            Favorites o = new Favorites(this);
            o.SetCreated(clientID);
            // Binds the new slot to this list's station; SetKasseID records a change only when the
            // ID differs from the object's current value.
            o.SetKasseID(clientID, CashStationID);
            AddChild(o);
            return o;
        }
        #endregion Database Miss Matching Stuff

        #region IFavoritesList Member
        public void DeleteByProduct(Guid clientID, int id)
        {
            for (int i = 0; i < this.Count; i++)
            {
                IFavorites fav = (IFavorites)this[i];
                // The id is compared with both keys, so a slot matches when either its product ID
                // or its group ID equals it.
                if (fav.ProductID == id || fav.ProductGroupID == id)
                {
                    // The slot stays in the list with its PLU; only its product keys are reset, so
                    // its GetProduct then returns null.
                    fav.SetProductGroupID(clientID, 0);
                    fav.SetProductID(clientID, 0);
                }
            }
        }

        public IFavorites GetByPLU(int plu) {
            for (int i = 0; i < Count; i++)
            {
                IFavorites f = (IFavorites)this[i];
                if (f.Plu == plu)
                {
                    // Returns the first slot with this PLU, so later slots with the same PLU are
                    // never reached.
                    return f;
                }
            }
            return null;
        }

        public IFavorites GetByProductID(int productID)
        {
            for (int i = 0; i < Count; i++)
            {
                IFavorites f = (IFavorites)this[i];
                if (f.ProductID == productID)
                {
                    return f;
                }
            }
            return null;
        }
        #endregion
    }
}

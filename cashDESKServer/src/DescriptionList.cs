/*
 * Loads and holds the notes of one customer, reading only rows whose cID_tCustomer matches the ID
 * given at construction, and creates new notes already tied to that customer.
 */
using System;
using System.Data.Odbc;
using cashDESKi;

namespace cashDESKServer
{
    class DescriptionList : DBOList, IDescriptionList
    {
        private int CustomerID;
        #region Contructor, Functions

        public DescriptionList(DBO parent, int CustomerID)
            : base(parent)
        {
            this.CustomerID = CustomerID;
            // An ID of 0 or less means the customer is not stored yet, so nothing is read and the
            // list starts empty.
            if (CustomerID > 0)
            {
                Read();
            }
        }

        #endregion

        #region Server Sortiermethode für die Objekte
        protected override int CompareServerObj(IDBC.SortMode sortMode,
            bool ascending, IDBO obj_1, IDBO obj_2)
        {
            int modifier = 0;

            // No sort mode is handled, so every pair compares as equal.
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
            get { return "tDescription"; }
        }

        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new Description(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(108);
        }

        protected override string SelectCommand
        {
            get
            {
                // The cID > 0 condition skips rows with a zero or negative key.
                return string.Format("select * from {0} where (cID > 0) and (cID_tCustomer={1})", Table, CustomerID);
            }
        }

        public override IDBO CreateElement(Guid clientID)
        {
            Description o = new Description(this);
            o.SetCreated(clientID);
            // The new note gets this list's customer ID at once; when that ID is 0,
            // Description.Write still takes it from the Customer above.
            o.SetCustomerID(clientID, CustomerID);
            AddChild(o);
            return o;
        }
        #endregion Database Miss Matching Stuff
    }
}

/*
 * Holds one customer note from tDescription and maps it to SQL insert, update and read through the
 * DBO base. A new note gets its customer ID from SetCustomerID or, at write time, from a Customer
 * two levels up the parent chain, and Write refuses to save while that ID is still 0. The Customer
 * property turns the ID into an object lazily through the global customer list.
 */
using System;
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    class Description : DBO, IDescription
    {
        private ICustomer _customer;
        public int CustomerID { get; private set; }
        public string Text { get; private set; }
        public string SignText
        {
            get
            {
                // Shortens the text for display: a 20-character text gives its first 12 characters
                // plus "...", 15 characters in all, while 12 or fewer pass unchanged.
                if (Text.Length > 12)
                {
                    return Text.Substring(0, 12) + "...";
                }
                else
                {
                    return Text;
                }
            }
        }

        public ICustomer Customer
        {
            get
            {
                // The lookup runs once and is cached, but a null result is not cached, so the
                // search runs again on the next read.
                if (_customer == null)
                    _customer = (ICustomer)App.GetObjectMgr().GetCustomerList().GetByDbid(CustomerID);
                return _customer;
            }
        }

        #region Construcor und Functions
        public Description(DBO parent)
            : base(parent)
        {
            // A new note starts with an empty string rather than null, so SignText can read
            // Length.
            Text = "";
        }

        public Description(DBO parent, int dbid)
            : base(parent, dbid)
        {
            Read();
        }

        public Description(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }
        #endregion Construcor und Functions

        #region Database Miss Matching Stuff
        protected override string Table
        {
            get { return "tDescription"; }
        }

        protected override string InsertCommand
        {
            get
            {
                // Single quotes are doubled so the text stays inside its SQL string literal; for
                // example, O'Neil becomes O''Neil.
                return string.Format("insert into {0} (cID_tCustomer, cText) values ({1},'{2}')",
                    Table, CustomerID, Text == null ? null : Text.Replace("'", "''"));
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                return string.Format("update {0} set cID_tCustomer={1}, cText='{2}' where cID={3}",
                    Table, CustomerID, Text == null ? null : Text.Replace("'", "''"), Dbid);
            }
        }

        protected override void Init(OdbcDataReader reader)
        {
            CustomerID = Convert.ToInt32(reader["cID_tCustomer"].ToString());
            Text = reader["cText"].ToString();
        }
        /// <summary>
        /// prüft vor dem Schreiben der Daten in die DB, ob
        /// alle feldbezogenen Daten vorhanden sind.
        /// Bsp: Postleitzahl 0 und bei Anschrifts Daten
        /// </summary>
        protected override void Write()
        {
            // The grandparent is checked because the direct parent is the list that holds this
            // note; when it is a Customer, its Dbid fills the missing ID.
            if (CustomerID == 0 && (object)Parent.Parent is Customer)
            {
                // ID hier einfügen
                CustomerID = Parent.Parent.Dbid;
            }
            //Check
            if (CustomerID == 0)
            {
                CashDeskException ex = new CashDeskException(
                    110006, LanMgr.ErrorMessage(110006, "customer dbid"));
                LogMgr.Error("Daten können nicht gespeichert werden.", ex);
                throw ex;
            }
            // Save
            base.Write();
        }
        #endregion Database Miss Matching Stuff

        #region IDescription Member
        /// <summary>
        /// Kunden ID setzen
        /// </summary>
        /// <param name="id"></param>
        public void SetCustomerID(Guid clientID, int id)
        {
            if (CustomerID != id)
            {
                SetChanged(clientID);
                CustomerID = id;
            }
        }

        /// <summary>
        /// setzt die Notiz 
        /// </summary>
        /// <param name="text"></param>
        public void SetText(Guid clientID, string text)
        {
            // An empty current text always counts as a change, even when the new text is empty
            // too; CheckMaxSign cuts the stored value to 200 characters.
            if ((string.IsNullOrEmpty(Text)) ||
                (!Text.Equals(text)))
            {
                SetChanged(clientID);
                this.Text = CheckMaxSign(text, 200);
            }
        }
        #endregion
    }
}

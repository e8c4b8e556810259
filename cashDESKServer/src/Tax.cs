/*
 * Represents one tax rate (sign, name, percent and flags) stored as a row of the tTax table. An
 * instance starts empty, is read by id, or is filled from a reader row through Init. The setters
 * mark the object as changed for the client before assigning the new value. Write refuses to save
 * an empty name, an empty sign or a zero percent: it logs the error and throws before calling the
 * base Write.
 */
using cashDESKi;
using System;
using System.Data.Odbc;
using System.Globalization;
using cashDESKlan;

namespace cashDESKServer
{
    class Tax : DBO, ITax
    {
        public string Sign { get; private set; }
        public string Name { get; private set; }
        public float Percent { get; private set; }

        public Tax(DBO parent)
            : base(parent)
        {
            // Both strings start as empty rather than null, so the Write checks and the setter
            // comparisons see "".
            Sign = Name = "";
        }

        public Tax(DBO parent, int dbid)
            : base(parent, dbid)
        {
            Read();
        }

        public Tax(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }

        protected override string Table
        {
            get
            {
                return "tTax";
            }
        }

        protected override string InsertCommand
        {
            get
            {
                // Percent uses the en-US format with two decimals, so the decimal separator is a
                // dot regardless of the server culture: 19 becomes "19.00" and 7.5 becomes "7.50".
                // Text values pass through Quote.
                return string.Format("insert into {0} "
                + "(cSign, cName, cPercent, cFlag) "
                + "values ('{1}', '{2}', {3}, {4})", Table, // 0
                    Quote(Sign), Quote(Name), Percent.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")), Flag); // 1, 2, 3, 4
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                return string.Format("update {0} set " // 0
                    + "cSign='{1}', cName='{2}', cPercent={3}, cFlag={4} " // 1, 2, 3, 4
                    + "where cID={5}", // 5
                    Table, Quote(Sign), Quote(Name), Percent.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")), Flag, // 1, 2, 3, 4
                    Dbid); // 5
            }
        }

        /// <summary>
        /// Doubles each single quote so that text stays inside its SQL literal ("a'b" becomes
        /// "a''b"); null is returned as null.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void Init(OdbcDataReader reader)
        {
            Sign = reader["cSign"].ToString();
            Name = reader["cName"].ToString();
            // The stored value goes through its string form and Convert.ToDecimal, which parses
            // with the current culture, before narrowing to float.
            Percent = (float)Convert.ToDecimal(reader["cPercent"].ToString());
            Flag = Convert.ToInt32(reader["cFlag"].ToString());
        }

        protected override void Write()
        {
            if (Name == string.Empty)
            {
                CashDeskException ex = new CashDeskException(110006,
                    LanMgr.ErrorMessage(110006, "tax name"));
                LogMgr.Error("Daten können nicht gespeichert werden.", ex);
                throw ex;
            }
            if (Sign == string.Empty)
            {
                CashDeskException ex = new CashDeskException(110006,
                    LanMgr.ErrorMessage(110006, "sign"));
                LogMgr.Error("Daten können nicht gespeichert werden.", ex);
                throw ex;
            }
            // A rate of exactly 0 cannot be saved.
            if (Percent == 0.0f)
            {
                CashDeskException ex = new CashDeskException(110006,
                    LanMgr.ErrorMessage(110006, "percent"));
                LogMgr.Error("Daten können nicht gespeichert werden.", ex);
                throw ex;
            }
            base.Write();
        }

        public void SetSign(Guid clientID, string sign)
        {
			// The setter also runs when the current sign is null or empty, even if the new value
			// is the same; SetChanged runs before the value is assigned.
			if (string.IsNullOrEmpty(Sign) || 
                !Sign.Equals(sign))
            {
                SetChanged(clientID);
                Sign = CheckMaxSign(sign, 1);
            }
        }

        public void SetName(Guid clientID, string name)
        {
			if (string.IsNullOrEmpty(Name) ||
                !Name.Equals(name))
            {
                SetChanged(clientID);
                Name = CheckMaxSign(name, 20);
            }
        }

        public void SetPercent(Guid clientID, float percent)
        {
            // Uses exact float equality, so any difference in value marks the tax as changed.
            if (Percent != percent)
            {
                SetChanged(clientID);
                Percent = percent;
            }
        }
    }
}

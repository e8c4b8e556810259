/*
 * Keeps units of measure. Each Units object maps one tUnits row holding a name and a short sign,
 * and UnitsList reads the table's rows when it is constructed. The setters mark an object changed
 * only when the value really differs. Write refuses to store a unit whose name is empty: it logs
 * error 110006 and throws it instead. GetByName finds a unit by exact name.
 */
using System;
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    /// <summary>
    /// Eine Mengeneinheit (tUnits).
    /// </summary>
    class Units : DBO, IUnits
    {
        public string Name { get; private set; }
        public string Sign { get; private set; }

        public Units(DBO parent)
            : base(parent)
        {
            // Both start as empty strings so that the setters' Equals and the quote doubling in
            // the SQL commands have a string to work on.
            Name = Sign = "";
        }

        public Units(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }

        protected override string Table
        {
            get { return "tUnits"; }
        }

        protected override string InsertCommand
        {
            // Single quotes in both text values are doubled so that they stay inside their SQL
            // literals.
            get { return string.Format("insert into {0} (cName, cSign, cFlag) values ('{1}', '{2}', {3})", Table, Name.Replace("'", "''"), Sign.Replace("'", "''"), Flag); }
        }

        protected override string UpdateCommand
        {
            get { return string.Format("update {0} set cName='{1}', cSign='{2}', cFlag={3} where cID={4}", Table, Name.Replace("'", "''"), Sign.Replace("'", "''"), Flag, Dbid); }
        }

        protected override void Init(OdbcDataReader reader)
        {
            Name = reader["cName"].ToString();
            Sign = reader["cSign"].ToString();
            Flag = Convert.ToInt32(reader["cFlag"].ToString());
        }

        protected override void Write()
        {
            // An empty Name stops the write: the exception is logged and thrown before base.Write
            // is reached. A name made only of spaces is not empty and passes.
            if (Name == string.Empty)
            {
                CashDeskException ex = new CashDeskException(110006, LanMgr.ErrorMessage(110006, "unit name"));
                LogMgr.Error("Daten können nicht gespeichert werden.", ex);
                throw ex;
            }
            base.Write();
        }

        public void SetName(Guid clientID, string name)
        {
            name = CheckMaxSign(name ?? "", 40);
            if (!Name.Equals(name))
            {
                SetChanged(clientID);
                Name = name;
            }
        }

        public void SetSign(Guid clientID, string sign)
        {
            // The sign is cut to 4 by CheckMaxSign, against 40 for the name.
            sign = CheckMaxSign(sign ?? "", 4);
            if (!Sign.Equals(sign))
            {
                SetChanged(clientID);
                Sign = sign;
            }
        }
    }

    class UnitsList : DBOList, IUnitsList
    {
        public UnitsList(DBO parent)
            : base(parent)
        {
            // Reads when constructed, with no company filter like the one the table plan list
            // uses.
            Read();
        }

        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            // Every pair compares as equal, whatever the sort mode.
            return 0;
        }

        protected override string Table
        {
            get { return "tUnits"; }
        }

        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new Units(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(CallbackInfoID.CID_UNITSLIST_UPDATE);
        }

        public override IDBO CreateElement(Guid clientID)
        {
            Units u = new Units(this);
            u.SetCreated(clientID);
            AddChild(u);
            return u;
        }

        /// <summary>
        /// Linear search with case-sensitive Equals. When names repeat, the first match wins; it
        /// returns null when nothing matches, and a null name never matches.
        /// </summary>
        public IUnits GetByName(string name)
        {
            for (int i = 0; i < Count; i++)
            {
                IUnits u = (IUnits)this[i];
                if (u.Name.Equals(name))
                    return u;
            }
            return null;
        }
    }
}

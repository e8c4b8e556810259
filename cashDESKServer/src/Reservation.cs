/*
 * Holds a table reservation row from tReservation: table plan id, person count, name, start time
 * and length. It is written with formatted insert and update SQL and exported or imported as five
 * text columns in a fixed order. Write takes a missing table plan id from the grandparent object
 * before saving. Setters call SetChanged with the client id only when the value differs.
 */
using System;
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    /// <summary>
    /// Eine Tischreservierung (tReservation); ReserveLength in Stunden.
    /// </summary>
    class Reservation : DBO, IReservation
    {
        /// <summary>
        /// Set to true only by the import-row constructor.
        /// </summary>
        public bool IsArchive { get; set; }
        public int TablePlanID { get; private set; }
        public int PersonCount { get; private set; }
        public string Name { get; private set; }
        public DateTime ReserveBegin { get; private set; }
        public int ReserveLength { get; private set; }

        public Reservation(DBO parent)
            : base(parent)
        {
            Name = "";
            // A new reservation starts at the current time with length 0 and no table.
            ReserveBegin = DateTime.Now;
        }

        public Reservation(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }

        /// <summary>
        /// Runs the parent constructor's defaults first; an import row shorter than five fields
        /// leaves them in place.
        /// </summary>
        public Reservation(string[] row)
            : this((DBO)null)
        {
            IsArchive = true;
            FromImportString(row);
        }

        protected override string Table
        {
            get { return "tReservation"; }
        }

        protected override string InsertCommand
        {
            get
            {
                // Single quotes in the name are doubled, and the start time is written inline with
                // the dd.MM.yyyy HH:mm:ss pattern.
                return string.Format("insert into {0} (cID_tTablePlan, cPersonCount, cName, cReserved, cLength, cFlag) values ({1}, {2}, '{3}', '{4:dd.MM.yyyy HH:mm:ss}', {5}, {6})",
                    Table, TablePlanID, PersonCount, Name.Replace("'", "''"), ReserveBegin, ReserveLength, Flag);
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                return string.Format("update {0} set cID_tTablePlan={1}, cPersonCount={2}, cName='{3}', cReserved='{4:dd.MM.yyyy HH:mm:ss}', cLength={5}, cFlag={6} where cID={7}",
                    Table, TablePlanID, PersonCount, Name.Replace("'", "''"), ReserveBegin, ReserveLength, Flag, Dbid);
            }
        }

        protected override void Init(OdbcDataReader reader)
        {
            TablePlanID = Convert.ToInt32(reader["cID_tTablePlan"].ToString());
            PersonCount = Convert.ToInt32(reader["cPersonCount"].ToString());
            Name = reader["cName"].ToString();
            // The start time text is parsed with the current culture.
            ReserveBegin = Convert.ToDateTime(reader["cReserved"].ToString());
            ReserveLength = Convert.ToInt32(reader["cLength"].ToString());
            Flag = Convert.ToInt32(reader["cFlag"].ToString());
        }

        /// <summary>Eine Reservierung eines neuen Tisches erhält dessen dbid erst beim Speichern.</summary>
        protected override void Write()
        {
            // If there is neither a table plan id nor a grandparent, the row is saved with 0.
            if (TablePlanID == 0 && Parent != null && Parent.Parent != null)
                TablePlanID = Parent.Parent.Dbid;
            base.Write();
        }

        public string[] GetExportHeader()
        {
            return new string[] { LanMgr.Text(LanMgr.Section.Label, 129), LanMgr.Text(LanMgr.Section.Label, 17), LanMgr.Text(LanMgr.Section.Label, 314), LanMgr.Text(LanMgr.Section.Label, 22), LanMgr.Text(LanMgr.Section.Label, 313) };
        }

        public string[] ToExportString()
        {
            // The order must match the indexes FromImportString reads: start, name, persons,
            // length, table plan.
            return new string[] { ReserveBegin.ToString("dd.MM.yyyy HH:mm:ss"), Name, PersonCount.ToString(), ReserveLength.ToString(), TablePlanID.ToString() };
        }

        public void FromImportString(string[] import)
        {
            // Rows with fewer than five fields are ignored without error; malformed numbers or
            // dates throw.
            if (import.Length < 5)
                return;
            ReserveBegin = Convert.ToDateTime(import[0]);
            Name = import[1];
            PersonCount = Convert.ToInt32(import[2]);
            ReserveLength = Convert.ToInt32(import[3]);
            TablePlanID = Convert.ToInt32(import[4]);
        }

        private int Set(Guid clientID, int oldValue, int value)
        {
            if (oldValue != value)
                SetChanged(clientID);
            return value;
        }

        public void SetTablePlanID(Guid clientID, int id) { TablePlanID = Set(clientID, TablePlanID, id); }
        public void SetPersonCount(Guid clientID, int count) { PersonCount = Set(clientID, PersonCount, count); }
        public void SetReserveLength(Guid clientID, int length) { ReserveLength = Set(clientID, ReserveLength, length); }

        public void SetName(Guid clientID, string name)
        {
            // Null becomes empty and the name is cut to 40 characters before comparing, so only a
            // real change after truncation marks the object.
            name = CheckMaxSign(name ?? "", 40);
            if (!Name.Equals(name))
            {
                SetChanged(clientID);
                Name = name;
            }
        }

        public void SetReserveBegin(Guid clientID, DateTime obj)
        {
            // DateTime.Equals compares ticks only, so two values that differ only in Kind count as
            // unchanged.
            if (!ReserveBegin.Equals(obj))
            {
                SetChanged(clientID);
                ReserveBegin = obj;
            }
        }
    }
}

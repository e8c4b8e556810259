/*
 * Holds one bonus record for a customer, with employee, signature, count, state, creation and end
 * dates, and maps it to and from the tBonus table and an eight-column archive text row. A record
 * starts as a new unsaved object (parent-only constructor), is loaded from a database id or
 * reader, or is built from an import row, which marks it archived and locked. Each SetXxx method
 * changes a value only when it differs, calling SetChanged with the caller's client id before
 * assigning. Six of the seven setters refuse changes while Flag equals FLAG_AUTO_ARCHIVE, and
 * Write refuses to persist a record whose create date is in or before 1900.
 */
using System;
using System.Collections.Generic;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    internal class Bonus : DBO, IBonus
    {
        #region IArchive

        public bool IsArchive { get; set; }

        #endregion

        #region IBonus

        public int CustomerID { get; private set; }
        public int EmployeeID { get; private set; }
        public int SignatureID { get; private set; }
        public DateTime CreateDate { get; private set; }
        public DateTime EndDate { get; private set; }
        public int Count { get; private set; }
        public IBonusConst.State State { get; private set; }
        public bool IsOutOfDate
        {
            get
            {
                // Year 1900 is the "no end date" marker set by the parent-only constructor, so
                // such a bonus never expires.
                if (EndDate.Year == 1900)
                    return false;

                // This check runs after the 1900 check, so a bonus without an end date stays valid
                // even when this flag is set.
                if (IsFlagExists(2))
                    return true;

                // Compares with today's midnight. An EndDate of today 00:00 gives 0 days and
                // counts as out of date. Tomorrow 00:00 gives 1 and does not. Today 15:00 gives
                // 0.625 and also does not.
                return (EndDate.Subtract(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0)).TotalDays <= 0.0);
            }
        }

        public DateTime ArchiveDate { get; set; }
        public string ArchivePerson { get; set; }
        #endregion

        public Bonus(DBO parent)
            :base(parent)
        {
            State = IBonusConst.State.Created;
            CreateDate = DateTime.Now;
            // Sentinel that IsOutOfDate reads as "never expires".
            EndDate = new DateTime(1900, 1, 1, 0, 0, 0);
            IsArchive = false;
        }

        public Bonus(DBO parent, int dbid)
            : base(parent, dbid)
        {
            // State, dates and ids come from the base Read, which fills them through Init.
            Read();
        }

        public Bonus(DBO parent, System.Data.Odbc.OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }

        /// <summary>
        /// Passes no parent and marks the record archived; FromImportString then also locks it with
        /// the auto-archive flag.
        /// </summary>
        public Bonus(string[] import)
            :base(null)
        {
            IsArchive = true;
            FromImportString(import);
        }

        #region DBO

        protected override String Table
        {
            get { return "tBonus"; }
        }
        protected override String InsertCommand
        {
            get
            {
                // Values are formatted straight into the SQL text. Dates use dd.MM.yyyy HH:mm:ss
                // and State is stored as its integer value.
                return string.Format("insert into {0} (cID_tCustomer, cID_tEmployee, cID_tSignature, cCreateDate, cEndDate, cCount, cState, cFlag) " +
                                        "values ({1},{2},{3},'{4:dd.MM.yyyy HH:mm:ss}','{5:dd.MM.yyyy HH:mm:ss}',{6},{7},{8})",
                                        Table, CustomerID, EmployeeID, SignatureID, CreateDate, EndDate, Count, (int)(State), Flag);
            }
        }
        protected override String UpdateCommand
        {
            get
            {
                // Same column set as InsertCommand, keyed by this record's Dbid.
                return string.Format("update {0} set cID_tCustomer={1}, cID_tEmployee={2}, cID_tSignature={3}, cCreateDate='{4:dd.MM.yyyy HH:mm:ss}', cEndDate='{5:dd.MM.yyyy HH:mm:ss}', cCount={6}, cState={7}, cFlag={8} where cID={9}",
                                        Table, CustomerID, EmployeeID, SignatureID, CreateDate, EndDate, Count, (int)(State), Flag, this.Dbid);
            }
        }

        /// <summary>
        /// Each column is read as text and then converted. A NULL column becomes an empty string
        /// and makes Convert throw a FormatException.
        /// </summary>
        protected override void Init(System.Data.Odbc.OdbcDataReader reader)
        {
            CustomerID = Convert.ToInt32(reader["cID_tCustomer"].ToString());
            EmployeeID = Convert.ToInt32(reader["cID_tEmployee"].ToString());
            SignatureID = Convert.ToInt32(reader["cID_tSignature"].ToString());
            CreateDate = Convert.ToDateTime(reader["cCreateDate"].ToString());
            EndDate = Convert.ToDateTime(reader["cEndDate"].ToString());
            Count = Convert.ToInt32(reader["cCount"].ToString());
            State = (IBonusConst.State)Convert.ToInt32(reader["cState"].ToString());
            Flag = Convert.ToInt32(reader["cFlag"].ToString());
            IsArchive = false;
        }

        protected override void Write()
        {
            // A record imported from fewer than eight fields keeps the default CreateDate (year
            // 1), so it is rejected here before anything reaches the database.
            if (CreateDate.Year <= 1900)
            {
                CashDeskException ex = new CashDeskException(EXC.RC_PARAMETER_DATA_NOT_EXISTS, LanMgr.ErrorMessage(EXC.RC_PARAMETER_DATA_NOT_EXISTS, "create date"));
                LogMgr.Error("Daten können nicht gespeichert werden.", ex);
                throw ex;
            }

            base.Write();
        }

        #endregion

        #region IArchive

        public string[] GetExportHeader()
        {
            List<string> lsResult = new List<string>();
            // Eight labels, one for each column that ToExportString writes, in the same order.
            lsResult.Add(LanMgr.Text(LanMgr.Section.Label, 129));
            lsResult.Add(LanMgr.Text(LanMgr.Section.Label, 30));
            lsResult.Add(LanMgr.Text(LanMgr.Section.Label, 138));
            lsResult.Add(LanMgr.Text(LanMgr.Section.Label, 86));
            lsResult.Add(LanMgr.Text(LanMgr.Section.Label, 103));
            lsResult.Add(LanMgr.Text(LanMgr.Section.Label, 290));
            lsResult.Add(LanMgr.Text(LanMgr.Section.Label, 235));
            lsResult.Add(LanMgr.Text(LanMgr.Section.Label, 236));
            return lsResult.ToArray();
        }

        public string[] ToExportString()
        {
            List<string> lsResult = new List<string>();
            // The column order here is the order FromImportString reads back. EndDate is written
            // without its time.
            lsResult.Add(CreateDate.ToString("dd.MM.yyyy HH:mm:ss"));
            lsResult.Add(Convert.ToString(EmployeeID));
            lsResult.Add(Convert.ToString(CustomerID));
            lsResult.Add(EndDate.ToString("dd.MM.yyyy"));
            lsResult.Add(Convert.ToString(Count));
            lsResult.Add(Convert.ToString(Flag));
            lsResult.Add(ArchivePerson);
            lsResult.Add(ArchiveDate.ToString("dd.MM.yyyy HH:mm:ss"));
            return lsResult.ToArray();
        }

        public void FromImportString(string[] import)
        {
            // With fewer than eight entries no field is read, but the record still gets the
            // archive flag and Show state below.
            if (import.Length >= 8)
            {
                CreateDate = Convert.ToDateTime(import[0]);
                EmployeeID = Convert.ToInt32(import[1]);
                CustomerID = Convert.ToInt32(import[2]);
                EndDate = Convert.ToDateTime(import[3]);
                Count = Convert.ToInt32(import[4]);
                Flag = Convert.ToInt32(import[5]);
                ArchivePerson = import[6];
                ArchiveDate = Convert.ToDateTime(import[7]);
            }
            // Combined with OR, so flag bits read from the import are kept.
            Flag |= IBonusConst.FLAG_AUTO_ARCHIVE;
            State = IBonusConst.State.Show;
        }
        #endregion

        public void SetCustomerID(Guid clientID, int id)
        {
            if (CustomerID != id)
            {
                // Compares the whole Flag for equality, so the lock applies only when no other bit
                // is set alongside FLAG_AUTO_ARCHIVE.
                if (Flag == IBonusConst.FLAG_AUTO_ARCHIVE)
                    throw new CashDeskException(EXC.RC_LOCK_ERROR);

                SetChanged(clientID);
                CustomerID = id;
            }
        }

        public void SetEmployeeID(Guid clientID, int id)
        {
            if (EmployeeID != id)
            {
                if (Flag == IBonusConst.FLAG_AUTO_ARCHIVE)
                    throw new CashDeskException(EXC.RC_LOCK_ERROR);

                SetChanged(clientID);
                EmployeeID = id;
            }
        }

        public void SetSignatureID(Guid clientID, int id)
        {
            if (SignatureID != id)
            {
                if (Flag == IBonusConst.FLAG_AUTO_ARCHIVE)
                    throw new CashDeskException(EXC.RC_LOCK_ERROR);

                SetChanged(clientID);
                SignatureID = id;
            }
        }

        public void SetCreateDate(Guid clientID, DateTime value)
        {
            if (!CreateDate.Equals(value))
            {
                if (Flag == IBonusConst.FLAG_AUTO_ARCHIVE)
                    throw new CashDeskException(EXC.RC_LOCK_ERROR);

                SetChanged(clientID);
                CreateDate = value;
            }
        }

        public void SetEndDate(Guid clientID, DateTime value)
        {
            if (!EndDate.Equals(value))
            {
                if (Flag == IBonusConst.FLAG_AUTO_ARCHIVE)
                    throw new CashDeskException(EXC.RC_LOCK_ERROR);

                SetChanged(clientID);
                EndDate = value;
            }
        }

        public void SetCount(Guid clientID, int count)
        {
            if (Count != count)
            {
                if (Flag == IBonusConst.FLAG_AUTO_ARCHIVE)
                    throw new CashDeskException(EXC.RC_LOCK_ERROR);

                SetChanged(clientID);
                Count = count;
            }
        }

        public void SetState(Guid clientID, IBonusConst.State state)
        {
            // Show is final: once reached, every later request is ignored silently, with no
            // exception. Unlike the other setters, this one has no auto-archive check.
            if (State != state && State != IBonusConst.State.Show)
            {
                SetChanged(clientID);
                State = state;
            }
        }

        public bool IsState(IBonusConst.State state)
        {
            return (State == state);
        }
    }
}

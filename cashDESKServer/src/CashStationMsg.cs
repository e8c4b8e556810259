/*
 * Represents one text message stored for a cash station as a row of tCashStationMsg. It can be
 * built fresh, from a row id, from an open ODBC reader, or from an archive import row. The base
 * DBO class drives saving through the Table and command properties overridden here, while Write
 * and WriteArchive first check the creation time and the station id. ToExportString writes the
 * time and then the text, and FromImportString reads the same two fields back in that order.
 */
using System;
using System.Collections.Generic;

namespace cashDESKServer
{
    using cashDESKlan;
    using System.Data.Odbc;
    using cashDESKi;

    internal class CashStationMsg : DBO, ICashStationMsg, IArchive
    {
        /// <summary>
        /// True for messages built from an import row; Init sets it back to false for rows read
        /// from the database.
        /// </summary>
        public bool IsArchive { get; set; }
        public int KasseID { get; private set; }
        public DateTime CreateDateTime { get; private set; }
        public string Text { get; private set; }

        /// <summary>
        /// A new message is stamped with the current time, so it passes the year check in Write
        /// unless the time is changed later.
        /// </summary>
        public CashStationMsg(DBO parent) : base(parent) 
        {
            CreateDateTime = DateTime.Now;
            IsArchive = false;
            Text = "";
        }
        public CashStationMsg(DBO parent, int dbid)
            : base(parent, dbid)
        {
            Read();
        }
        public CashStationMsg(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            Init(reader);
        }
        /// <summary>
        /// There is no parent, so the station id stays 0 until it is set. A row with fewer than two
        /// fields leaves CreateDateTime at its default of year 1, and WriteArchive then rejects the
        /// message.
        /// </summary>
        public CashStationMsg(string[] import) : base(null)
        {
            IsArchive = true;
            FromImportString(import);
        }

        protected override string Table
        {
            get { return "tCashStationMsg"; }
        }
        protected override string InsertCommand
        {
            get
            {
                // cID is left out here, unlike in ArchiveCommand. The time is written as
                // day.month.year with a 24-hour clock, and the text is quoted after Escape doubles
                // its apostrophes.
                return String.Format("insert into {0} (cID_tCashStation, cCreate, cText, cFlag) " +
                     "values ({1},'{2:dd.MM.yyyy HH:mm:ss}','{3}',{4})", 
                     Table, KasseID, CreateDateTime, Escape(Text), Flag);
            }
        }
        protected override string UpdateCommand
        {
            get
            {
                return String.Format("update {0} set cID_tCashStation={1}, cCreate='{2:dd.MM.yyyy HH:mm:ss}', cText='{3}', cFlag={4} " +
                    "where cID={5}", Table, KasseID, CreateDateTime, Escape(Text), Flag, Dbid);
            }
        }
        protected override string ArchiveCommand
        {
            get
            {
                // Writes the existing Dbid as cID, so the archived row keeps the same id as the
                // live one.
                return String.Format("insert into {0} (cID, cID_tCashStation, cCreate, cText, cFlag) " +
                      "values ({5},{1},'{2:dd.MM.yyyy HH:mm:ss}','{3}',{4})",
                      Table, KasseID, CreateDateTime, Escape(Text), Flag, Dbid);
            }
        }

        /// <summary>
        /// Doubles each apostrophe so the value stays inside a single-quoted SQL literal; for
        /// example, it's becomes it''s. A null value is returned as null.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void Init(OdbcDataReader reader)
        {
            KasseID = Convert.ToInt32(reader["cID_tCashStation"].ToString());
            CreateDateTime = Convert.ToDateTime(reader["cCreate"].ToString());
            Text = reader["cText"].ToString();
            Flag = Convert.ToInt32(reader["cFlag"].ToString());
            IsArchive = false;
        }
        protected override void Write()
        {
            // Rejects times before 1900, such as the default year 1 left by a short import row,
            // and logs the error before throwing.
            if (CreateDateTime.Year < 1900)
            {
                CashDeskException cde = new CashDeskException(EXC.RC_INVALID_PARAMETER, LanMgr.ErrorMessage(EXC.RC_INVALID_PARAMETER, "create time"));
                LogMgr.Error("Daten können nicht gespeichert werden.", cde);
                throw cde;
            }

            // When no station id is set, it is taken from the grandparent's Dbid if the message
            // sits in a list owned by a CashStation.
            if ((KasseID == 0) && (Parent.Parent is CashStation))
            {
                KasseID = (Parent.Parent as CashStation).Dbid;
            }
            if (KasseID == 0)
            {
                CashDeskException cde = new CashDeskException(EXC.RC_INVALID_PARAMETER, LanMgr.ErrorMessage(EXC.RC_INVALID_PARAMETER, "cash station dbid"));
                LogMgr.Error("Daten können nicht gespeichert werden.", cde);
                throw cde;
            }

            base.Write();
        }
        protected override void WriteArchive(cashDESKi.db.IDatabase inst)
        {
            if (CreateDateTime.Year < 1900)
            {
                CashDeskException cde = new CashDeskException(EXC.RC_INVALID_PARAMETER, LanMgr.ErrorMessage(EXC.RC_INVALID_PARAMETER, "create time"));
                LogMgr.Error("Daten können nicht gespeichert werden.", cde);
                throw cde;
            }
            // There is no parent fallback here, because imported messages are built without a
            // parent; the station id must already be set.
            if (KasseID == 0)
            {
                CashDeskException cde = new CashDeskException(EXC.RC_INVALID_PARAMETER, LanMgr.ErrorMessage(EXC.RC_INVALID_PARAMETER, "cash station dbid"));
                LogMgr.Error("Daten können nicht gespeichert werden.", cde);
                throw cde;
            }

            base.WriteArchive(inst);
        }

        /// <summary>
        /// Returns two localized column labels, one for each field that ToExportString emits.
        /// </summary>
        public String[] GetExportHeader()
        {
            List<String> exportInfo = new List<String>();
            exportInfo.Add(LanMgr.Text(LanMgr.Section.Label, 95));
            exportInfo.Add(LanMgr.Text(LanMgr.Section.Label, 18));

            return exportInfo.ToArray();
        }
        public String[] ToExportString()
        {
            List<String> exportInfo = new List<String>();
            exportInfo.Add(CreateDateTime.ToString("dd.MM.yyyy HH:mm:ss"));
            exportInfo.Add(Text);

            return exportInfo.ToArray();
        }
        public void FromImportString(String[] import)
        {
            // Rows with fewer than two fields are ignored and leave the current values unchanged.
            if (import.Length >= 2)
            {
                CreateDateTime = Convert.ToDateTime(import[0]);
                Text = import[1];
            }
        }

        public void SetKasseID(Guid clientID, int id)
        {
            // A read-only message refuses a new station id with a lock error. Otherwise the change
            // is recorded only when the id actually differs.
            if (Flag == IDBC.FLAG_READ_ONLY)
            {
                throw new CashDeskException(EXC.RC_LOCK_ERROR);
            }
            if (KasseID != id)
            {
                this.SetChanged(clientID);
                KasseID = id;
            }
        }
        public void SetCreateDateTime(Guid clientID, DateTime time)
        {
            // Times before 1900 are clamped to midnight of 1 January 1900, so a time set through
            // this method always passes the year check in Write.
            if (time.Year < 1900)
            {
                time = new DateTime(1900, 1, 1, 0, 0, 0);
            }
            if (!CreateDateTime.Equals(time))
            {
                this.SetChanged(clientID);
                CreateDateTime = time;
            }
        }
        public void SetText(Guid clientID, string text)
        {
            // An empty current text always counts as a change, even when the same text is passed
            // in. The new text goes through CheckMaxSign with a limit of 200.
            if (String.IsNullOrEmpty(Text) || (!Text.Equals(text)))
            {
                this.SetChanged(clientID);
                Text = CheckMaxSign(text, 200);
            }
        }
    }
}

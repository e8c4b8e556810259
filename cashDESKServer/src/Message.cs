/*
 * Stores a company-bound message as a row of tMessage and also as a line of an archive export
 * file. Live messages are loaded by the DBO constructors and changed only through the Set methods,
 * which call SetChanged first. Write saves a message but refuses signed ones and ones with the
 * 1900-01-01 placeholder create date. Archived messages are built from an import row, flagged
 * IsArchive and always put in state Sign, so Write rejects them. ToExportString and
 * FromImportString share one column order: create date, sign date, sign employee, type number,
 * text.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using cashDESKi;
using cashDESKi.db;
using cashDESKlan;

namespace cashDESKServer
{
    class Message : DBO, IMessage, IArchive
    {
        #region Properties initialized

        public bool IsArchive { get; set; }

        #endregion

        #region Properties uninitialized

        public int CompanyID { get; private set; }

        public ICompany Company
        {
            get
            {
                // Looked up from CompanyID through the global company list on first access and
                // kept in _company. A null result is looked up again on the next call.
                if (_company == null)
                    _company = (ICompany)App.GetObjectMgr().GetCompanyList().GetByDbid(CompanyID);
                return _company;
            }
        }

        public IMessageConst.MsgType MsgType { get; private set; }

        public DateTime CreateDate { get; private set; }

        public string Text { get; private set; }

        public IMessageConst.MsgState MsgState { get; private set; }

        public string SignEmployee { get; set; }

        public DateTime SignDateTime { get; set; }

        #endregion

        #region Private Member Attribute

        private ICompany _company;

        #endregion

        // Constructor for new Object
        public Message(DBO parent)
            : base(parent)
        {
            this.MsgState = IMessageConst.MsgState.New;
            this.CreateDate = DateTime.Now;
            // SignDateTime starts at the 1900-01-01 placeholder this class uses for unset dates,
            // the same value Init sets for rows read from the table.
            this.SignDateTime = new DateTime(1900, 1, 1); 
            this.Text = "";
            this.IsArchive = false;
        }

        public Message(DBO parent, int dbid)
            : base(parent, dbid)
        {
            this.Read();
        }

        public Message(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            this.Init(reader);
        }

        public Message(string[] import) : base(null)
        {
            // Marked as archive before parsing, so the flag holds even when the import row is too
            // short.
            this.IsArchive = true; // Achive Message
            this.FromImportString(import);
        }

        #region Overrides D B O

        protected override string Table
        {
            get { return "tMessage";  }
        }
        protected override string InsertCommand
        {
            get
            {
                // The create date is written as quoted text in dd.MM.yyyy HH:mm:ss. The text
                // passes through SqlText, and the enums go in as unquoted numbers. Example: the
                // text O'Neil becomes 'O''Neil'.
                return string.Format("insert into {0} (cID_tCompany, cType, cCreate, cText, cState) values ({1},{2},'{3:dd.MM.yyyy HH:mm:ss}','{4}',{5})", this.Table, this.CompanyID, (int)this.MsgType, this.CreateDate, SqlText(this.Text), (int)this.MsgState);
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                // Uses the same column formatting as InsertCommand and selects the row by Dbid.
                return string.Format("update {0} set cID_tCompany={1}, cType={2}, cCreate='{3:dd.MM.yyyy HH:mm:ss}', cText='{4}', cState={5} where cID={6}", this.Table, this.CompanyID, (int)this.MsgType, this.CreateDate, SqlText(this.Text), (int)this.MsgState, this.Dbid);
            }
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal. Null
            // stays null, which string.Format renders as empty.
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void Init(OdbcDataReader reader)
        {
            this.CompanyID = Convert.ToInt32(reader["cID_tCompany"].ToString());
            this.MsgType = (IMessageConst.MsgType)Convert.ToInt32(reader["cType"].ToString());
            // Parsed with the current culture from the reader's string form of the column.
            this.CreateDate = Convert.ToDateTime(reader["cCreate"].ToString());
            this.Text = reader["cText"].ToString();
            this.MsgState = (IMessageConst.MsgState)Convert.ToInt32(reader["cState"].ToString());
            // SignEmployee and SignDateTime have no column in tMessage, so they are reset here to
            // their empty and 1900-01-01 defaults. IsArchive is cleared because the row comes from
            // the live table.
            this.SignEmployee = "";
            this.SignDateTime = new DateTime(1900, 1, 1);
            this.IsArchive = false;
        }
        
        protected override void Write()
        {
            // The state check runs first, so an archived message, which is always Sign, is
            // rejected before the date check.
            if (this.MsgState == IMessageConst.MsgState.Sign)
            {
                CashDeskException e = new CashDeskException(EXC.RC_INVALID_PARAMETER, LanMgr.ErrorMessage(EXC.RC_INVALID_PARAMETER, "sign message"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }
            // A create date equal to the 1900-01-01 placeholder counts as missing. SetCreateDate
            // substitutes this value for any year before 1900.
            if (this.CreateDate.Equals(new DateTime(1900, 1, 1, 0, 0, 0)))
            {
                CashDeskException e = new CashDeskException(EXC.RC_INVALID_PARAMETER, LanMgr.ErrorMessage(EXC.RC_INVALID_PARAMETER, "create date"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }
            base.Write();
        }
        #endregion
        #region Interface IArchive

        public string[] GetExportHeader() // header in export Datei
        {
            List<string> list = new List<string>();
            // Column captions come from the label section of the language resources, in the same
            // order as ToExportString.
            list.Add(LanMgr.Text(LanMgr.Section.Label, 95));
            list.Add(LanMgr.Text(LanMgr.Section.Label, 96));
            list.Add(LanMgr.Text(LanMgr.Section.Label, 30));
            list.Add(LanMgr.Text(LanMgr.Section.Label, 87));
            list.Add(LanMgr.Text(LanMgr.Section.Label, 18));
            return list.ToArray();
        }

        public string[] ToExportString()
        {
            List<string> list = new List<string>();
            // State and company are not exported. An imported message therefore keeps company id 0
            // and gets its state from FromImportString.
            list.Add(this.CreateDate.ToString("dd.MM.yyyy HH:mm:ss"));
            list.Add(this.SignDateTime.ToString("dd.MM.yyyy HH:mm:ss"));
            list.Add(this.SignEmployee);
            list.Add(((int)this.MsgType).ToString());
            list.Add(this.Text);
            return list.ToArray();
        }

        public void FromImportString(string[] import)
        {
            // A row with fewer than five fields is skipped silently. Every field stays at its type
            // default (Text null, dates DateTime.MinValue), but the message is still marked as
            // signed.
            if (import.Length >= 5)
            {
                CreateDate = Convert.ToDateTime(import[0]);
                SignDateTime = Convert.ToDateTime(import[1]);
                SignEmployee = import[2];
                MsgType = (IMessageConst.MsgType)Convert.ToInt32(import[3]);
                Text = import[4];
            }
            this.MsgState = IMessageConst.MsgState.Sign; // Messages im Archiv gelten als gelesen.
        }

        #endregion

        #region Interface IMessage

        public void SetCompanyID(Guid clientID, int id)
        {
            // Every setter here follows one pattern: it calls SetChanged with the client id and
            // then assigns, and only when the value differs. An unchanged value does not mark the
            // object dirty.
            if (CompanyID != id)
            {
                SetChanged(clientID);
                CompanyID = id;
            }
        }
        public void SetMsgType(Guid clientID, IMessageConst.MsgType type)
        {
            if (MsgType != type)
            {
                SetChanged(clientID);
                MsgType = type;
            }
        }
        public void SetCreateDate(Guid clientID, DateTime date)
        {
            // Years before 1900 are clamped to the placeholder. For example, DateTime.MinValue
            // becomes 1900-01-01 00:00:00, which Write then rejects.
            if (date.Year < 1900) date = new DateTime(1900, 1, 1, 0, 0, 0);
            if (!CreateDate.Equals(date))
            {
                SetChanged(clientID);
                CreateDate = date;
            }
        }
        public void SetText(Guid clientID, string text)
        {
            // An empty or null current text always counts as a change. The new text is passed
            // through CheckMaxSign with a limit of 200.
            if (String.IsNullOrEmpty(Text) || !Text.Equals(text))
            {
                SetChanged(clientID);
                Text = CheckMaxSign(text, 200);
            }
        }
        public void SetMsgState(Guid clientID, IMessageConst.MsgState state)
        {
            if (MsgState != state)
            {
                SetChanged(clientID);
                MsgState = state;
            }
        }

        #endregion
    }
}

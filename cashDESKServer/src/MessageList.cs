/*
 * Keeps the rows of table tMessage as child objects of a DBO list, creates and saves new messages,
 * and moves messages to and from monthly archive files. A new message is built by CreateElement,
 * filled in and saved by CreateMessage, and then announced by email. Signing a message exports it
 * to its month's file, then marks it deleted and saves the list. Import reads monthly files back
 * through ImportObj for a chosen time span, passing this list so that CreateImportElement can turn
 * each row into a Message. Export, ExportAll, Import, SignMessage and SetReaded all lock on the
 * list instance.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;

using cashDESKi;
using cashDESKi.db;
using cashDESKlan;

namespace cashDESKServer
{
    class MessageList : DBOList, IMessageList
    {
        public MessageList(DBO parent)
            : base(parent)
        {
            // Fills the list from the database at construction, so callers see the stored messages
            // at once.
            Read();
        }

        public MessageList(IDatabase dbInst, string command)
            : base(null, dbInst)
        {
            // Loads only the rows selected by the given command instead of the whole table.
            Read(command);
        }

        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending,
            IDBO obj_1, IDBO obj_2)
        {
            // Returning 0 treats every pair of messages as equal, whatever the sort mode or
            // direction.
            return 0;
        }

        #region DBOList Members

        protected override string Table
        {
            get { return "tMessage"; }
        }

        protected override void Init(OdbcDataReader reader)
        {
            // Called once per reader row, so each stored row becomes one Message child.
            AddChild(new Message(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(102);
        }

        public override IDBO CreateElement(Guid clientID)
        {
            // The new message is only added in memory; it reaches the table when Save is called.
            Message msg = new Message(this);
            msg.SetCreated(clientID);
            msg.SetCreateDate(clientID, DateTime.Now);
            AddChild(msg);
            return msg;
        }

        #endregion // DBOList Members

        #region IMessageList Members

        public void Export(int index)
        {
            // An index out of range is ignored silently instead of throwing.
            if (index < 0 || index >= Count)
                return;

            Export((IArchive)this[index]);
        }

        public void Export(IArchive archive)
        {
            if (archive == null) return;
            lock (this)
            {
                // The archive must be an IMessage, or the cast throws; its CreateDate picks the
                // monthly file.
                IMessage msg = (IMessage)archive;
                ExportObj expObj = new ExportObj(IMessageConst.MSG_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, null, msg, msg.CreateDate);
                expObj.DataExport();
            }
        }

        public void ExportAll(object data)
        {
            if (Count == 0) return;

            lock (this)
            {
                IMessage first = (IMessage)this[0];
                IMessage last = (IMessage)this[Count - 1];
                // Only the first and last entries are compared; for example, if both fall in month
                // 3 of one year, every message goes into that month's single file, but if one is
                // in month 3 and the other in month 5, each message is exported on its own under
                // its own date.
                if (first.CreateDate.Month == last.CreateDate.Month &&
                    first.CreateDate.Year == last.CreateDate.Year)
                {
                    // All messages in one file
                    List<IArchive> archives = new List<IArchive>();
                    for (int i = 0; i < Count; i++)
                    {
                        archives.Add((IMessage)this[i]);
                    }
                    ExportObj expObj = new ExportObj(IMessageConst.MSG_POSTFIX,
                        IArchiveConst.FILE_TYPE.MONTH, archives.ToArray(), null, first.CreateDate);
                    expObj.DataExport();
                }
                else
                {
                    // One message in one file
                    for (int i = 0; i < Count; i++)
                    {
                        IMessage msg = (IMessage)this[i];
                        ExportObj expObj = new ExportObj(IMessageConst.MSG_POSTFIX,
                        IArchiveConst.FILE_TYPE.MONTH, null, msg, msg.CreateDate);
                        expObj.DataExport();
                    }
                }
            }
        }

        public IArchive[] Import(object filter)
        {
            IArchive[] res;
            lock (this)
            {
                // A filter that is not an IDBC.Filter makes the cast throw; values not listed
                // below fall back to this year.
                switch ((IDBC.Filter)filter)
                {
                    case IDBC.Filter.Today:
                        res = ImportToday();
                        break;
                    case IDBC.Filter.ThisMonth:
                        res = ImportThisMonth();
                        break;
                    case IDBC.Filter.ThisYear:
                        res = ImportThisYear();
                        break;
                    case IDBC.Filter.Last12Month:
                        res = ImportLast12();
                        break;
                    default:
                        res = ImportThisYear();
                        break;
                }
            }
            return res;
        }

        public IArchive[] Import(object data, DateTime specificFile)
        {
            throw new NotSupportedException();
        }

        public IArchive CreateImportElement(string[] row)
        {
            // Factory used while importing: each row read from an archive file becomes a detached
            // Message.
            return new Message(row);
        }

        private IArchive[] ImportToday()
        {
            ImportObj impObj = new ImportObj(IMessageConst.MSG_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, DateTime.Now, this);
            IArchive[] res = impObj.DataImport();
            // A null or empty result is passed through unchanged.
            if (res == null || res.Length == 0) return res;

            List<IArchive> retVal = new List<IArchive>();
            foreach (IArchive arch in res)
            {
                IMessage msg = (IMessage)arch;
                // The current month's file also holds earlier days, so only messages with today's
                // year and day of the year are kept.
                if (msg.CreateDate.Year == DateTime.Now.Year &&
                    msg.CreateDate.DayOfYear == DateTime.Now.DayOfYear)
                {
                    retVal.Add(arch);
                }
            }
            return retVal.ToArray();
        }

        private IArchive[] ImportThisMonth()
        {
            ImportObj impObj = new ImportObj(IMessageConst.MSG_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, DateTime.Now, this);
            return impObj.DataImport();
        }

        private IArchive[] ImportThisYear()
        {
            List<IArchive> retVal = new List<IArchive>();
            int month = 1;

            while (month <= DateTime.Now.Month)
            {
                // Reads the file of each month from 1 up to the current one; in month 4 this makes
                // four imports, for months 1 to 4.
                DateTime current = new DateTime(DateTime.Now.Year, month, 1);
                ImportObj impObj = new ImportObj(IMessageConst.MSG_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, current, this);
                IArchive[] oldMsgs = impObj.DataImport();
                if (oldMsgs != null && oldMsgs.Length > 0)
                    retVal.AddRange(oldMsgs);

                month++;
            }

            return retVal.ToArray();
        }

        private IArchive[] ImportLast12()
        {
            List<IArchive> retVal = new List<IArchive>();

            // Starts at the same month one year back; the loop stops before the current month, so
            // in month 5 it reads month 5 of last year through month 4 of this year, which is
            // twelve files.
            DateTime current = DateTime.Now.AddYears(-1);

            while (current.Year != DateTime.Now.Year || current.Month != DateTime.Now.Month)
            {
                ImportObj impObj = new ImportObj(IMessageConst.MSG_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, current, this);
                IArchive[] oldMsgs = impObj.DataImport();
                if (oldMsgs != null && oldMsgs.Length > 0)
                    retVal.AddRange(oldMsgs);

                current = current.AddMonths(1);
            }

            // The current month is added last, giving thirteen monthly files in all.
            IArchive[] currMonth = ImportThisMonth();
            if (currMonth != null && currMonth.Length > 0)
                retVal.AddRange(currMonth);


            return retVal.ToArray();
        }

        public void CreateMessage(Guid clientID, int filialID, IMessageConst.MsgType type, string message)
        {
            // CreateElement has already added the message to the list; the setters below complete
            // it before the single Save.
            IMessage msg = (IMessage)CreateElement(clientID);
            msg.SetCreateDate(clientID, DateTime.Now);
            msg.SetCompanyID(clientID, filialID);
            msg.SetMsgType(clientID, type);
            msg.SetText(clientID, message);
            msg.SetMsgState(clientID, IMessageConst.MsgState.New);
            // Saved before the email is sent, so the message is stored even if sending fails.
            Save(clientID);
            // sending email
            String subject = LanMgr.Text(LanMgr.Section.Title, 1);
            if (msg.MsgType == IMessageConst.MsgType.Warning)
                subject = LanMgr.Text(LanMgr.Section.Title, 2);
            else if (msg.MsgType == IMessageConst.MsgType.Error)
                subject = LanMgr.Text(LanMgr.Section.Title, 3);

            App.GetObjectMgr().GetSettingsList().
                SendEmail(LanMgr.Text(LanMgr.Section.Label, 166),
                subject + "\n" + msg.Text, "mail.send.msg");
        }

        public void SignMessage(Guid clientID, IMessage msg, string signEmployee)
        {
            lock (this)
            {
                // Both arguments are checked inside the lock, before any field is changed.
                if (signEmployee == null || signEmployee == String.Empty)
                    throw new InvalidArgumentException("employee");
                if (msg == null)
                    throw new InvalidArgumentException("message id");

                msg.SignEmployee = signEmployee;
                msg.SignDateTime = DateTime.Now;
                // The export must come before SetDeleted and Save, so the signed message with
                // signer and time is written to its monthly file before it is removed from the
                // table.
                Export(msg);
                msg.SetDeleted(clientID);
                Save(clientID);
            }
        }

        public void SetReaded(Guid clientID, IMessage msg)
        {
            lock (this)
            {
                if (msg == null)
                    throw new InvalidArgumentException("message id");
                // Known replaces New, so this message no longer counts in IsNewMessageExists.
                msg.SetMsgState(clientID, IMessageConst.MsgState.Known);
                Save(clientID);
            }
        }

        public bool IsNewMessageExists()
        {
            // Scans only the messages held in memory, without taking the lock, and stops at the
            // first one still in the New state.
            for (int i = 0; i < Count; i++)
            {
                IMessage msg = (IMessage)this[i];
                if (msg.MsgState == IMessageConst.MsgState.New)
                    return true;
            }

            return false;
        }

        #endregion // IMessageList Members
    }
}

/*
 * Holds the messages of one cash station as child CashStationMsg objects loaded from
 * tCashStationMsg, and creates, filters, archives and exports them. A list built for a station id
 * reads its rows when it is constructed. The archive constructor instead reads with a given
 * command and sets the station id to 0. Exports go to day files through ExportObj and imports come
 * back through ImportObj, with CreateImportElement turning one split row into a message.
 * ArchiveMessages copies older messages into a date-specific archive database and then marks them
 * deleted.
 */
using System;
using System.Collections.Generic;

namespace cashDESKServer
{
    using System.Data.Odbc;
    using cashDESKi;

    internal class KasseMsgList : DBOList, ICashStationMsgList
    {
        public int KasseID { get; private set; }

        public KasseMsgList(DBO parent, int kasseID) : base(parent)
        {
            KasseID = kasseID;
            // A station id of 0 or below skips the read and leaves the list empty.
            if (kasseID > 0)
            {
                Read();
            }
        }
        //Für die Archivdaten
        public KasseMsgList(cashDESKi.db.IDatabase dbInst, String command) : base(null, dbInst)
        {
            KasseID = 0;
            Read(command);
        }

        /// <summary>
        /// Reports every pair of messages as equal, so sorting does not reorder them.
        /// </summary>
        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            return 0;
        }
        protected override string Table
        {
            get { return "tCashStationMsg"; }
        }
        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new CashStationMsg(this, reader));
        }
        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(CallbackInfoID.CID_KASSEMSGLIST_UPDATE);
        }
        protected override string SelectCommand
        {
            // Rows with a cID of 0 or less are excluded.
            get { return String.Format("select * from {0} where (cID > 0) and (cID_tCashStation={1})", Table, KasseID); }
        }

        public override IDBO CreateElement(Guid clientID)
        {
            CashStationMsg msg = new CashStationMsg(this);
            msg.SetCreated(clientID);
            // The new message takes this list's station id. If that id is 0, CashStationMsg.Write
            // falls back to the owning CashStation.
            msg.SetKasseID(clientID, KasseID);
            AddChild(msg);
            return msg;
        }

        public void Export(int index)
		{
            // Indexes outside the list are ignored without any error.
            if (index < 0 || index >= Count)
            {
                return;
            }
            Export(this[index] as IArchive);
        }
        public void Export(IArchive archive)
        {
            if (archive == null)
            {
                return;
            }

            // Locking the list makes this export wait for ExportAll and for any other code that
            // locks the same list.
            lock (this)
            {
                ICashStationMsg newMsg = archive as ICashStationMsg;
                ExportObj eo = new ExportObj(ICashStationMsgConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.DAY, null, newMsg, newMsg.CreateDateTime);
                eo.DataExport();
            }
        }
        public void ExportAll(object data)
		{
            if (Count == 0)
            {
                return;
            }
            lock (this)
            {
                ICashStationMsg firstMsg = this[0] as ICashStationMsg;
                ICashStationMsg lastMsg = this[Count - 1] as ICashStationMsg;
                // Only the first and last messages are compared. When they share a calendar day,
                // all messages go to one day file in a single export; otherwise each message is
                // exported separately under its own date.
                if (firstMsg.CreateDateTime.Month == lastMsg.CreateDateTime.Month &&
                    firstMsg.CreateDateTime.Day == lastMsg.CreateDateTime.Day &&
                    firstMsg.CreateDateTime.Year == lastMsg.CreateDateTime.Year)
                {
                    List<IArchive> archives = new List<IArchive>();
                    for (int i = 0; i < Count; i++)
                    {
                        archives.Add(this[i] as ICashStationMsg);
                    }
                    ExportObj eo = new ExportObj(ICashStationMsgConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.DAY, archives.ToArray(), null, firstMsg.CreateDateTime);
                    eo.DataExport();
                }
                else
                {
                    for (int i = 0; i < Count; i++)
                    {
                        ICashStationMsg newMsg = this[i] as ICashStationMsg;
                        ExportObj eo = new ExportObj(ICashStationMsgConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.DAY, null, newMsg, newMsg.CreateDateTime);
                        eo.DataExport();
                    }
                }
            }
		}
        public IArchive[] Import(object filter)
        {
            // Only the overload below, which takes a specific file date, is supported.
            throw new NotSupportedException();
        }
        public IArchive[] Import(object nullObj, DateTime specificFile)
        {
            ImportObj io = new ImportObj(ICashStationMsgConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.DAY, specificFile, this);
            return io.DataImport();
        }
        public IArchive CreateImportElement(string[] row)
        {
            return new CashStationMsg(row);
        }

        /* Meldungen */
        public ICashStationMsg[] GetMessages(DateTime date)
        {
            List<ICashStationMsg> msgs = new List<ICashStationMsg>();

            for (int i = 0; i < Count; i++)
            {
                ICashStationMsg msg = this[i] as ICashStationMsg;
                // Matching year and day of year means the same calendar day, regardless of time;
                // for example, 23:59 and 00:01 on the next day do not match.
                if (msg.CreateDateTime.Year == date.Year && msg.CreateDateTime.DayOfYear == date.DayOfYear)
                {
                    msgs.Add(msg);
                }
            }

            return msgs.ToArray();
        }

        public void CreateMessage(Guid clientID, String txt)
        {
            // CreateElement already adds the message to the list with this station id; setting the
            // text afterwards marks the message changed.
            CashStationMsg msg = CreateElement(clientID) as CashStationMsg;
            msg.SetText(clientID, txt);
        }

        public void ArchiveMessages(Guid clientID, DateTime toDate)
		{
            for (int i = 0; i < Count; i++)
            {
                CashStationMsg msg = this[i] as CashStationMsg;
                // Messages created exactly at toDate are included, because a difference of 0 ms
                // passes the check.
                if (msg.CreateDateTime.Subtract(toDate).TotalMilliseconds <= 0)
                {
                    try
                    {
                        // A failed lock or archive write is logged and the message is skipped, so
                        // it stays in the list undeleted. SetDeleted is reached only after a
                        // successful archive write.
                        msg.LockObj(clientID);
                        msg.SaveToArchive(clientID, GetArchiveInstance(msg.CreateDateTime, true));
                    }
                    catch (Exception e)
                    {
                        LogMgr.Error("Kassenmeldung " + msg.Dbid + " konnte nicht archiviert werden.", e);
                        continue;
                    }
                    msg.SetDeleted(clientID);
                }
            }
		}
    }
}

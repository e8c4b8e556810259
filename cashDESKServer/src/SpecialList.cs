/*
 * Holds every special offer row as Special children, or, through the second constructor, a
 * parentless set read from a given database with a given query. It exports specials to monthly
 * archive files named by their bonus archive date and imports them back for a chosen time range.
 * It also finds a special by EAN or short code. CheckEnddate archives and deletes specials whose
 * bonus has expired. Export, ExportAll, Import and CheckEnddate lock on this list; CheckEnddate
 * calls Export while already holding that lock, which a monitor allows on the same thread.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using cashDESKi;
using cashDESKi.db;
using cashDESKlan;

namespace cashDESKServer
{
    internal class SpecialList : DBOList, cashDESKi.ISpecialList, cashDESKi.IArchiveList
    {
        public SpecialList(DBO parent)
            : base(parent)
        {
            Read();
        }

        /// <summary>
        /// Reads with the caller's query against the given database and has no parent.
        /// </summary>
        public SpecialList(IDatabase dbInst, string command)
            : base((DBO)null, dbInst)
        {
            Read(command);
        }

        /// <summary>
        /// Every pair compares as equal, so sort requests give specials no defined order.
        /// </summary>
        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            return 0;
        }

        protected override string Table
        {
            get
            {
                return "tSpecial";
            }
        }

        /// <summary>
        /// Called once for each row read, adding one Special built from that row.
        /// </summary>
        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new Special(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(CallbackInfoID.CID_SPECIALLIST_UPDATE);
        }

        /// <summary>
        /// The new special is marked as created for the client before it joins the list. It has no
        /// bonus id until its first Write saves the bonus.
        /// </summary>
        public override IDBO CreateElement(Guid clientID)
        {
            Special special = new Special(this);
            special.SetCreated(clientID);
            AddChild(special);
            return special;
        }

        /// <summary>
        /// An index outside 0 to Count-1 is ignored without error.
        /// </summary>
        public void Export(int index)
        {
            if (index < 0 || index >= Count)
                return;
            Export((IArchive)(object)this[index]);
        }

        /// <summary>
        /// The target monthly file is chosen from the bonus archive date, so ArchiveDate must be
        /// set before exporting.
        /// </summary>
        public void Export(IArchive archive)
        {
            if (archive == null)
                return;
            lock (this)
            {
                ISpecial special = (ISpecial)archive;
                new ExportObj(ISpecialConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, null, (IArchive)special, special.GetBonus().ArchiveDate).DataExport();
            }
        }

        /// <summary>
        /// The argument is not used; every special in the list is exported.
        /// </summary>
        public void ExportAll(object data)
        {
            if (Count == 0)
                return;
            lock (this)
            {
                for (int i = 0; i < Count; i++)
                {
                    ISpecial special = (ISpecial)(object)this[i];
                    new ExportObj(ISpecialConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, null, (IArchive)special, special.GetBonus().ArchiveDate).DataExport();
                }
            }
        }

        /// <summary>
        /// The argument must be an IDBC.Filter value, or the cast throws. Any filter value not
        /// listed falls back to the current year.
        /// </summary>
        public IArchive[] Import(object filter)
        {
            lock (this)
            {
                switch ((IDBC.Filter)filter)
                {
                    case IDBC.Filter.Today:
                        return ImportToday();
                    case IDBC.Filter.ThisMonth:
                        return ImportThisMonth();
                    case IDBC.Filter.ThisYear:
                        return ImportThisYear();
                    case IDBC.Filter.Last12Month:
                        return ImportLast12();
                    default:
                        return ImportThisYear();
                }
            }
        }

        /// <summary>
        /// Importing from a specific file is not done here; null is returned.
        /// </summary>
        public IArchive[] Import(object data, DateTime specificFile)
        {
            return null;
        }

        /// <summary>
        /// Builds an archived Special from one imported row.
        /// </summary>
        public IArchive CreateImportElement(string[] row)
        {
            return new Special(row);
        }

        /// <summary>
        /// Reads the current month's file and keeps only the entries whose bonus archive date falls
        /// on today's year and day of year. A null or empty result is passed back unchanged.
        /// </summary>
        private IArchive[] ImportToday()
        {
            ImportObj importObj = new ImportObj(ISpecialConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, DateTime.Now, this);
            IArchive[] retVal = importObj.DataImport();
            if (retVal == null || retVal.Length == 0)
                return retVal;
            List<IArchive> archives = new List<IArchive>();
            foreach (IArchive arc in retVal)
            {
                ISpecial sp = (ISpecial)(object)arc;
                if (sp.GetBonus().ArchiveDate.Year == DateTime.Now.Year && 
                    sp.GetBonus().ArchiveDate.DayOfYear == DateTime.Now.DayOfYear)
                {
                    archives.Add(arc);
                }
            }
            return archives.ToArray();
        }

        private IArchive[] ImportThisMonth()
        {
            ImportObj importObj = new ImportObj(ISpecialConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, DateTime.Now, this);
            return importObj.DataImport();
        }

        /// <summary>
        /// Reads one monthly file for each month from January up to the current month; in May, for
        /// example, that is five files. Empty or missing results are skipped.
        /// </summary>
        private IArchive[] ImportThisYear()
        {
            List<IArchive> archives = new List<IArchive>();
            int month = 1;
            while (month <= DateTime.Now.Month)
            {
                DateTime d = new DateTime(DateTime.Now.Year, month, 1);
                ImportObj importObj = new ImportObj(ISpecialConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, d, this);
                IArchive[] retVal = importObj.DataImport();
                if (retVal != null && retVal.Length > 0)
                    archives.AddRange(retVal);
                month++;
            }
            return archives.ToArray();
        }

        /// <summary>
        /// Starts at the same month one year back and moves forward month by month until it reaches
        /// the current month, then adds the current month separately. In May, that means May of
        /// last year through April (twelve files) plus this May, thirteen files in all.
        /// </summary>
        private IArchive[] ImportLast12()
        {
            List<IArchive> archives = new List<IArchive>();
            DateTime d = DateTime.Now.AddYears(-1);
            while (d.Year != DateTime.Now.Year ||
                    d.Month != DateTime.Now.Month)
            {
                ImportObj importObj = new ImportObj(ISpecialConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, d, this);
                IArchive[] retVal = importObj.DataImport();
                if (retVal != null && retVal.Length > 0)
                    archives.AddRange(retVal);
                d = d.AddMonths(1);
            }
            IArchive[] nowVal = ImportThisMonth();
            if (nowVal != null && nowVal.Length > 0)
                archives.AddRange(nowVal);
            return archives.ToArray();
        }

        /// <summary>
        /// Only objects visible to the given client are searched, and a special matches when its
        /// bonus customer id equals the given one.
        /// </summary>
        public IDBO[] GetByCustomer(Guid clientID, int customerID)
        {
            List<IDBO> retVal = new List<IDBO>();
            IDBO[] all = GetAllClientsObj(clientID);
            foreach (IDBO obj in all)
            {
                ISpecial sp = (ISpecial)(object)obj;
                if (sp.GetBonus().CustomerID == customerID)
                    retVal.Add((IDBO)sp);
            }
            return retVal.ToArray();
        }

        /// <summary>
        /// A code counts as an EAN only if it is 13 characters long, starts with the special
        /// prefix, and the digits between the prefix and the check digit parse as Int32. Any
        /// failure in that test leaves isEan false, and the code is then matched as a short code.
        /// </summary>
        public ISpecial GetSpecial(Guid clientID, string code)
        {
            bool isEan = false;
            try
            {
                if (code.Length == 13 && code.IndexOf(cashDESKi.IBonusConst.SPECIAL_EAN_PREFIX) == 0)
                {
                    Convert.ToInt32(code.Substring(cashDESKi.IBonusConst.SPECIAL_EAN_PREFIX.Length,
                        code.Length - cashDESKi.IBonusConst.SPECIAL_EAN_PREFIX.Length - 1));
                    isEan = true;
                }
            }
            catch
            {
            }
            // Returns the first special visible to the client that matches the code, or null when
            // none matches.
            IDBO[] all = GetAllClientsObj(clientID);
            if (isEan)
            {
                foreach (IDBO obj in all)
                {
                    ISpecial sp = (ISpecial)(object)obj;
                    if (((IBonusTransform)sp).IsEAN(code))
                        return sp;
                }
            }
            else
            {
                foreach (IDBO obj in all)
                {
                    ISpecial sp = (ISpecial)(object)obj;
                    if (((IBonusTransform)sp).IsCode(code))
                        return sp;
                }
            }
            return null;
        }

        /// <summary>
        /// Archives every expired special that is not already archived, then saves the whole list
        /// once. If any step throws, the error is logged and both the object manager's special list
        /// and this list are reset instead of being saved.
        /// </summary>
        public void CheckEnddate()
        {
            lock (this)
            {
                try
                {
                    for (int i = 0; i < Count; i++)
                    {
                        ISpecial sp = (ISpecial)(object)this[i];
                        // Archived copies from imports are never expired again.
                        if (!((IArchive)sp).IsArchive)
                        {
                            // For an expired bonus, the bonus flag gets bits 1, 2 and 8 added and
                            // the special's flag gets bit 1. For example, a bonus flag of 4
                            // becomes 15. The archive person and date are set before Export,
                            // because Export picks the monthly file from that date. A message is
                            // created and the special is then marked deleted.
                            if (sp.GetBonus().IsOutOfDate)
                            {
                                ((IDBO)sp.GetBonus()).SetFlag(App.GUID, ((IDBO)sp.GetBonus()).Flag | 1 | 2 | 8);
                                ((IDBO)sp).SetFlag(App.GUID, ((IDBO)sp).Flag | 1);
                                sp.GetBonus().ArchivePerson = "cashDESK";
                                sp.GetBonus().ArchiveDate = DateTime.Now;
                                Export((IArchive)sp);
                                App.GetObjectMgr().GetMessageList().CreateMessage(App.GUID, 0, cashDESKi.IMessageConst.MsgType.Info, LanMgr.Text(LanMgr.Section.Info, 126));
                                ((IDBO)sp).SetDeleted(App.GUID);
                            }
                        }
                    }
                    // One save writes all the flag changes and deletions from the loop together.
                    Save(App.GUID);
                }
                catch (Exception e)
                {
                    LogMgr.Error(e.Message);
                    ((IDBO)App.GetObjectMgr().GetSpecialList()).Reset(App.GUID);
                    Reset(App.GUID);
                }
            }
        }
    }
}

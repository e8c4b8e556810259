/*
 * Holds all price change records and carries them out. ChangeCheck, run under the list lock,
 * applies each pending change whose date has arrived: it copies the replacement product onto the
 * original, records the data before and after, flags and exports the change, deletes it, posts an
 * info message and saves. Executed changes go to monthly archive files through ExportObj, and the
 * Import methods read those files back for a chosen period through ImportObj. CreateImportElement
 * turns one row into an archive PriceChange. New changes are scheduled for the next day by
 * default.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    internal class PriceChangeList : DBOList, IPriceChangeList
    {
        public PriceChangeList(DBO parent) : base(parent) 
        {
            Read();
        }

        /// <summary>
        /// All pairs compare equal, so sorting gives no defined order.
        /// </summary>
        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            return 0;
        }

        protected override string Table
        {
            get { return "tPriceChange"; }
        }

        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new PriceChange(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(131);
        }

        public override IDBO CreateElement(Guid clientID)
        {
            PriceChange element = new PriceChange(this);
            element.SetCreated(clientID);
            // Defaults the change date to midnight at the start of tomorrow, so a new change
            // passes the date check in Write and is not applied by ChangeCheck before that day.
            DateTime now = DateTime.Now.AddDays(1);
            element.SetChangeDate(clientID, new DateTime(now.Year, now.Month, now.Day, 0, 0, 0));
            AddChild(element);
            return element;
        }

        #region IArchiv Implementierung

        public void Export(int index)
        {
            // Indexes outside the list are ignored.
            if (index < 0 || index >= Count)
                return;

            Export((IArchive)this[index]);
        }

        public void Export(IArchive archive)
        {
            if (archive == null)
                return;
            lock (this)
            {
                IPriceChange change = ((IPriceChange)archive);
                // Each change goes into the monthly archive file chosen by its ChangeTime, which
                // ChangeCheck sets just before exporting.
                ExportObj archiv = new ExportObj(IPriceChangeConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, null,
                        change, change.ChangeTime);
                archiv.DataExport();
            }
        }

        public void ExportAll(object data)
        {
            if (Count == 0)
                return;
            lock (this)
            {
                for (int i = 0; i < Count; i++)
                {
                    IPriceChange change = (IPriceChange)this[i];
                    // Only changes flagged 0x01, that is already carried out, are written.
                    if (change.IsFlagExists(0x01))
                    {
                        ExportObj archiv = new ExportObj(IPriceChangeConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, null,
                            change, change.ChangeTime);
                        archiv.DataExport();
                    }
                }
            }
        }

        public IArchive[] Import(object filter)
        {
            IArchive[] archives;

            lock (this)
            {
                // Filter values not listed fall back to the current year.
                switch ((IPriceChangeConst.CHANGE_FILTER)filter)
                {
                    case IPriceChangeConst.CHANGE_FILTER.IMPORT_TODAY: archives = ImportToday(); break;
                    case IPriceChangeConst.CHANGE_FILTER.IMPORT_THIS_MONTH: archives = ImportThisMonth(); break;
                    case IPriceChangeConst.CHANGE_FILTER.IMPORT_THIS_YEAR: archives = ImportThisYear(); break;
                    case IPriceChangeConst.CHANGE_FILTER.IMPORT_12_MONTH: archives = ImportLast12(); break;
                    default: archives = ImportThisYear(); break;
                }
            }

            return archives;
        }

        public IArchive[] Import(object data, DateTime specificFile)
        {
            // Reading one specific archive file is not offered for price changes.
            throw new NotSupportedException();
        }

        public IArchive CreateImportElement(string[] row)
        {
            // Each row becomes an archive change with IsArchive true and flag 0x01.
            return new PriceChange(row);
        }

        private IArchive[] ImportToday()
        {
            // Reads the current month's file and keeps only entries whose ChangeTime has today's
            // year and day of year; an entry from yesterday in the same file is dropped.
            ImportObj archiv = new ImportObj(IPriceChangeConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, DateTime.Now, this);
            IArchive[] archivs = archiv.DataImport();
            // A null or empty result is passed on unchanged.
            if (archivs == null || archivs.Length == 0)
                return archivs;

            List<IArchive> changes = new List<IArchive>();
            foreach (IArchive a in archivs)
            {
                IPriceChange change = (IPriceChange)a;
                if (change.ChangeTime.Year == DateTime.Now.Year && change.ChangeTime.DayOfYear == DateTime.Now.DayOfYear)
                    changes.Add(a);
            }
            return changes.ToArray();
        }

        private IArchive[] ImportThisMonth()
        {
            ImportObj archiv = new ImportObj(IPriceChangeConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, DateTime.Now, this);
            return archiv.DataImport();
        }

        private IArchive[] ImportThisYear()
        {
            List<IArchive> changes = new List<IArchive>();
            // Reads one monthly file for each month from January through the current month; in
            // April that is four files.
            for (int i = 1; i <= DateTime.Now.Month; i++)
            {
                DateTime month = new DateTime(DateTime.Now.Year, i, 1);
                ImportObj archiv = new ImportObj(IPriceChangeConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, month, this);
                IArchive[] arch = archiv.DataImport();
                if (arch != null && arch.Length > 0)
                    changes.AddRange(arch);
            }
            return changes.ToArray();
        }

        private IArchive[] ImportLast12()
        {
            List<IArchive> changes = new List<IArchive>();
            // Starts twelve months back in the same month and stops before the current month, so
            // the loop reads twelve files; ImportThisMonth then adds the current one, thirteen
            // months in all.
            DateTime time = DateTime.Now.AddYears(-1);

            while (time.Year != DateTime.Now.Year || time.Month != DateTime.Now.Month)
            {
                ImportObj archiv = new ImportObj(IPriceChangeConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, time, this);
                IArchive[] arch = archiv.DataImport();
                if (arch != null && arch.Length > 0)
                    changes.AddRange(arch);
                time = time.AddMonths(1);
            }

            IArchive[] ach = ImportThisMonth();
            if (ach != null && ach.Length > 0)
                changes.AddRange(ach);

            return changes.ToArray();
        }

        #endregion

        public void ChangeCheck()
        {
            lock (this)
            {
                // Today at midnight, the cut-off for due changes.
                DateTime now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                try
                {
                    for (int i = 0; i < Count; i++)
                    {
                        IPriceChange change = (IPriceChange)this[i];
                        // bereits durchgeführt
                        if (change.IsFlagExists(0x01))
                            continue;
                        // Preiswechsel
						// case sensitive products!!!!!
						change.ReloadOriginalProduct();
						// A change dated today gives 0 days and runs; one dated tomorrow gives 1
						// and waits for a later check.
						if (change.ChangeDate.Subtract(now).TotalDays <= 0)
						{
							// produkte
							IProduct pOrig = change.GetOriginalProduct();
							// A change whose original or replacement product cannot be found is
							// skipped and stays pending.
							if (pOrig == null)
								continue;
							IProduct pNew = change.GetNewProduct();
							if (pNew == null)
								continue;

							// name retten
							string name = pOrig.Name;
							// datenwerte sichern
							change.RemoveData = pOrig.GetDataString();
							// kopieren
							pOrig.CopyFrom(App.GUID, pNew);

							// löschen change
							change.SetFlag(App.GUID, 0x01);

							// message
							change.Message = string.Format(LanMgr.Text(LanMgr.Section.Info, 119), name, pOrig.Name);
							// Taken after CopyFrom, so together with RemoveData it records the
							// product's values before and after the change.
							change.AddData = pOrig.GetDataString();
							// Set before Export because ChangeTime selects the monthly archive
							// file.
							change.ChangeTime = DateTime.Now;
							Export(change);

							// löschen - muss bleiben um abhängigkeiten aktiv zu halten
							change.SetDeleted(App.GUID);

							// neue nachricht
							App.GetObjectMgr().GetMessageList().CreateMessage(App.GUID, 0,
								IMessageConst.MsgType.Info, change.Message);

							// speichern
							pOrig.Save(App.GUID);
						} // datum
                    } // loop

                    // speichern
                    Save(App.GUID);
                }
                catch (Exception ex)
                {
                    // Any exception ends the whole run; it is logged but not rethrown, and both
                    // the product group list and this list are reset with the application GUID.
                    LogMgr.Error(ex.Message);
                    App.GetObjectMgr().GetProductGroupMainList().Reset(App.GUID);
                    this.Reset(App.GUID);
                }
            }
        }
    }
}

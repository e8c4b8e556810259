/*
 * Holds the reservations of one table plan, loaded by cID_tTablePlan, and also moves reservations
 * to and from monthly archive files. CheckReservations marks reservations whose time has run out
 * as deleted and saves the list under the application's GUID. Export writes one child or all
 * children through ExportObj into month files chosen by each reservation's begin date, and Import
 * reads months back through ImportObj according to a date filter. Export, ExportAll and Import
 * lock on the list instance, so archive runs on the same list do not overlap.
 */
using System;
using System.Collections.Generic;
using cashDESKi;
using cashDESKi.db;
using System.Data.Odbc;

namespace cashDESKServer
{
    class ReservationList : DBOList, IReservationList
    {
        public int TablePlanID { get; private set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="parent">Parent</param>
        /// <param name="tablePlanID">TablePlanID (Tabellenplan)</param>
        public ReservationList(DBO parent, int tablePlanID)
            : base(parent)
        {
            TablePlanID = tablePlanID;
            // A plan ID of 0 or less skips reading and leaves the list empty.
            if (tablePlanID > 0)
            {
                Read();
            }
        }

        /// <summary>
        /// Reads with the given select command against the given database instead of using
        /// SelectCommand; TablePlanID stays 0, so elements created on this list get plan ID 0.
        /// </summary>
        public ReservationList(IDatabase dbInst, string command) : base(null, dbInst) 
        {
            Read(command);
        }

        protected override int CompareServerObj(IDBC.SortMode sortMode,
            bool ascending, IDBO obj_1, IDBO obj_2)
        {
            // Objects that are not reservations compare as equal rather than causing an exception.
            if (!(obj_1 is IReservation) || !(obj_2 is IReservation)) return 0;

            IReservation o1 = (IReservation)obj_1;
            IReservation o2 = (IReservation)obj_2;

            int modifier = 0;

            switch (sortMode)
            {
                // Only Date is handled, and the earlier ReserveBegin sorts first: begins of 10:00
                // and 12:00 give -1 for that pair. Every other mode returns 0.
                case IDBC.SortMode.Date:
                    {
                        if (o1.ReserveBegin.Ticks > o2.ReserveBegin.Ticks)
                        {
                            modifier = 1;
                        }
                        else if (o1.ReserveBegin.Ticks < o2.ReserveBegin.Ticks)
                        {
                            modifier = -1;
                        }
                        break;
                    }                
            }
            ;

            // Flipping the sign turns ascending order into descending order.
            if (!ascending) modifier *= -1;

            return modifier;
        }

        protected override string Table
        {
            get { return "tReservation"; }
        }

        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new Reservation(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return null;
        }

        protected override string SelectCommand
        {
            get
            {
                return string.Format("select * from {0} where (cID>0) and (cID_tTablePlan={1})", Table, TablePlanID);
            }
        }

        public override IDBO CreateElement(Guid clientID)
        {
            Reservation o = new Reservation(this);
            o.SetCreated(clientID);
            // The new reservation is bound to this list's table plan at once.
            o.SetTablePlanID(clientID, TablePlanID);
            AddChild(o);
            return o;
        }

        public void CheckReservations()
        {
            for (int i = 0; i < Count; i++)
            {
                IReservation res = (IReservation)this[i];
                DateTime dt = res.ReserveBegin;
                TimeSpan ts;
                // The remaining time is begin plus ReserveLength hours minus now; for example, a
                // begin of 18:00 with a length of 2 goes negative after 20:00, and the reservation
                // is then marked deleted.
                ts = dt.AddHours(res.ReserveLength).Subtract(DateTime.Now);
                if (ts.Ticks < 0)
                {
                    // lösche wenn abgelaufen
                    res.SetDeleted(App.GUID);
                }
            }
            // Save runs once after the loop, under the application's GUID, so all expired entries
            // are written together.
            Save(App.GUID);
        }

        public void Export(int index)
        {
            // An out-of-range index is ignored and nothing is exported.
            if (index < 0 || index >= ChildCount) return;

            Export((IArchive)this[index]);
        }

        public void Export(IArchive archive)
        {
            if (archive == null) return;
            lock (this) {
                IReservation res = (IReservation)archive;
                // A single reservation is exported with a null list, and its ReserveBegin chooses
                // the month file.
                ExportObj exp = new ExportObj(IReservationConst.ARCHIV_POSTFIX,
                    IArchiveConst.FILE_TYPE.MONTH, null, res, res.ReserveBegin);
                exp.DataExport();
            }
        }

        public void ExportAll(object data)
        {
            // An empty list exports nothing and takes no lock.
            if (ChildCount == 0) return;

            lock (this) {
                IReservation first, last;
                // Only the first and last children are compared. When they share month and year,
                // every child goes into one export call; otherwise each child is exported on its
                // own with its own begin date.
                first = (IReservation)this[0];
                last = (IReservation)this[ChildCount - 1];
                // prüfe ob im selben Monat und Jahr
                if (first.ReserveBegin.Month == last.ReserveBegin.Month &&
                    first.ReserveBegin.Year == last.ReserveBegin.Year)
                {
                    // komplett exportieren (alle im selben Datum)
                    List<IArchive> archivList = new List<IArchive>();
                    for (int i = 0; i < ChildCount; i++)
                    {
                        archivList.Add((IArchive)this[i]);
                    }
                    ExportObj exp = new ExportObj(IReservationConst.ARCHIV_POSTFIX,
                        IArchiveConst.FILE_TYPE.MONTH,
                        archivList.ToArray(), null, first.ReserveBegin);
                    exp.DataExport();
                }
                else
                {
                    // verteilt exportieren
                    for (int i = 0; i < ChildCount; i++)
                    {
                        IReservation res;
                        res = (IReservation)this[i];
                        ExportObj exp = new ExportObj(IReservationConst.ARCHIV_POSTFIX,
                            IArchiveConst.FILE_TYPE.MONTH,
                            null, res, res.ReserveBegin);
                        exp.DataExport();
                    }
                }
            }
        }

        public IArchive[] Import(object filter)
        {
            lock (this) {
                // The filter must be a boxed IDBC.Filter, or the cast throws; an unknown filter
                // value falls back to this year.
                switch ((IDBC.Filter)filter) {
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

        public IArchive[] Import(object data, DateTime specificFile)
        {
            return null;
        }

        public IArchive CreateImportElement(string[] row)
        {
            return new Reservation(row);
        }

        #region Filter implementieren
        private IArchive[] ImportToday() {
            ImportObj imp = new ImportObj(IReservationConst.ARCHIV_POSTFIX,
                IArchiveConst.FILE_TYPE.MONTH, DateTime.Now, this);
            // lade aktuellen Monat
            IArchive[] archArray = imp.DataImport();
            // A null or empty month result is returned as it is, so callers may get null.
            if (archArray == null || archArray.Length == 0) return archArray;
            // filtere aktuellen Tag
            List<IArchive> todayList = new List<IArchive>();
            foreach (IArchive a in archArray)
            {
                IReservation res = (IReservation)a;
                // Year and DayOfYear together pick out today's records from the month.
                if (res.ReserveBegin.Year == DateTime.Now.Year &&
                     res.ReserveBegin.DayOfYear == DateTime.Now.DayOfYear)
                {
                    todayList.Add(a);
                }
            }
            return todayList.ToArray();
        }
        private IArchive[] ImportThisMonth() {
            ImportObj imp = new ImportObj(IReservationConst.ARCHIV_POSTFIX,
                IArchiveConst.FILE_TYPE.MONTH, DateTime.Now, this);
            return imp.DataImport();
        }
        private IArchive[] ImportThisYear() {
            List<IArchive> yearRes = new List<IArchive>();
            // lade im aktuellen jahr die vergangenen monate bis einschließlich aktuellen monat
            for (int i = 1; i <= DateTime.Now.Month; i++)
            {
                // Each month of the current year, from the first up to and including the current
                // one, is read from the file keyed by its first day, and months with no data add
                // nothing.
                DateTime dt = new DateTime(DateTime.Now.Year, i, 1);
                ImportObj imp = new ImportObj(IReservationConst.ARCHIV_POSTFIX, 
                    IArchiveConst.FILE_TYPE.MONTH, dt, this);
                IArchive[] arch = imp.DataImport();
                if (arch != null && arch.Length > 0)
                {
                    yearRes.AddRange(arch);
                }
            }
            // resultate zurückliefern
            return yearRes.ToArray();
        }
        private IArchive[] ImportLast12() {
            List<IArchive> res = new List<IArchive>();
            // lade die 12 monate bis zum aktuellen
            DateTime actMo = DateTime.Now.AddYears(-1);
            // If now is in month 5 of year Y, the loop reads month 5 of Y-1 up to month 4 of Y,
            // which is twelve files. It stops at the current month, which ImportThisMonth adds
            // afterwards, so thirteen months are read in all.
            while (actMo.Year != DateTime.Now.Year || actMo.Month != DateTime.Now.Month)
            {
                ImportObj imp = new ImportObj(IReservationConst.ARCHIV_POSTFIX,
                    IArchiveConst.FILE_TYPE.MONTH, actMo, this);
                IArchive[] arch = imp.DataImport();
                if (arch != null && arch.Length > 0)
                {
                    res.AddRange(arch);
                } 
                // AddMonths moves into the next year after month 12, so the loop reaches the
                // current month.
                actMo = actMo.AddMonths(1);
            }
            // lade aktuellen Monat und anhängen
            IArchive[] actArrArch = ImportThisMonth();
            if (actArrArch != null && actArrArch.Length > 0)
            {
                res.AddRange(actArrArch);
            }
            // resultate zurückliefern
            return res.ToArray();
        }
        #endregion

    }
}

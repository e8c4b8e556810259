/*
 * Holds the rows of tVoucher, read either with the default query or with a given command against a
 * given database. It also handles the monthly archive files for these vouchers. Export writes
 * vouchers to the archive file for the month of their bonus ArchiveDate. Import reads month files
 * back for a date range and turns each row into a Voucher through CreateImportElement. Lookups by
 * customer or by code skip vouchers whose bonus is in Cashing state or has flag bit 2.
 * CheckEnddate sets that bit on expired vouchers and posts an info message for each one. Export,
 * ExportAll, Import and CheckEnddate lock on the list instance.
 */
using System;
using System.Data.Odbc;
using System.Collections.Generic;

using cashDESKi;
using cashDESKi.db;
using cashDESKlan;

namespace cashDESKServer
{
    class VoucherList : DBOList, IVoucherList
    {
        public VoucherList(DBO parent)
            : base(parent)
        {
            Read();
        }

        /// <summary>
        /// Has no parent DBO. It loads with the given command instead of the default select.
        /// </summary>
        public VoucherList(IDatabase dbInst, String command)
            : base(null, dbInst)
        {
            Read(command);
        }

        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            return 0;
        }

        protected override string Table
        {
            get { return "tVoucher"; }
        }

        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new Voucher(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(143);
        }

        /// <summary>
        /// creates a new element
        /// </summary>
        /// <param name="clientID">guid of calling client</param>
        public override IDBO CreateElement(Guid clientID)
        {
            Voucher retVal = new Voucher(this);
            retVal.SetCreated(clientID);
            AddChild(retVal);
            return retVal;
        }

        #region import/export for archive management
        public void Export(int index)
        {
            // An index outside the range 0 to Count-1 is ignored without any error.
            if(index < 0 || index >= Count) return;
            Export((IArchive)this[index]);
        }

        public void Export(IArchive archive)
        {
            if(archive == null) return;
            lock(this)
            {
                IVoucher item = (IVoucher)archive;
                // The bonus ArchiveDate decides which monthly file receives the voucher.
                ExportObj exp = new ExportObj(IVoucherConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, null, item, item.GetBonus().ArchiveDate);
                exp.DataExport();
            }
        }

        public void ExportAll(object data)
        {
            if(Count == 0) return;
            lock(this)
            {
                for(int i = 0; i < Count; i++)
                {
                    IVoucher voucher = (IVoucher)this[i];
                    // Exports only vouchers that have flag 1 and whose bonus is in Cashing state.
                    if(voucher.IsFlagExists(1) && voucher.GetBonus().State == IBonusConst.State.Cashing)
                    {
                        ExportObj exp = new ExportObj(IVoucherConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, null, voucher, voucher.GetBonus().ArchiveDate);
                        exp.DataExport();
                    }
                }
            }
        }

        public IArchive[] Import(Object filter)
        {
            IArchive[] ret;
            lock(this)
            {
                // The filter is unboxed as IDBC.Filter. Any value not listed below falls back to
                // this year.
                switch((IDBC.Filter)filter)
                {
                    case IDBC.Filter.Today: ret = ImportToday(); break;
                    case IDBC.Filter.ThisMonth: ret = ImportThisMonth(); break;
                    case IDBC.Filter.ThisYear: ret = ImportThisYear(); break;
                    case IDBC.Filter.Last12Month: ret = ImportLast12(); break;
                    default: ret = ImportThisYear(); break;
                }
            }
            return ret;
        }

        public IArchive[] Import(object data, DateTime specificFile)
        {
            throw new NotSupportedException();
        }

        public IArchive CreateImportElement(string[] row)
        {
            // Builds a voucher from the fields of one archive row.
            return new Voucher(row);
        }

        private IArchive[] ImportToday()
        {
            ImportObj imp = new ImportObj(IVoucherConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, DateTime.Now, this);
            IArchive[] all = imp.DataImport();
            // A null or empty result is returned unchanged.
            if(all == null || all.Length == 0) return all;

            List<IArchive> ret = new List<IArchive>();
            foreach(IArchive item in all)
            {
                IVoucher voucher = (IVoucher)item;
                // This month's file may hold the whole month, so only vouchers whose ArchiveDate
                // has today's year and day of year are kept.
                if(voucher.GetBonus().ArchiveDate.Year == DateTime.Now.Year && voucher.GetBonus().ArchiveDate.DayOfYear == DateTime.Now.DayOfYear)
                    ret.Add(item);
            }
            return ret.ToArray();
        }

        private IArchive[] ImportThisMonth()
        {
            ImportObj imp = new ImportObj(IVoucherConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, DateTime.Now, this);
            return imp.DataImport();
        }

        private IArchive[] ImportThisYear()
        {
            List<IArchive> ret = new List<IArchive>();
            // Reads one file per month, from January up to and including the current month. In
            // May, for example, that is five files.
            for(int i = 1; i <= DateTime.Now.Month; i++)
            {
                DateTime date = new DateTime(DateTime.Now.Year, i, 1);
                ImportObj imp = new ImportObj(IVoucherConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, date, this);
                IArchive[] all = imp.DataImport();
                if(all != null && all.Length > 0)
                    ret.AddRange(all);
            }
            return ret.ToArray();
        }

        private IArchive[] ImportLast12()
        {
            List<IArchive> ret = new List<IArchive>();

            // Starts at the same month of the previous year and stops before the current month,
            // which makes twelve files. The current month is added below, so thirteen months are
            // read in all.
            for(DateTime month = DateTime.Now.AddYears(-1); month.Year != DateTime.Now.Year || month.Month != DateTime.Now.Month; month = month.AddMonths(1))
            {
                ImportObj imp = new ImportObj(IVoucherConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, month, this);
                IArchive[] all = imp.DataImport();
                if(all != null && all.Length > 0)
                    ret.AddRange(all);
            }

            IArchive[] all2 = this.ImportThisMonth();
            if(all2 != null && all2.Length > 0)
                ret.AddRange(all2);

            return ret.ToArray();
        }
        #endregion

        #region interface IVoucherList
        public IDBO[] GetByCustomer(Guid clientID, int customerID)
        {
            List<IDBO> list = new List<IDBO>();
            IDBO[] all = GetAllClientsObj(clientID);
            foreach(IDBO item in all)
            {
                IVoucher voucher = (IVoucher)item;
                // Skips vouchers that belong to other customers, vouchers whose bonus is in
                // Cashing state, and vouchers whose bonus has flag bit 2.
                if(voucher.GetBonus().CustomerID != customerID ||
                    voucher.GetBonus().State == IBonusConst.State.Cashing ||
                    voucher.GetBonus().IsFlagExists(2)) continue;
                list.Add(voucher);
            }
            return list.ToArray();
        }

        public IVoucher GetVoucher(Guid clientID, string code)
        {
            bool isEan = false;
            try
            {
                // A code counts as an EAN when it has 13 characters and starts with the prefix,
                // and the digits between the prefix and the last character parse as an int. With a
                // prefix of length p, the parsed part starts at p and is 12-p characters long. A
                // failed parse leaves isEan false.
                if(code.Length == 13 && code.IndexOf(IBonusConst.VOUCHER_EAN_PREFIX) == 0)
                {
                    int no = Convert.ToInt32(code.Substring(IBonusConst.VOUCHER_EAN_PREFIX.Length, code.Length - IBonusConst.VOUCHER_EAN_PREFIX.Length - 1));
                    isEan = true;
                }
            }
            catch { }

            IDBO[] all = this.GetAllClientsObj(clientID);
            if(isEan)
            {
                foreach(IDBO item in all)
                {
                    IVoucher voucher = (IVoucher)item;
                    // Returns the first voucher that matches by EAN or by code and is still
                    // usable, meaning not in Cashing state and without flag bit 2.
                    if(voucher.IsEAN(code) && voucher.GetBonus().State != IBonusConst.State.Cashing && !voucher.GetBonus().IsFlagExists(2))
                        return voucher;
                }
            }
            else
            {
                foreach(IDBO item in all)
                {
                    IVoucher voucher = (IVoucher)item;
                    if(voucher.IsCode(code) && voucher.GetBonus().State != IBonusConst.State.Cashing && !voucher.GetBonus().IsFlagExists(2))
                        return voucher;
                }
            }
            return null;
        }

        public void CheckEnddate()
        {
            lock(this)
            {
                try
                {
                    for(int i = 0; i < Count; i++)
                    {
                        IVoucher item = (IVoucher)this[i];
                        // Skips archived vouchers, vouchers in Cashing state, vouchers already
                        // flagged, and vouchers that are not out of date. As a result, each
                        // expired voucher is flagged and announced only once.
                        if(item.IsArchive || item.GetBonus().State == IBonusConst.State.Cashing || item.GetBonus().IsFlagExists(2) || !item.GetBonus().IsOutOfDate) continue;
                        
                        ((IDBO)item.GetBonus()).SetFlag(App.GUID, item.GetBonus().Flag | 2);
                        // The message text comes from LanMgr and is filled with the voucher value
                        // and the currency sign.
                        App.GetObjectMgr().GetMessageList().CreateMessage(App.GUID, 0, IMessageConst.MsgType.Info, string.Format(LanMgr.Text(LanMgr.Section.Info, 125), item.Value, ValutaMgr.Instance.Sign));
                    }
                    // Saves once, after all vouchers have been checked.
                    Save(App.GUID);
                }
                catch (Exception exc)
                {
                    // On any failure, the error is logged and then Reset is called both on the
                    // voucher list from the object manager and on this instance.
                    LogMgr.Error(exc.Message);
                    App.GetObjectMgr().GetVoucherList().Reset(App.GUID);
                    this.Reset(App.GUID);
                }
            }
        }
        #endregion interface IVoucherList
    }
}

/*
 * Holds the receipts (Bon objects) of one cash station, or of one customer within a date range,
 * and loads them from table tBon when the id given is positive. On top of that list it archives
 * signed receipts, signs or cancels receipts, looks up receipts by name or by scanned code, and
 * gathers report and statistic data. The report and statistic methods share one time-window rule:
 * when App.VariableDay is set, both ends of the window are shifted by it before each receipt's
 * sales time is compared, and each matching receipt then adds its own data to the accumulator that
 * was passed in.
 */
using System;
using System.Collections.Generic;

using cashDESKi;
using cashDESKlan;
using System.Data.Odbc;

namespace cashDESKServer
{
    internal class BonList : DBOList, IBonList
    {
        public int CashStationID { get; private set; }

        public int CustomerID { get; private set; }

        private DateTime MinRange { get; set; }
        private DateTime MaxRange { get; set; }

        /// <summary>
        /// With a station id of zero or less no query runs, and the list stays empty.
        /// </summary>
        public BonList(DBO parent, int cashStationID)
            : base(parent)
        {
            CashStationID = cashStationID;
            if (cashStationID > 0)
            {
                Read();
            }
        }

        /// <summary>
        /// ThisMonth covers the whole month of date, ThisYear the whole year, and any other filter
        /// the single day. For example, a date in February of a leap year with ThisMonth gives the
        /// 1st at 00:00:00 to the 29th at 23:59:59. Rows are read only for a positive customer id.
        /// </summary>
        public BonList(DBO parent, int customerID, DateTime date, IDBC.Filter filter)
            : base(parent)
        {
            CustomerID = customerID;

            if (filter == IDBC.Filter.ThisMonth)
            {
                MinRange = new DateTime(date.Year, date.Month, 1, 0, 0, 0);
                MaxRange = new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month), 23, 59, 59);
            }
            else if (filter == IDBC.Filter.ThisYear)
            {
                MinRange = new DateTime(date.Year, 1, 1, 0, 0, 0);
                MaxRange = new DateTime(date.Year, 12, 31, 23, 59, 59);
            }
            else
            {
                MinRange = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
                MaxRange = new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
            }
            if (customerID > 0)
            {
                Read();
            }
        }

        /// <summary>
        /// Has no parent and runs the caller's own SQL text, so SelectCommand is not used. A null
        /// or empty command leaves the list empty.
        /// </summary>
        public BonList(cashDESKi.db.IDatabase dbInst, string command)
            : base(null, dbInst)
        {
            if (!string.IsNullOrEmpty(command))
            {
                Read(command);
            }
        }

        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            return 0;
        }

        protected override string Table
        {
            get { return "tBon"; }
        }

        protected override void Init(System.Data.Odbc.OdbcDataReader reader)
        {
            AddChild(new Bon(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(CallbackInfoID.CID_BONLIST_UPDATE);
        }

		protected override string SelectCommand
		{
			get
			{
                // A positive CustomerID takes precedence over CashStationID. The range is written
                // as a #year/month/day HH:mm:ss# literal, and both ends of the range are
                // inclusive.
                if (CustomerID > 0)
                {
                    return string.Format("select * from {0} where (cID>0) and (cID_tCustomer={1}) and (cCreated between #{2}/{3}/{4} {5:HH:mm:ss}# and #{6}/{7}/{8} {9:HH:mm:ss}#)",
                        Table, CustomerID, MinRange.Year, MinRange.Month, MinRange.Day, MinRange, MaxRange.Year, MaxRange.Month, MaxRange.Day, MaxRange);
                }
                
                return string.Format("select * from {0} where (cID>0) and (cID_tCashStation={1})", Table, CashStationID);
            }
        }

        public override IDBO CreateElement(Guid clientID)
        {
            // The new receipt is stamped as created by the client and bound to this list's
            // station. It starts with no name.
            Bon newElement = new Bon(this);
            newElement.SetCreated(clientID);
            newElement.SetCashStationID(clientID, this.CashStationID);
            this.AddChild(newElement);

            return newElement;
        }

        /// <summary>
        /// The copy takes the next free "name (n)" suffix of the sample, plus the sample's sales
        /// time. No other values of the sample are copied.
        /// </summary>
        public IBon CreateElement(Guid clientID, IBon sample)
        {
            Bon newElement = new Bon(this);
            newElement.SetCreated(clientID);
            newElement.SetName(clientID, GetNextSubName(sample.Name, 1));
            newElement.SetSalesTime(clientID, sample.SalesTime);
            newElement.SetCashStationID(clientID, this.CashStationID);

            this.AddChild(newElement);

            return newElement;
        }

        #region IStatistic Members

        /// <summary>
        /// Each receipt adds its own counts and sum into the ref arguments, so the caller must set
        /// them to their starting values first.
        /// </summary>
        public void GetStatistic(DateTime start, DateTime end, int employeeID, int customerID, ref int customer, ref float sum, ref int product)
        {
            for (int n = 0; n < this.Count; n++)
            {
                IBon bon = (IBon)this[n];
                bon.GetStatistic(start, end, employeeID, customerID, ref customer, ref sum, ref product);
            }
        }

        #endregion IStatistic Members

        public void ArchiveClosedBons(Guid clientID, DateTime toTime)
        {
            for (int n = 0; n < this.Count; n++)
            {
                Bon bon = (Bon)this[n];
                // offene Rechnungen (NotPaid) nimmt Bon.WriteArchive nicht an: sie bleiben bis zur Zahlung
                if (bon.State != IBonConst.CloseState.None && bon.State != IBonConst.CloseState.Wait && bon.State != IBonConst.CloseState.NotPaid)
                {
                    // Only receipts signed at or before toTime are archived.
                    if (bon.SignDateTime.Subtract(toTime).TotalMilliseconds <= 0)
                    {
                        try
                        {
                            DateTime signed = bon.SignDateTime;

                            // With a variable day start, a receipt signed on the 1st before that
                            // day's shifted start still belongs to the previous business day, and
                            // so goes to the previous month's archive. For example, with
                            // VariableDay at 4 hours, a receipt signed on the 1st at 02:00 is
                            // filed one day earlier.
                            if (App.VariableDay != TimeSpan.Zero)
                            {
                                if (signed.Day == 1)
                                {
                                    DateTime start = GlobalUtils.GetWithMinTimeRange(signed).Add(App.VariableDay);
                                    if (signed.Subtract(start).TotalMilliseconds < 0)
                                    {
                                        signed = signed.AddDays(-1);
                                    }
                                }
                            }

                            bon.LockObj(clientID);  // SaveToArchive writes only what the client holds
                            bon.SaveToArchive(clientID, GetArchiveInstance(signed, true));
                            // The receipt is marked deleted only after the archive write succeeds.
                            // If anything throws, the error is logged and the receipt stays in the
                            // list for the next run.
                            bon.SetDeleted(clientID);
                        }
                        catch (Exception e)
                        {
                            LogMgr.Error("Bon " + ((IBon)bon).RNR + " konnte nicht archiviert werden.", e);
                        }
                    }
                }
            }
        }

        public void SignBon(Guid clientID, IBon order, bool paid, string signEmployee)
        {
            // Locking the list keeps two clients from signing and saving at the same time.
            lock (this)
            {
                if (signEmployee == null || signEmployee == String.Empty)
                {
                    throw new InvalidArgumentException("employee");
                }
                if (order == null)
                {
                    throw new InvalidArgumentException("order object");
                }

                // Paid closes the receipt as Paid, and false closes it as Canceled. The sign time
                // is the server's current time.
                order.SetState(clientID, paid ? IBonConst.CloseState.Paid : IBonConst.CloseState.Canceled);
                order.SetSignEmployee(clientID, signEmployee);
                order.SetSignDateTime(clientID, DateTime.Now);
                                
                // Saves the whole list, which stores the changed receipt.
                Save(clientID);

                // A cancellation also posts an info message with the receipt number, its total to
                // two decimals and the currency sign.
                if (!paid)
                {
                    App.GetObjectMgr().GetMessageList().CreateMessage(App.GUID, 0, cashDESKi.IMessageConst.MsgType.Info,
                        String.Format(LanMgr.Text(LanMgr.Section.Info, 149), order.RNR, order.Total.ToString("0.00"), ValutaMgr.Instance.Sign));
                }
            }
        }

        /// <summary>
        /// Returns "name (subIndex)" and raises the index until no receipt that is not deleted
        /// carries that name. For example, "Table" with "Table (1)" already taken gives "Table
        /// (2)". Deleted receipts do not block a name.
        /// </summary>
        public string GetNextSubName(string name, int subIndex)
        {
            string testname = string.Format("{0} ({1})", name, subIndex);
            for (int n = 0; n < this.Count; n++)
            {
                IBon bon = (IBon)this[n];
                if (bon.Deleted == false)
                {
                    if (testname.Equals(bon.Name) && testname.Length == bon.Name.Length)
                    {
                        testname = GetNextSubName(name, ++subIndex);
                    }
                }
            }
            return testname;
        }

        public IBon GetByNo(string ean)
        {
            // Accepts only a 13-character code that starts with the order prefix. Anything else
            // returns null.
            if (ean.Length != 13 || (ean.IndexOf(IBonusConst.ORDER_EAN_PREFIX) != 0)) { return null; }
            // Takes the characters between the prefix and the final character, then strips leading
            // zeros but keeps at least 4 characters. For example, a middle part of "0000012345"
            // becomes "12345", and "0000000042" becomes "0042". That result is compared exactly
            // with each receipt's RNR.
            string rnr = ean.Substring(IBonusConst.ORDER_EAN_PREFIX.Length, (ean.Length - 1) - IBonusConst.ORDER_EAN_PREFIX.Length);
            while (rnr.Length > 4 && rnr[0] == '0')
            {
                rnr = rnr.Substring(1);
            }
            for (int n = 0; n < this.Count; n++)
            {
                IBon bon = (IBon)this[n];
                if (bon.RNR.Equals(rnr)) { return bon; }
            }
            return null;
        }

        /// <summary>
        /// Finds the first still-open receipt (state None) with exactly this name, skipping
        /// system-flagged receipts.
        /// </summary>
        public IBon GetOpenBonByName(string name)
        {
            for (int n = 0; n < this.Count; n++)
            {
                IBon bon = (IBon)this[n];
                if (!bon.IsFlagExists(IBonConst.FLAG_SYSTEM))
                {
                    if (bon.State == IBonConst.CloseState.None)
                    {
                        if (bon.Name.Equals(name))
                        {
                            return bon;
                        }
                    }
                }
            }
            return null;
        }

        #region IUseReportData Members

        /// <summary>
        /// Collects into a fresh table, then returns its values as an array sorted with
        /// ReportObjComparer.
        /// </summary>
        public object[] GetReportData(ReportObj.REPORT_TYPE type, ReportObj.REPORT_FILTER filter, DateTime beginn, DateTime end, object obj)
        {
            System.Collections.ArrayList arList = new System.Collections.ArrayList();
            arList.AddRange(GetReportData(type, filter, beginn, end, obj, new ReportObjHashtable()).Values);
            arList.Sort(new ReportObjComparer());
            return arList.ToArray();
        }

        public ReportObjHashtable GetReportData(ReportObj.REPORT_TYPE type, ReportObj.REPORT_FILTER filter, DateTime beginn, DateTime end, object obj, ReportObjHashtable init)
        {
            DateTime start = beginn;
            DateTime last = end;

            // With VariableDay at 4 hours, a window from 00:00 to 23:59:59 becomes 04:00 to
            // 03:59:59 of the next day. The unshifted bounds are still passed on to each receipt.
            if (App.VariableDay != TimeSpan.Zero)
            {
                start = beginn.Add(App.VariableDay);
                last = end.Add(App.VariableDay);
            }

            for (int n = 0; n < this.Count; n++)
            {
                Bon bon = (Bon)this[n];
                if (bon.State != IBonConst.CloseState.None)
                {
                    var endDiff = last.Subtract(bon.SalesTime).TotalMilliseconds;
                    var startDiff = start.Subtract(bon.SalesTime).TotalMilliseconds;

                    var endSignDiff = last.Subtract(bon.SignDateTime).TotalMilliseconds;
                    var startSignDiff = start.Subtract(bon.SignDateTime).TotalMilliseconds;

                    // A closed receipt sold outside the window is kept only if it carries the
                    // invoice-payment or order-payment flag and was signed inside the window. A
                    // waiting receipt is dropped only when it was sold after the window ends.
                    if (bon.State != IBonConst.CloseState.Wait)
                    {
                        if (endDiff < 0 || startDiff > 0)
                        {
                            if (!bon.IsFlagExists(IBonConst.FLAG_INVOICE_PAYMENT) && !bon.IsFlagExists(IBonConst.FLAG_ORDER_PAYMENT))
                                continue;

                            if (endSignDiff < 0)
                                continue;

                            if (startSignDiff > 0)
                                continue;
                        }
                    }
                    else if (endDiff < 0)
                    {
                        continue;
                    }
                    init = bon.GetReportData(type, filter, beginn, end, obj, init);
                }
            }
            return init;
        }

        /// <summary>
        /// Applies the same window rule as GetReportData, but it also visits open receipts (state
        /// None). Receipts that are kept only through their sign time are passed showCancel =
        /// false.
        /// </summary>
        public Report GetCashDeskReport(DateTime start, DateTime end, Report report, Object obj)
        {
            if (report == null)
            {
                report = new Report();
            }

            DateTime ageStart = start;
            DateTime ageEnd = end;
            if (App.VariableDay != TimeSpan.Zero)
            {
                ageStart = start.Add(App.VariableDay);
                ageEnd = end.Add(App.VariableDay);
            }

            for (int n = 0; n < this.Count; n++)
            {
                var currentBon = (Bon)this[n];

                var endDiff = ageEnd.Subtract(currentBon.SalesTime).TotalMilliseconds;
                var startDiff = ageStart.Subtract(currentBon.SalesTime).TotalMilliseconds;

                var endSignDiff = ageEnd.Subtract(currentBon.SignDateTime).TotalMilliseconds;
                var startSignDiff = ageStart.Subtract(currentBon.SignDateTime).TotalMilliseconds;

                var showCancel = true;
                if (currentBon.State != IBonConst.CloseState.Wait)
                {
                    if (endDiff < 0 || startDiff > 0)
                    {
                        showCancel = false;

                        if (!currentBon.IsFlagExists(IBonConst.FLAG_INVOICE_PAYMENT) && !currentBon.IsFlagExists(IBonConst.FLAG_ORDER_PAYMENT))
                            continue;

                        if (endSignDiff < 0)
                            continue;

                        if (startSignDiff > 0)
                            continue;
                    }
                }
                else if (endDiff < 0)
                {
                    continue;
                }

                report = ((Bon)this[n]).GetCashDeskReport(showCancel, report, obj);
            }
            return report;
        }

        #endregion

		#region IStatistic Members

		/// <summary>
		/// Filters only by sales time inside the shifted window, regardless of state. The unshifted
		/// bounds and the id filters go to each receipt.
		/// </summary>
		public Statistic GetStatistic(DateTime start, DateTime end, int comp, int cs, int cid, int eid, Statistic init)
		{
			if (init == null)
			{
				init = new Statistic();
			}
            
            DateTime ageStart = start;
            DateTime ageEnd = end;
            if (App.VariableDay != TimeSpan.Zero)
            {
                ageStart = start.Add(App.VariableDay);
                ageEnd = end.Add(App.VariableDay);
            }

			for(int n = 0; n < this.Count; n++)
			{
				IBon bon = (IBon)this[n];

                if (ageEnd.Subtract(bon.SalesTime).TotalMilliseconds < 0)
                    continue;

                if (ageStart.Subtract(bon.SalesTime).TotalMilliseconds > 0)
                    continue;

                init = bon.GetStatistic(start, end, comp, cs, cid, eid, init);
			}
			return init;
		}

        public DiffStatistic GetStatistic(DateTime start, DateTime end, int cs, DiffStatistic init)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Every receipt adds its invoice data for customer cid. No time filter is applied, and a
		/// null init starts a new accumulator.
		/// </summary>
		public InvoiceStatistic GetStatistic(int cid, InvoiceStatistic init)
		{
			if (init == null)
			{
				init = new InvoiceStatistic();
			}
			for(int n = 0; n < this.Count; n++)
			{
				init = ((Bon)this[n]).GetStatistic(cid, init);
			}
			return init;
		}

		public OrderStatistic GetStatistic(int cid, OrderStatistic init)
		{
			if (init == null)
			{
				init = new OrderStatistic();
			}
			for(int n = 0; n < this.Count; n++)
			{
				init = ((Bon)this[n]).GetStatistic(cid, init);
			}
			return init;
		}

		#endregion
	}
}

/*
 * Models a sales slip (Bon) stored in the tBon table and works out its totals, its change due and
 * its report figures from a lazily loaded product booking list. Rows are read from an ODBC reader
 * in Init and written back as SQL text built by string formatting. Write and WriteArchive check
 * the required fields before they hand over to the base class. The setters call SetChanged with
 * the calling client's id only when a value actually changes. The statistic and report methods
 * each take an accumulator, add this slip's share when the slip passes their filters, and return
 * the same accumulator so that callers can chain them over many slips.
 */
using System;
using System.Data.Odbc;
using System.Globalization;
using cashDESKi;
using cashDESKi.db;
using cashDESKlan;

namespace cashDESKServer {
    /// <summary>
    /// BON klasse
    /// </summary>
    internal class Bon : DBO, IBon {

        // Berechne die Summe den den Bon
        public float Total {
            // Computed live from the booking list on every read, unlike TotalThis, which holds the
            // last value copied into it.
            get { return GetProductBookingList().GetTotal(); }
        }
        // Berechne die Zeilenanzahl der Bon
        public int Position {
            get { return GetProductBookingList().Count; }
        }
        // Berechne die Artikelanzahl der Bon 
        public float Quantity {
            get { return GetProductBookingList().GetQuantity(); }
        }
        // Berechne die Artikelanzahl (Statistik) der Bon 
        public int StatisticQuantity {
            get { return GetProductBookingList().GetStatisticQuantity(); }
        }
        // Berechne das Wechselgeld
        public float BackMoney {
            // Negative when the amount handed over is less than the total; for example Money 20.00
            // and Total 17.50 give 2.50.
            get { return Money - Total; }
        }
        // Return the BonNr as string 0000
        public string RNR { 
            // The format pads but never truncates: LfdNr 7 gives "0007" and 12345 gives "12345".
            get { return LfdNr.ToString("0000"); } 
        }

        public int CashStationID { get; private set; }
        public int CustomerID { get; private set; }
        public int EmployeeID { get; private set; }
        public int Percent { get; private set; }
        public int LfdNr { get; private set; }
        public string Name { get; private set; }
        public DateTime CreateTime { get; private set; }
        public DateTime SalesTime { get; private set; }
        public float Money { get; private set; }
        /// <summary>
        /// Drives the report and statistic branches; None marks a slip that is still open, and such
        /// slips are skipped by the reports and refused by WriteArchive.
        /// </summary>
        public IBonConst.CloseState State { get; private set; }
        // Summen-Cache
        public float TotalThis { get; private set; }
        // Storno
        public string SignEmployee { get; private set; }
        public DateTime SignDateTime { get; private set; }
        // Angebot/Rechnung/Lieferdatum
        public DateTime TargetDate { get; private set; }

        // Artikelliste
        private ProductBookingList productBookingList;  
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="parent"></param>
        public Bon(DBO parent):base(parent) {
            // defaults
            SalesTime = DateTime.Now;
            // The year-1900 value acts as an "unset" marker: Write and WriteArchive treat any year
            // at or below 1900 as missing.
            SignDateTime = new DateTime(1900, 1, 1);
            TargetDate = new DateTime(1900, 1, 1);
            CreateTime = new DateTime(1900, 1, 1);
            State =IBonConst.CloseState.None;
            Name = "";
            Percent = 0;
        }

        /// <summary>
        /// Konstruktor mit DBID Angabe
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="dbid"></param>
        public Bon(DBO parent, int dbid) : base(parent,dbid) {
            // This constructor sets no defaults, so until Read fills them the date fields hold
            // DateTime.MinValue, which the year-1900 checks also count as unset, and Name is null,
            // which Quote writes as an empty string.
            Read();
        }

        /// <summary>
        /// Konstruktor 
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="reader"></param>
        public Bon(DBO parent, OdbcDataReader reader)
            : base(parent, reader) {
            // Fills the fields straight from the current row of the reader that the caller passes
            // in.
            Init(reader);
        }

        #region Database methodes

        /// <summary>
        /// Tabellenname der Datenbank
        /// </summary>
        protected override string Table {
            get { return "tBon"; }
        }

        /// <summary>
        /// Text für ein SQL-Literal maskieren
        /// </summary>
        private static string Quote(string value) {
            // Doubles each single quote so that a value such as O'Neil stays inside the quoted SQL
            // literal; null becomes an empty literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Datenbankkommando für neuen Eintrag
        /// </summary>
        protected override string InsertCommand {
            get {
                // Dates use the pattern day.month.year hours:minutes:seconds, and placeholders 7
                // and 8 are numbers already formatted as text, so they are inserted without
                // quotes.
                string command = "insert into {0} (cLfdNr, cID_tCashStation, cID_tCustomer, cID_tEmployee, cName, cCreated, cTotal, cMoney, cState, cFlag, cPercent, cSignUser, cSignTime, cTargetTime, cCreateTime) " +
                    "values ({1},{2},{3},{4},'{5}','{6:dd.MM.yyyy HH:mm:ss}',{7},{8},{9}, {10}, {11},'{12}','{13:dd.MM.yyyy HH:mm:ss}','{14:dd.MM.yyyy HH:mm:ss}','{15:dd.MM.yyyy HH:mm:ss}')";
                // Placeholder 7 writes the cached TotalThis, not the live Total, which is why
                // Write refreshes the cache first; the en-US "0.00" format always uses a decimal
                // point and rounds to two places, so 17.5 becomes "17.50".
                return string.Format(command,  
                    Table,                                                                      //0
                    LfdNr,							                                            //1
                    CashStationID,  				                                            //2
                    CustomerID,				                                                    //3
                    EmployeeID,                                                                 //4
                    Quote(Name),				                                                //5
                    SalesTime,			                                                        //6
                    TotalThis.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")),     //7 Cache     
                    Money.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")),         //8 US-Format 
                    (int)State,                                                                 //9
                    Flag,                                                                       //10
                    Percent,                                                                    //11
                    Quote(SignEmployee),                                                        //12
                    SignDateTime,                                                               //13
                    TargetDate,                                                                 //14
                    CreateTime);                                                                //15
            } 
        }

        /// <summary>
        /// Datenbankkommado für Datensatz aktualisieren
        /// </summary>
        protected override string UpdateCommand {
            get {
                // Writes the same column set as the insert command and matches the row by its
                // database id in placeholder 16.
                string command = "update {0} set cLfdNr={1}, cID_tCashStation={2}, cID_tCustomer={3}, cID_tEmployee={4}, cName='{5}',cCreated='{6:dd.MM.yyyy HH:mm:ss}', cTotal={7}, cMoney={8}, cState={9}, cFlag={10},cPercent={11}, cSignUser='{12}', cSignTime='{13:dd.MM.yyyy HH:mm:ss}', cTargetTime='{14:dd.MM.yyyy HH:mm:ss}', cCreateTime='{15:dd.MM.yyyy HH:mm:ss}' where cID={16}";
                return string.Format(command,  
                    Table,                                                                      //0                     
                    LfdNr,							                                            //1
                    CashStationID,  				                                            //2
                    CustomerID,				                                                    //3
                    EmployeeID,                                                                 //4
                    Quote(Name),				                                                //5
                    SalesTime,			                                                        //6
                    TotalThis.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")),     //7 Cache     
                    Money.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")),         //8 US-Format 
                    (int)State,                                                                 //9
                    Flag,                                                                       //10
                    Percent,                                                                    //11
                    Quote(SignEmployee),                                                        //12
                    SignDateTime,                                                               //13
                    TargetDate,                                                                 //14
                    CreateTime,                                                                 //15
                    Dbid);                                                                      //16
            }
        }

        /// <summary>
        /// Datenbankkommado in die Archivtabelle kopieren
        /// </summary>
        protected override string ArchiveCommand {
            get {
                // Unlike the insert, this command writes cID explicitly from placeholder 16, so
                // the copied row keeps the slip's existing database id.
                string command = "insert into {0} (cID, cLfdNr, cID_tCashStation, cID_tCustomer, cID_tEmployee, cName, cCreated, cTotal, cMoney, cState, cFlag, cPercent,cSignUser, cSignTime, cTargetTime, cCreateTime)" +
                    " values ({16},{1},{2},{3},{4},'{5}','{6:dd.MM.yyyy HH:mm:ss}',{7},{8},{9}, {10}, {11},'{12}','{13:dd.MM.yyyy HH:mm:ss}','{14:dd.MM.yyyy HH:mm:ss}','{15:dd.MM.yyyy HH:mm:ss}')";
                return string.Format(command,  
                    Table,                                                                      //0                     
                    LfdNr,							                                            //1
                    CashStationID,  				                                            //2
                    CustomerID,				                                                    //3
                    EmployeeID,                                                                 //4
                    Quote(Name),				                                                //5
                    SalesTime,			                                                        //6
                    TotalThis.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")),     //7 Cache     
                    Money.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")),         //8 US-Format 
                    (int)State,                                                                 //9
                    Flag,                                                                       //10
                    Percent,                                                                    //11
                    Quote(SignEmployee),                                                        //12
                    SignDateTime,                                                               //13
                    TargetDate,                                                                 //14
                    CreateTime,                                                                 //15
                    Dbid);                                                                      //16
            } 
        }
        #endregion
        #region BD methodes

        /// <summary>
        /// Bondaten aus dem Reader laden
        /// </summary>
        protected override void  Init(OdbcDataReader reader) {
            // Every value is converted from its string form; a missing or malformed value in the
            // columns read before the try blocks throws out of Init.
            LfdNr = Convert.ToInt32(reader["cLfdNr"].ToString());
            CashStationID = Convert.ToInt32(reader["cID_tCashStation"].ToString());
            CustomerID = Convert.ToInt32(reader["cID_tCustomer"].ToString());
            EmployeeID = Convert.ToInt32(reader["cID_tEmployee"].ToString());
            Name = reader["cName"].ToString();
            SalesTime = Convert.ToDateTime(reader["cCreated"].ToString());
            TotalThis = (float)Convert.ToDecimal(reader["cTotal"].ToString());
            Money = (float)Convert.ToDecimal(reader["cMoney"].ToString());
            State = (IBonConst.CloseState)Convert.ToInt32(reader["cState"].ToString());
            Flag = Convert.ToInt32(reader["cFlag"].ToString());
            // The remaining columns are optional: any failure, such as a missing column or
            // unparsable text, falls back to a default instead of aborting the load.
            try {
                Percent = Convert.ToInt32(reader["cPercent"].ToString());
            }
            catch (Exception) { Percent = 0; }
            try {
                SignEmployee = reader["cSignUser"].ToString();
            }
            catch (Exception) { SignEmployee = ""; }
            try {
                SignDateTime = Convert.ToDateTime(reader["cSignTime"].ToString());
            }
            catch (Exception) { SignDateTime = SalesTime; }
            try {
                TargetDate = Convert.ToDateTime(reader["cTargetTime"].ToString());
            }
            catch (Exception) { }
            try {
                CreateTime = Convert.ToDateTime(reader["cCreateTime"].ToString());
            }
            catch (Exception) { CreateTime = SalesTime; }

            // Loads the booking list eagerly and attaches it as a child, so that Total and the
            // other computed values are available right after the row is read.
            GetProductBookingList();
        }

        /// <summary>
        /// mit der Basisklasse identisch, prüft aber vorher die Pflichtfelder
        /// und speichert die aktuelle Summe
        /// </summary>
        protected override void Write() {
            // A missing creation time is filled in silently with the current time, whereas a
            // missing sales time below aborts the save.
            if (CreateTime.Year <= 1900)
                CreateTime = DateTime.Now;
            if (SalesTime.Year <= 1900) {
                CashDeskException e = new CashDeskException(110006, LanMgr.ErrorMessage(110006, "sales time"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }
            // A slip without a station inherits the database id of its grandparent when that
            // grandparent is a CashStation; otherwise the check below throws.
            if (CashStationID == 0 && Parent.Parent is CashStation)
                CashStationID = Parent.Parent.Dbid;
            if (CashStationID == 0) {
                CashDeskException e = new CashDeskException(110006, LanMgr.ErrorMessage(110006, "cash station dbid"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }
            // Copies the live total into the cache just before saving, because the SQL commands
            // write TotalThis and not Total.
            TotalThis = Total;
            // Runs only after all the checks above have passed; any of them throws before anything
            // is written.
            base.Write();
        }
		
		/// <summary>
        /// mit der Basisklasse identisch, prüft aber vorher, ob der Bon
        /// archiviert werden darf
        /// </summary>
        protected override void WriteArchive(IDatabase inst) {
            // A slip may be archived only after it has been signed, has a state other than None or
            // NotPaid, belongs to a station and carries the closed flag; the first check that
            // fails logs and throws.
            if (SignDateTime.Year <= 1900) {
                CashDeskException e = new CashDeskException(110006, LanMgr.ErrorMessage(110006, "sign time"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }
            if (State == IBonConst.CloseState.None || State == IBonConst.CloseState.NotPaid) {
                CashDeskException e = new CashDeskException(110006, LanMgr.ErrorMessage(110006, "slip state"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }
            if (CashStationID == 0) {
                CashDeskException e = new CashDeskException(110006, LanMgr.ErrorMessage(110006, "cash station dbid"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }
            if (!IsFlagExists(IBonConst.FLAG_CLOSED)) {
                CashDeskException e = new CashDeskException(110006, LanMgr.ErrorMessage(110006, "not closed bon"));
                LogMgr.Error("Daten können nicht gespeichert werden.", e);
                throw e;
            }
            base.WriteArchive(inst);
        }

        #endregion
        #region Set

        // Setze die Kassennummer
        public void SetCashStationID(Guid clientID, int id) {
            // Not guarded by the closed flag, so the station can still be changed on a closed
            // slip.
            if (CashStationID != id) {
                SetChanged(clientID);
                CashStationID = id;
            }
        }
        // Setze den Kunden
        public void SetCustomerID(Guid clientID, int id) {
            // Closed slips reject changes to the customer, the employee, the sales time, Money and
            // TotalThis with exception 110008.
            if (IsFlagExists(IBonConst.FLAG_CLOSED))
                throw new CashDeskException(110008);
            if (CustomerID != id) {
                SetChanged(clientID);
                CustomerID = id;
            }
        }
        // Setze den Mitarbeiter
        public void SetEmployeeID(Guid clientID, int id) {
            if (IsFlagExists(IBonConst.FLAG_CLOSED))
                throw new CashDeskException(110008);
            if (EmployeeID != id) {
                SetChanged(clientID);
                EmployeeID = id;
            }
        }
        // Setze den Bonnamen
        public void SetName(Guid clientID, string name) {
            // An empty current name always counts as a change, so SetChanged fires even when the
            // new name is also empty; the stored name passes through CheckMaxSign with the limit
            // 40.
            if (String.IsNullOrEmpty(Name) || !Name.Equals(name)) {
                SetChanged(clientID);
                Name = CheckMaxSign(name, 40);
            }
        }
        // Setze den Verkaufszeitpunkt des Bons
        public void SetSalesTime(Guid clientID, DateTime value) {
            if (IsFlagExists(IBonConst.FLAG_CLOSED))
                throw new CashDeskException(110008);
            if (!SalesTime.Equals(value)) { 
                SetChanged(clientID);
                SalesTime = value;
            }
        }
        // Setze die Summe
        public void SetMoney(Guid clientID, float value) {
            if (IsFlagExists(IBonConst.FLAG_CLOSED))
                throw new CashDeskException(110008);
            // Exact float comparison: any difference, however small, marks the slip as changed.
            if (Money != value) {
                SetChanged(clientID);
                Money = value;
            }
        }
        // Setze die TotalThis
        public void SetTotalThis(Guid clientID, float value) {
            if (IsFlagExists(IBonConst.FLAG_CLOSED))
                throw new CashDeskException(110008);
            if (TotalThis != value) {
                SetChanged(clientID);
                TotalThis = value;
            }
        }
        // Setze die lfd Nummer
        public void SetLfdNr(Guid clientID, int nr) {
            // The running number, the percent, the state and the sign and target fields have no
            // closed-flag guard and can change after closing.
            if (LfdNr != nr) {
                SetChanged(clientID);
                LfdNr = nr;
            }
        }
        // Setze den Rabatt/Diskont
        public void SetPercent(Guid clientID, int id) {
            if (Percent != id) {
                SetChanged(clientID);
                Percent = id;
            }
        }
        // Setze den Stauts
        public void SetState(Guid clientID, IBonConst.CloseState state) {
            if (State != state) {
                SetChanged(clientID);
                State = state;
            }
        }
        // Setze den Stornomitarbeiter
        public void SetSignEmployee(Guid clientID, string signEmployee) {
            // Uses the same empty-means-changed test as SetName, with the same limit of 40 through
            // CheckMaxSign.
            if ((String.IsNullOrEmpty(SignEmployee)) || (!SignEmployee.Equals(signEmployee))) {
                SetChanged(clientID);
                SignEmployee = CheckMaxSign(signEmployee, 40);
            }
        }
        // Setze den Stornozeitpunkt
        public void SetSignDateTime(Guid clientID, DateTime date) {
            if (!SignDateTime.Equals(date)) {
                SetChanged(clientID);
                SignDateTime = date;
            }
        }
        // Setze den Lieferdatum/Angebots-/Rechnungsdatum
        public void SetTargetDate(Guid clientID, DateTime date) {
            if (!TargetDate.Equals(date)) {
                SetChanged(clientID);
                TargetDate = date;
            }
        }

        #endregion
        #region Gets
        // Liefere die Artikelliste
        public IProductBookingList GetProductBookingList() {
            // Created once on first use with the slip's current Dbid and registered as a child;
            // later calls return the same instance.
            if (productBookingList == null) {
                productBookingList = new ProductBookingList(this,Dbid);
                AddChild(productBookingList);
            }
            return productBookingList;
        }

        #endregion
        #region Statistic
        /// <summary>
        /// Adds one customer, the total and the product count to the ref counters when the slip is
        /// neither deleted, cancelling nor canceled, matches any positive employee or customer
        /// filter, and has a sales time within start and end inclusive.
        /// </summary>
        public void GetStatistic(DateTime start, DateTime end, int employeeID, int customerID, ref int customer, ref float sum, ref int product) {
            if (IsFlagExists(IBonConst.FLAG_DELETED) || IsFlagExists(IBonConst.FLAG_CANCELING))
                return;
            if (State == IBonConst.CloseState.Canceled)
               return;
            if (employeeID > 0 && EmployeeID != employeeID)
                return;
            if (customerID > 0 && CustomerID != customerID)
                return;
            // Both bounds are inclusive: a sale exactly at start or exactly at end is counted.
            if (SalesTime.Subtract(start).TotalSeconds >= 0)
                if (SalesTime.Subtract(end).TotalSeconds <= 0) {
                    customer++;
                    sum += Total;
                    product += CheckProductCount();
                }
        }


        /// <summary>
        /// Counts the slip when its sales time falls in the same year and month as date.
        /// </summary>
        private void GetMonthStatistic(DateTime date, ref int customer, ref float sum, ref int product) {
            if (date.Year == SalesTime.Year) {
                if (date.Month == SalesTime.Month) {
                    customer++;
                    sum += Total;
                    product+=CheckProductCount();
                }
            }
        }
        /// <summary>
        /// Counts the slip when its sales time falls in the same calendar year as date.
        /// </summary>
        private void GetYearStatistic(DateTime date, ref int customer, ref float sum, ref int product) {
            if (date.Year == SalesTime.Year) {
                customer++;
                sum += Total;
                product += CheckProductCount();
            }
        }
        /// <summary>
        /// Matches the same calendar day by comparing the year and the day of the year.
        /// </summary>
        private void GetDayStatistic(DateTime date, ref int customer, ref float sum, ref int product) {
            if (date.Year == SalesTime.Year) {
                if (date.DayOfYear == SalesTime.DayOfYear) {
                    customer++;
                    sum += Total;
                    product += CheckProductCount();
                }
            }
        }

        /// <summary>
        /// Each line made from a discount counts as one product, whatever its quantity; every other
        /// line adds its StatisticQuantity, so lines of 3 and 2 items plus one discount line give
        /// 6.
        /// </summary>
        private int CheckProductCount() {
            int count = 0;
            for (int i = 0; i < GetProductBookingList().Count; i++) {
                IProductBooking product = (IProductBooking)GetProductBookingList()[i];
                if (product.IsFlagExists(IProductBookingConst.FLAG_CREATE_FROM_DISCOUNT))
                    count++;
                else
                    count += product.StatisticQuantity;
            }
            return count;
        }

        /// <summary>
        /// A positive employee id in obj limits the report to that employee's slips, and open slips
        /// are skipped; each booking line is then routed to the helper for the requested report
        /// type.
        /// </summary>
        public ReportObjHashtable GetReportData(ReportObj.REPORT_TYPE type, ReportObj.REPORT_FILTER filter, DateTime beginn,DateTime end, object obj, ReportObjHashtable init) {
            if (obj != null) {
                // The direct cast requires obj to be a boxed int; any other type throws.
                int id = (int)obj;
                if (id > 0) {
                    if (id != EmployeeID)
                        return init;
                }
            }
            if (State == IBonConst.CloseState.None) // geöffnete Bons nicht drucken
                return init;
            // Deleted slips are treated like cancelled ones when returns and sales are reported.
            bool canceling = IsFlagExists(IBonConst.FLAG_CANCELING) || IsFlagExists(IBonConst.FLAG_DELETED);
            for (int i = 0; i < GetProductBookingList().Count; i++) {
                IProductBooking product = (IProductBooking)GetProductBookingList()[i];
                // The product report excludes only slips flagged as cancelling, so a slip flagged
                // only as deleted still appears here.
                if (type == ReportObj.REPORT_TYPE.PRODUCT && !IsFlagExists(IBonConst.FLAG_CANCELING)) {
                    CheckProductReport(product, filter, init);
                    continue;
                }
                // The returns report takes lines only from slips that are cancelling or deleted.
                if (type == ReportObj.REPORT_TYPE.PRODUCT_BACK && canceling) {
                    CheckProductBackReport(product, filter, init);
                    continue;
                }
                if (type == ReportObj.REPORT_TYPE.SALES) {
                    CheckSalesReport(product, filter, init, canceling);
                    continue;
                }
            }
            return init;
        }

        /// <summary>
        /// With either separate filter each article gets its own line, while variable-price lines
        /// get none and discount lines get one only when their end price is positive; the caption
        /// total line is added for every line that is not variable-price, whatever the filter.
        /// </summary>
        private void CheckProductReport(IProductBooking booking, ReportObj.REPORT_FILTER filter, ReportObjHashtable init) {
            bool discount = booking.IsFlagExists(IProductBookingConst.FLAG_CREATE_FROM_DISCOUNT);
            bool variable = booking.IsFlagExists(IProductBookingConst.FLAG_PRICE_VARIABLE);
            if (filter == ReportObj.REPORT_FILTER.fREPORT_SEPERATE || filter == ReportObj.REPORT_FILTER.fREPORT_SELECTED_SEPERATE) {
                if (discount || variable) {
                    if (discount && booking.EndPrice > 0)
                        init.Sum(booking.IdNo, LanMgr.Text(LanMgr.Section.Label, 220), 1, booking.Tax, booking.TaxSign);
                }
                else
                    init.Sum(booking.IdNo, booking.Name, booking.Quantity / booking.UnitDefault, booking.Tax, booking.TaxSign);
            }
            if (!variable)
                init.Sum("", LanMgr.Text(LanMgr.Section.Label, 53),
                    booking.Quantity / booking.UnitDefault, booking.Tax,booking.TaxSign, ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U2);
        }
        /// <summary>
        /// Adds each returned line to its own article row when a separate filter is set, and always
        /// to the caption total row.
        /// </summary>
        private void CheckProductBackReport(IProductBooking booking, ReportObj.REPORT_FILTER filter, ReportObjHashtable init) {
            if (filter == ReportObj.REPORT_FILTER.fREPORT_SEPERATE || filter == ReportObj.REPORT_FILTER.fREPORT_SELECTED_SEPERATE) {
                init.Sum(booking.IdNo,
                    booking.Name,
                    booking.Quantity / booking.UnitDefault,
                    booking.Tax,booking.TaxSign);
            }
            init.Sum("", LanMgr.Text(LanMgr.Section.Label, 53), booking.Quantity / booking.UnitDefault, booking.Tax, booking.TaxSign,ReportObj.FLAG_CAPTION_FONT | ReportObj.FLAG_U2);
        }
        /// <summary>
        /// Looks up the tax entry only for a positive rate, so tax stays null at rate zero and the
        /// tax-group labels below then get an empty tax name.
        /// </summary>
        private void CheckSalesReport(IProductBooking booking, ReportObj.REPORT_FILTER filter, ReportObjHashtable init, bool canceling) {
            ITax tax = null;
            if (booking.Tax > 0)
                tax = App.GetObjectMgr().GetTaxList().GetByTax(booking.Tax);
            bool discount = booking.IsFlagExists(IProductBookingConst.FLAG_CREATE_FROM_DISCOUNT);
            bool variable = booking.IsFlagExists(IProductBookingConst.FLAG_PRICE_VARIABLE);
            // On a normal slip, discount and variable-price lines each add a single line and
            // return early, so they never reach the article or tax-group totals below.
            if (!canceling) {
                if (discount || variable) {
                    if (discount) {
                        if (booking.EndPrice > 0)
                            init.Sum(booking.IdNo, LanMgr.Text(LanMgr.Section.Label, 221), booking.EndPrice, booking.Tax, booking.TaxSign);
                        else
                            init.Sum(booking.IdNo, LanMgr.Text(LanMgr.Section.Label, 222), booking.EndPrice > 0 ? -1 * booking.EndPrice : booking.EndPrice, booking.Tax, booking.TaxSign);
                        return;
                    }
                    if (variable) {
                        // A positive variable price is entered negated, for example 5.00 becomes
                        // -5.00.
                        init.Sum(booking.IdNo, LanMgr.Text(LanMgr.Section.Label, 243), booking.EndPrice > 0 ? -1 * booking.EndPrice : booking.EndPrice, booking.Tax, booking.TaxSign);
                    }
                    return;
                }
            }
            // Fully separate reports list every article, while the selected-separate filter lists
            // only products flagged with no tax and groups the others by tax rate.
            if (filter == ReportObj.REPORT_FILTER.fREPORT_SEPERATE || (filter == ReportObj.REPORT_FILTER.fREPORT_SELECTED_SEPERATE && booking.IsProdFlagExists(IProductConst.FLAG_NO_TAX))) {
                // A slip flagged as deleted but not cancelling passes both tests and gets a
                // positive line and a minus-prefixed line for the same booking.
                if (!IsFlagExists(IBonConst.FLAG_CANCELING))
                    init.Sum(booking.IdNo, booking.Name, booking.EndPrice, booking.Tax, booking.TaxSign );
                if(canceling)
                    init.Sum(booking.IdNo, "-" + booking.Name, booking.EndPrice, booking.Tax, booking.TaxSign);
            } else {
                if (!IsFlagExists(IBonConst.FLAG_CANCELING))
                    init.Sum("", String.Format(LanMgr.Text(LanMgr.Section.Info,74),booking.Tax.ToString(),tax != null ? tax.Name : ""), booking.EndPrice, booking.Tax, booking.TaxSign);
                if(canceling)
                    init.Sum("", String.Format("-" + LanMgr.Text(LanMgr.Section.Info, 102), booking.Tax.ToString(),tax != null ? tax.Name : ""), booking.EndPrice, booking.Tax, booking.TaxSign);
            }
            if (!IsFlagExists(IBonConst.FLAG_CANCELING))
                init.Sum("", LanMgr.Text(LanMgr.Section.Label, 53), booking.EndPrice, booking.Tax, booking.TaxSign);
            if(canceling)
                init.Sum("", "-"+LanMgr.Text(LanMgr.Section.Label, 53), booking.EndPrice, booking.Tax, booking.TaxSign);
        }

        /// <summary>
        /// Books the slip's total under a single payment key chosen by the first matching flag or
        /// state, in the order deleted, cancelling, invoice payment, order payment, cash or paid,
        /// card; intervalBon adds the per-interval keys and counters.
        /// </summary>
        public Report GetCashDeskReport(bool intervalBon, Report report, object obj) {
            if (obj != null) {
                int id = (int)obj;
                if (id > 0) {
                    if (id != EmployeeID)
                        return report;
                }
            }
            if (State == IBonConst.CloseState.None)
                return report;

            if (IsFlagExists(IBonConst.FLAG_DELETED))
                report.Add(ReportKey.BackMoney, Total);
            else if (IsFlagExists(IBonConst.FLAG_CANCELING))
                report.Add(ReportKey.Canceling, Total);
            else if (IsFlagExists(IBonConst.FLAG_INVOICE_PAYMENT)) {
                // The invoice payment and not-paid keys are filled only for interval reports,
                // while the open, written-off or paid invoice totals below are added for every
                // report.
                if (intervalBon) {
                    report.Add(ReportKey.InvoicePayment, Total);
                    if (State == IBonConst.CloseState.Canceled)
                        report.Add(ReportKey.NotPaidInvoice, Total);
                }
                AddInvoiceState(report, ReportKey.OpenTotalInvoice, ReportKey.NotPaidTotalInvoice, ReportKey.PaidTotalInvoice);
            } else if (IsFlagExists(IBonConst.FLAG_ORDER_PAYMENT)) {
                if (intervalBon) {
                    report.Add(ReportKey.OpenOrder, Total);
                    report.Add(ReportKey.OrderPayment, Total);
                }
                AddInvoiceState(report, ReportKey.OpenTotalOrder, ReportKey.NotPaidTotalOrder, ReportKey.PaidTotalOrder);
            } else if (State == IBonConst.CloseState.Cash || State == IBonConst.CloseState.Paid)
                report.Add(ReportKey.CashPayment, Total);
            else if (State == IBonConst.CloseState.Card)
                report.Add(ReportKey.CardPayment, Total);
            // Deleted and cancelled slips add no customer count and no product count.
            if (intervalBon && !IsFlagExists(IBonConst.FLAG_DELETED) && !IsFlagExists(IBonConst.FLAG_CANCELING)) {
                report.Add(ReportKey.Customers, 1);
                report.Add(ReportKey.Products, StatisticQuantity);
            }
            return report;
        }

        /// <summary>
        /// Rechnung (Nachkasse) noch offen, abgeschrieben oder bezahlt (mit Karte auch als Kartenzahlung).
        /// </summary>
        private void AddInvoiceState(Report report, ReportKey open, ReportKey writtenOff, ReportKey paid)
        {
            // A card payment is also booked under CardPayment; because Card is neither NotPaid nor
            // Canceled, the same total also lands in the paid key.
            if (State == IBonConst.CloseState.Card)
                report.Add(ReportKey.CardPayment, Total);
            if (State == IBonConst.CloseState.NotPaid)
                report.Add(open, Total);
            else if (State == IBonConst.CloseState.Canceled)
                report.Add(writtenOff, Total);
            else
                report.Add(paid, Total);
        }

        /// <summary>
        /// Creates the accumulator when null and skips slips that are deleted, cancelling or
        /// canceled; every remaining slip adds to the overall totals, and a matching positive
        /// employee or customer id adds it again to the nested Save totals.
        /// </summary>
        public Statistic GetStatistic(DateTime start, DateTime end, int comp, int cs, int cid, int eid, Statistic init) {
            if (init == null)
                init = new Statistic();
            if (IsFlagExists(IBonConst.FLAG_DELETED) || IsFlagExists(IBonConst.FLAG_CANCELING))
                return init;
            if (State == IBonConst.CloseState.Canceled) // storniert -> keine Statistik
                return init;
            init.Customer++;
            init.Sales += Total;
            init.Products += StatisticQuantity;
		    // Either match is enough; a slip that matches both is still added to Save only once.
		    if ((eid > 0 && EmployeeID == eid) || (cid >0 && CustomerID == cid)) {
                if (init.Save == null)
                    init.Save = new Statistic();
                init.Save.Customer++;
                init.Save.Sales += Total;
                init.Save.Products += StatisticQuantity;
            }
            return init;
        }

        /// <summary>
        /// Counts only invoice-payment slips: every one adds to Count and Sum, NotPaid ones also to
        /// Open and OpenSum, and those of a positive matching customer id are added again to the
        /// nested Save totals.
        /// </summary>
        public InvoiceStatistic GetStatistic(int cid, InvoiceStatistic init) {
            if (init == null)
                init = new InvoiceStatistic();
            if (!IsFlagExists(IBonConst.FLAG_INVOICE_PAYMENT))
                return init;
            if (cid > 0 && CustomerID == cid) {
                if (init.Save == null)
                    init.Save = new InvoiceStatistic();
                init.Save.Count++;
                init.Save.Sum += Total;
                if (State == IBonConst.CloseState.NotPaid) {
                    init.Save.Open++;
                    init.Save.OpenSum += Total;
                }
            }
            init.Count++;
            init.Sum += Total;
            if (State == IBonConst.CloseState.NotPaid) {
                init.Open++;
                init.OpenSum += Total;
            }
            return init;
        }

        /// <summary>
        /// Does the same as the invoice statistic, but for slips flagged as order payments.
        /// </summary>
        public OrderStatistic GetStatistic(int cid, OrderStatistic init) {
            if (init == null)
                init = new OrderStatistic();
            // Non-order slips return the accumulator untouched, apart from creating it when it was
            // null.
            if (!IsFlagExists(IBonConst.FLAG_ORDER_PAYMENT))
                return init;
            if (cid > 0 && CustomerID == cid) {
                if (init.Save == null)
                    init.Save = new OrderStatistic();
                init.Save.Count++;
                init.Save.Sum += Total;
                if (State == IBonConst.CloseState.NotPaid) {
                    init.Save.Open++;
                    init.Save.OpenSum += Total;
                }
            }
            init.Count++;
            init.Sum += Total;
            if (State == IBonConst.CloseState.NotPaid) {
                init.Open++;
                init.OpenSum += Total;
            }
            return init;
        }
        #endregion
    }
}

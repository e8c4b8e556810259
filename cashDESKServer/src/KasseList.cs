/*
 * Maps one row of tCashStation to a CashStation and the station rows of one company to a
 * KasseList. Init reads the columns from an ODBC reader, and InsertCommand and UpdateCommand write
 * the same fields back as SQL text. The Set helpers call SetChanged only when a value really
 * changes. The bon, message and PLU lists are created on first access and registered with
 * AddChild. CloseCurrentSession locks the lists and the station, writes a tSession row with credit
 * and the computed debit, archives bons and messages, and then starts a new period and saves.
 * KasseList loads every station of its company and passes statistics requests to each one, handing
 * the same accumulator from station to station.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Globalization;
using cashDESKi;

namespace cashDESKServer
{
    /// <summary>
    /// Ein Kassenplatz einer Filiale (tCashStation) mit Bons, Nachrichten, PLU-Liste und Sitzungsbenutzern.
    /// </summary>
    class CashStation : DBO, ICashStation
    {
        /// <summary>
        /// Stays null until the first GetBonList call, which builds the list with the station's
        /// Dbid at that moment.
        /// </summary>
        private BonList bonList;
        private KasseMsgList msgList;
        private FavoritesList pluList;
        /// <summary>
        /// Guarded by locking the list itself. AddSessionUser removes earlier entries of the same
        /// name before it adds, so each username appears at most once.
        /// </summary>
        private readonly List<SessionUser> sessionUsers = new List<SessionUser>();

        public bool Inactive { get; internal set; }
        public string Name { get; private set; }
        public string Description { get; private set; }
        public string IP { get; private set; }
        public int Warnlimit { get; private set; }
        public int CompanyID { get; private set; }
        public int SignatureID { get; private set; }
        public string PrinterName { get; private set; }
        public string PrinterName2 { get; private set; }
        public string UserDisplayName { get; private set; }
        public string CashDrawerName { get; private set; }
        public string BonHeader { get; private set; }
        public string BonFooter { get; private set; }
        public string BonPrefix { get; private set; }
        public string BonCookPrefix { get; private set; }
        public int SettingsFlag { get; private set; }
        /// <summary>
        /// The last issued bon number. GetNextSlipCounter advances it and stores it.
        /// </summary>
        public int SlipCounter { get; private set; }
        /// <summary>
        /// Start of the current accounting period, which Debit uses as its lower bound. A new
        /// station starts at its construction time, and a row with an empty cClosed starts at 1 Jan
        /// 1900.
        /// </summary>
        public DateTime ClosedTime { get; private set; }
        public float ChangeMoney { get; private set; }
        public int EmployeeID { get; private set; }
        public float Credit { get; private set; }

        /// <summary>Wechselgeld und Bareinnahmen weniger Rückzahlungen seit dem letzten Kassenabschluss (Soll), wie der Abschlussbon es rechnet.</summary>
        public float Debit
        {
            get
            {
                // Each read builds a fresh report from the bon list. Example: ChangeMoney 100,
                // cash payments 250 and back money 20 give a Debit of 330.
                Report report = GetBonList().GetCashDeskReport(ClosedTime, DateTime.Now, null, null);
                return ChangeMoney + report.Get(ReportKey.CashPayment) - report.Get(ReportKey.BackMoney);
            }
        }

        /// <summary>Ist (Credit) weniger Soll (Debit).</summary>
        public float Different
        {
            // Example: with Credit 325 and Debit 330 the result is -5. It is negative whenever the
            // counted credit is below the expected amount.
            get { return Credit - Debit; }
        }

        public CashStation(DBO parent, int companyID)
            : base(parent)
        {
            CompanyID = companyID;
            // Empty strings rather than null, because Set calls oldValue.Equals and Q calls
            // Replace, and both would throw on null.
            Name = Description = IP = PrinterName = PrinterName2 = UserDisplayName = CashDrawerName = "";
            BonHeader = BonFooter = BonPrefix = BonCookPrefix = "";
            ClosedTime = DateTime.Now;
        }

        public CashStation(DBO parent, OdbcDataReader reader)
            : base(parent, reader)
        {
            // The base constructor also receives the reader; Init here fills every column-backed
            // property.
            Init(reader);
        }

        protected override string Table
        {
            get { return "tCashStation"; }
        }

        private static string Q(string value)
        {
            // Doubles single quotes so the text can sit inside a quoted SQL literal: O'Hara
            // becomes O''Hara. A null argument throws.
            return value.Replace("'", "''");
        }

        private static string Money(float value)
        {
            // The invariant culture keeps a dot as the decimal separator whatever the server
            // locale is. Example: 12.5f becomes "12.50".
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        protected override string InsertCommand
        {
            get
            {
                // The argument index must match the column position. PrinterName2 goes to cScanner
                // and BonCookPrefix to cCookText. ClosedTime is sent as day-first text in the form
                // dd.MM.yyyy HH:mm:ss.
                return string.Format("insert into {0} (cID_tCompany, cName, cDesc, cIp, cWarnlimit, cID_tSignature, cPrinter, cScanner, cUserDisplay, "
                    + "cCashDrawer, cBonHeader, cBonFooter, cPrefix, cFlag, cSFlag, cSlipCounter, cClosed, cChangeMoney, cCredit, cID_tEmployee, cCookText) "
                    + "values ({1}, '{2}', '{3}', '{4}', {5}, {6}, '{7}', '{8}', '{9}', '{10}', '{11}', '{12}', '{13}', {14}, {15}, {16}, "
                    + "'{17:dd.MM.yyyy HH:mm:ss}', {18}, {19}, {20}, '{21}')",
                    Table, CompanyID, Q(Name), Q(Description), Q(IP), Warnlimit, SignatureID, Q(PrinterName), Q(PrinterName2), Q(UserDisplayName),
                    Q(CashDrawerName), Q(BonHeader), Q(BonFooter), Q(BonPrefix), Flag, SettingsFlag, SlipCounter, ClosedTime,
                    Money(ChangeMoney), Money(Credit), EmployeeID, Q(BonCookPrefix));
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                // Uses the same field mapping as InsertCommand, with Dbid added for the where
                // clause. A new column has to be added to both commands.
                return string.Format("update {0} set cID_tCompany={1}, cName='{2}', cDesc='{3}', cIp='{4}', cWarnlimit={5}, cID_tSignature={6}, "
                    + "cPrinter='{7}', cScanner='{8}', cUserDisplay='{9}', cCashDrawer='{10}', cBonHeader='{11}', cBonFooter='{12}', cPrefix='{13}', "
                    + "cFlag={14}, cSFlag={15}, cSlipCounter={16}, cClosed='{17:dd.MM.yyyy HH:mm:ss}', cChangeMoney={18}, cCredit={19}, "
                    + "cID_tEmployee={20}, cCookText='{21}' where cID={22}",
                    Table, CompanyID, Q(Name), Q(Description), Q(IP), Warnlimit, SignatureID, Q(PrinterName), Q(PrinterName2), Q(UserDisplayName),
                    Q(CashDrawerName), Q(BonHeader), Q(BonFooter), Q(BonPrefix), Flag, SettingsFlag, SlipCounter, ClosedTime,
                    Money(ChangeMoney), Money(Credit), EmployeeID, Q(BonCookPrefix), Dbid);
            }
        }

        /// <summary>
        /// Empty column text, which is what a database null gives through ToString, yields 0.
        /// Anything else goes through Convert.ToInt32, which throws on non-numeric text.
        /// </summary>
        private static int ReadInt(OdbcDataReader reader, string column)
        {
            string value = reader[column].ToString();
            return value.Length == 0 ? 0 : Convert.ToInt32(value);
        }

        private static float ReadMoney(OdbcDataReader reader, string column)
        {
            string value = reader[column].ToString();
            // Convert.ToDecimal parses with the current culture, and the result is then narrowed
            // to float.
            return value.Length == 0 ? 0f : (float)Convert.ToDecimal(value);
        }

        protected override void Init(OdbcDataReader reader)
        {
            CompanyID = ReadInt(reader, "cID_tCompany");
            Name = reader["cName"].ToString();
            Description = reader["cDesc"].ToString();
            IP = reader["cIp"].ToString();
            Warnlimit = ReadInt(reader, "cWarnlimit");
            SignatureID = ReadInt(reader, "cID_tSignature");
            PrinterName = reader["cPrinter"].ToString();
            PrinterName2 = reader["cScanner"].ToString();
            UserDisplayName = reader["cUserDisplay"].ToString();
            CashDrawerName = reader["cCashDrawer"].ToString();
            BonHeader = reader["cBonHeader"].ToString();
            BonFooter = reader["cBonFooter"].ToString();
            BonPrefix = reader["cPrefix"].ToString();
            Flag = ReadInt(reader, "cFlag");
            SettingsFlag = ReadInt(reader, "cSFlag");
            SlipCounter = ReadInt(reader, "cSlipCounter");
            string closed = reader["cClosed"].ToString();
            // With an empty closing time, Debit and the reports then cover every bon since 1900.
            ClosedTime = closed.Length == 0 ? new DateTime(1900, 1, 1) : Convert.ToDateTime(closed);
            ChangeMoney = ReadMoney(reader, "cChangeMoney");
            Credit = ReadMoney(reader, "cCredit");
            EmployeeID = ReadInt(reader, "cID_tEmployee");
            BonCookPrefix = reader["cCookText"].ToString();
        }

        /// <summary>Eine mit einer neuen Filiale angelegte Zeile erhält deren dbid erst beim Speichern.</summary>
        protected override void Write()
        {
            // Before writing, a station still holding CompanyID 0 takes the Dbid of its list's
            // owner, which may have been assigned only after the station was created.
            if (CompanyID == 0 && Parent != null && Parent.Parent != null)
                CompanyID = Parent.Parent.Dbid;
            base.Write();
        }

        #region Sitzungsbenutzer
        public int GetSessionUserCount()
        {
            lock (sessionUsers)
                return sessionUsers.Count;
        }

        public SessionUser GetSessionUser(string user)
        {
            // Matches Username exactly and case-sensitively, and returns null when there is no
            // match.
            lock (sessionUsers)
                return sessionUsers.Find(u => u.Username.Equals(user));
        }

        public SessionUser GetSessionUser(int index)
        {
            // The lock is released between calls, so the count read by a caller may be out of
            // date. An index that is out of range throws.
            lock (sessionUsers)
                return sessionUsers[index];
        }

        public void KeyPrinted(string user)
        {
            // A user without a session is ignored.
            SessionUser su = GetSessionUser(user);
            if (su != null)
                su.Printed = true;
        }

        public int AddSessionUser(string user, string pwd)
        {
            lock (sessionUsers)
            {
                // A new login for the same name replaces the old session and returns the new
                // session password.
                sessionUsers.RemoveAll(u => u.Username.Equals(user));
                SessionUser su = new SessionUser(user, pwd);
                sessionUsers.Add(su);
                return su.SessionPwd;
            }
        }
        #endregion

        private string Set(Guid clientID, string oldValue, string value, int max)
        {
            // Null becomes empty before CheckMaxSign is applied with the column limit. SetChanged
            // runs only when that result differs from the stored value.
            value = CheckMaxSign(value ?? "", max);
            if (!oldValue.Equals(value))
                SetChanged(clientID);
            return value;
        }

        private int Set(Guid clientID, int oldValue, int value)
        {
            if (oldValue != value)
                SetChanged(clientID);
            return value;
        }

        /// <summary>
        /// The limits passed are 40 for name and IP, 200 for description, header and footer, and 20
        /// for the device names and prefixes.
        /// </summary>
        public void SetName(Guid clientID, string name) { Name = Set(clientID, Name, name, 40); }
        public void SetDescription(Guid clientID, string desc) { Description = Set(clientID, Description, desc, 200); }
        public void SetIP(Guid clientID, string ip) { IP = Set(clientID, IP, ip, 40); }
        public void SetWarnlimit(Guid clientID, int limit) { Warnlimit = Set(clientID, Warnlimit, limit); }
        /// <summary>
        /// Changing CompanyID also changes which KasseList loads this row, since SelectCommand
        /// filters on cID_tCompany.
        /// </summary>
        public void SetFilialeID(Guid clientID, int id) { CompanyID = Set(clientID, CompanyID, id); }
        public void SetSignatureID(Guid clientID, int id) { SignatureID = Set(clientID, SignatureID, id); }
        public void SetPrinterName(Guid clientID, string printer) { PrinterName = Set(clientID, PrinterName, printer, 20); }
        public void SetPrinterName2(Guid clientID, string scanner) { PrinterName2 = Set(clientID, PrinterName2, scanner, 20); }
        public void SetUserDisplayName(Guid clientID, string userDisplay) { UserDisplayName = Set(clientID, UserDisplayName, userDisplay, 20); }
        public void SetCashDrawerName(Guid clientID, string cashDrawer) { CashDrawerName = Set(clientID, CashDrawerName, cashDrawer, 20); }
        public void SetBonHeader(Guid clientID, string header) { BonHeader = Set(clientID, BonHeader, header, 200); }
        public void SetBonFooter(Guid clientID, string footer) { BonFooter = Set(clientID, BonFooter, footer, 200); }
        public void SetBonPrefix(Guid clientID, string prefix) { BonPrefix = Set(clientID, BonPrefix, prefix, 20); }
        public void SetBonCookPrefix(Guid clientID, string prefix) { BonCookPrefix = Set(clientID, BonCookPrefix, prefix, 20); }
        public void SetSFlag(Guid clientID, int flag) { SettingsFlag = Set(clientID, SettingsFlag, flag); }
        public void SetEmployeeID(Guid clientID, int id) { EmployeeID = Set(clientID, EmployeeID, id); }

        public bool IsSFlagExists(int flag)
        {
            // True when any bit of flag is set. Example: SettingsFlag 0b0101 with flag 0b0110
            // gives true.
            return (SettingsFlag & flag) != 0;
        }

        public void SetClosedTime(Guid clientID, DateTime obj)
        {
            // SetChanged runs before the new value is stored, and only when the value differs.
            if (!ClosedTime.Equals(obj))
            {
                SetChanged(clientID);
                ClosedTime = obj;
            }
        }

        public void SetChangeMoney(Guid clientID, float value)
        {
            // This is an exact float comparison, so any difference counts as a change.
            if (ChangeMoney != value)
            {
                SetChanged(clientID);
                ChangeMoney = value;
            }
        }

        public void SetCredit(Guid clientID, float value)
        {
            if (Credit != value)
            {
                SetChanged(clientID);
                Credit = value;
            }
        }

        /// <summary>Nächste Bonnummer (nach MAX_BON_NR wieder 1), sofort gespeichert.</summary>
        public int GetNextSlipCounter(Guid clientID)
        {
            // Locking the station keeps concurrent callers from getting the same number. Once
            // MAX_BON_NR is reached the next number is 1. A station without a Dbid keeps the
            // counter only in memory, where InsertCommand later picks it up.
            lock (this)
            {
                SlipCounter = SlipCounter >= IBonConst.MAX_BON_NR ? 1 : SlipCounter + 1;
                if (Dbid > 0)
                    Database.ExecuteSQL(string.Format("update {0} set cSlipCounter={1} where cID={2}", Table, SlipCounter, Dbid));
                return SlipCounter;
            }
        }

        public IBonList GetBonList()
        {
            if (bonList == null)
            {
                // Keyed by the Dbid current at first access; the same list is then returned for
                // the station's lifetime.
                bonList = new BonList(this, Dbid);
                AddChild(bonList);
            }
            return bonList;
        }

        public ICashStationMsgList GetMsgList()
        {
            if (msgList == null)
            {
                msgList = new KasseMsgList(this, Dbid);
                AddChild(msgList);
            }
            return msgList;
        }

        public IFavoritesList GetPLUList()
        {
            if (pluList == null)
            {
                pluList = new FavoritesList(this, Dbid);
                AddChild(pluList);
            }
            return pluList;
        }

        /// <summary>
        /// Kassenabschluss: Sitzung in tSession, abgeschlossene Bons und Nachrichten ins Archiv, neuer Zeitraum.
        /// </summary>
        public void CloseCurrentSession(Guid clientID)
        {
            // A single timestamp serves as the session date, the new period start and the archive
            // cutoff, so all three match.
            DateTime now = DateTime.Now;
            // archived is only what the client holds
            ((BonList)GetBonList()).LockObj(clientID);
            ((KasseMsgList)GetMsgList()).LockObj(clientID);
            LockObj(clientID);
            // Debit is computed here, while ClosedTime still marks the period start. After
            // SetClosedTime(now) the range would be empty. cCreated receives the old period start,
            // and cDate and cClosed both receive now.
            Database.ExecuteSQL(string.Format("insert into tSession (cID_tCashStation, cDate, cChangeMoney, cCredit, cDebit, cID_tEmployee, cCreated, cClosed, cChangeMoney2, cFlag) "
                + "values ({0}, '{1:dd.MM.yyyy HH:mm:ss}', {2}, {3}, {4}, {5}, '{6:dd.MM.yyyy HH:mm:ss}', '{1:dd.MM.yyyy HH:mm:ss}', 0, 0)",
                Dbid, now, Money(ChangeMoney), Money(Credit), Money(Debit), EmployeeID, ClosedTime));
            ((BonList)GetBonList()).ArchiveClosedBons(clientID, now);
            ((KasseMsgList)GetMsgList()).ArchiveMessages(clientID, now);
            // Opens a new period at now, clears credit and change money, and stores the station
            // with Save.
            SetClosedTime(clientID, now);
            SetCredit(clientID, 0f);
            SetChangeMoney(clientID, 0f);
            Save(clientID);
        }

        #region IReportPrintable, IStatistic
        public object[] GetReportData(ReportObj.REPORT_TYPE type, ReportObj.REPORT_FILTER filter, DateTime beginn, DateTime end, object obj)
        {
            return GetBonList().GetReportData(type, filter, beginn, end, obj);
        }

        public ReportObjHashtable GetReportData(ReportObj.REPORT_TYPE type, ReportObj.REPORT_FILTER filter, DateTime beginn, DateTime end, object obj, ReportObjHashtable init)
        {
            return GetBonList().GetReportData(type, filter, beginn, end, obj, init);
        }

        public Report GetCashDeskReport(DateTime start, DateTime end, Report report, object obj)
        {
            // Adds the station's ChangeMoney on top of the report the bon list returns.
            report = GetBonList().GetCashDeskReport(start, end, report, obj);
            report.Add(ReportKey.ChangeMoney, ChangeMoney);
            return report;
        }

        public Statistic GetStatistic(DateTime start, DateTime end, int comp, int cs, int cid, int eid, Statistic init)
        {
            // A filter of 0 means any. When the company or station does not match, init comes back
            // unchanged, or a new Statistic if init is null, so a caller looping over stations
            // keeps its accumulator.
            if ((comp != 0 && comp != CompanyID) || (cs != 0 && cs != Dbid))
                return init ?? new Statistic();
            return ((IStatistic)GetBonList()).GetStatistic(start, end, comp, cs, cid, eid, init);
        }

        /// <summary>Wechselgeld und Differenzen der Kassenabschlüsse (tSession) im Zeitraum.</summary>
        public DiffStatistic GetStatistic(DateTime start, DateTime end, int cs, DiffStatistic init)
        {
            if (init == null)
                init = new DiffStatistic();
            if (cs != 0 && cs != Dbid)
                return init;
            // Sums every tSession row of this station whose cDate lies between start and end,
            // inclusive as in SQL between. Example: sessions with credit 100 and debit 95, then
            // credit 50 and debit 52, add 5 + (-2) = 3 to Different.
            using (OdbcDataReader reader = Database.QuerySQL(string.Format(
                "select cChangeMoney, cCredit, cDebit from tSession where (cID_tCashStation={0}) and (cDate between '{1:dd.MM.yyyy HH:mm:ss}' and '{2:dd.MM.yyyy HH:mm:ss}')",
                Dbid, start, end)))
            {
                while (reader.Read())
                {
                    init.ChangeMoney += ReadMoney(reader, "cChangeMoney");
                    init.Different += ReadMoney(reader, "cCredit") - ReadMoney(reader, "cDebit");
                }
            }
            return init;
        }

        public InvoiceStatistic GetStatistic(int cid, InvoiceStatistic init)
        {
            return ((IStatistic)GetBonList()).GetStatistic(cid, init);
        }

        public OrderStatistic GetStatistic(int cid, OrderStatistic init)
        {
            return ((IStatistic)GetBonList()).GetStatistic(cid, init);
        }
        #endregion
    }

    /// <summary>
    /// Die Kassenplätze einer Filiale.
    /// </summary>
    class KasseList : DBOList, IKasseList
    {
        public int CompanyID { get; private set; }

        /// <summary>
        /// Only a positive company id triggers a read. With 0 the list stays empty, and
        /// CreateElement fills in the id later.
        /// </summary>
        public KasseList(DBO parent, int companyID)
            : base(parent)
        {
            CompanyID = companyID;
            if (companyID > 0)
                Read();
        }

        protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
        {
            int modifier = 0;
            // Only the name mode compares. Every other mode treats all stations as equal, and
            // descending order just negates the result.
            if (sortMode == IDBC.SortMode.Name)
                modifier = ((ICashStation)obj_1).Name.CompareTo(((ICashStation)obj_2).Name);
            return ascending ? modifier : -modifier;
        }

        protected override string Table
        {
            get { return "tCashStation"; }
        }

        protected override string SelectCommand
        {
            // Loads only rows with cID > 0 that belong to this company.
            get { return string.Format("select * from {0} where (cID>0) and (cID_tCompany={1})", Table, CompanyID); }
        }

        protected override void Init(OdbcDataReader reader)
        {
            AddChild(new CashStation(this, reader));
        }

        protected override CallbackInfo GetCallbackInfo()
        {
            return new CallbackInfo(CallbackInfoID.CID_KASSELIST_UPDATE);
        }

        public override IDBO CreateElement(Guid clientID)
        {
            // A list built with company 0 takes its parent's Dbid at the first creation. The new
            // station is marked as created and added as a child.
            if (CompanyID == 0 && Parent != null)
                CompanyID = Parent.Dbid;
            CashStation cs = new CashStation(this, CompanyID);
            cs.SetCreated(clientID);
            AddChild(cs);
            return cs;
        }

        public ICashStation SearchCashDesk(string ip)
        {
            // Returns the first station whose IP matches exactly, so with duplicate IPs the first
            // wins. Returns null when none matches.
            for (int i = 0; i < Count; i++)
            {
                ICashStation cs = (ICashStation)this[i];
                if (cs.IP.Equals(ip))
                    return cs;
            }
            return null;
        }

        /// <summary>Archiviert die abgeschlossenen Bons aller Kassenplätze bis start.</summary>
        public void ClearTo(Guid id, DateTime start)
        {
            for (int i = 0; i < Count; i++)
            {
                // For each station the bon list is locked, bons closed up to start are archived,
                // and the lock is released only if nothing changed. A changed list stays locked by
                // id.
                BonList bons = (BonList)((ICashStation)this[i]).GetBonList();
                bons.LockObj(id);
                bons.ArchiveClosedBons(id, start);
                if (!bons.ChildChanged)
                    bons.UnlockObj(id);
            }
        }

        public Statistic GetStatistic(DateTime start, DateTime end, int comp, int cs, int cid, int eid, Statistic init)
        {
            // Each station receives the accumulator and returns it updated for the next one.
            if (init == null)
                init = new Statistic();
            for (int i = 0; i < Count; i++)
                init = ((IStatistic)this[i]).GetStatistic(start, end, comp, cs, cid, eid, init);
            return init;
        }

        public DiffStatistic GetStatistic(DateTime start, DateTime end, int cs, DiffStatistic init)
        {
            if (init == null)
                init = new DiffStatistic();
            for (int i = 0; i < Count; i++)
                init = ((IStatistic)this[i]).GetStatistic(start, end, cs, init);
            return init;
        }

        public InvoiceStatistic GetStatistic(int cid, InvoiceStatistic init)
        {
            if (init == null)
                init = new InvoiceStatistic();
            for (int i = 0; i < Count; i++)
                init = ((IStatistic)this[i]).GetStatistic(cid, init);
            return init;
        }

        public OrderStatistic GetStatistic(int cid, OrderStatistic init)
        {
            if (init == null)
                init = new OrderStatistic();
            for (int i = 0; i < Count; i++)
                init = ((IStatistic)this[i]).GetStatistic(cid, init);
            return init;
        }
    }
}

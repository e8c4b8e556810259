/*
 * Represents one register session stored in table tSession, with its cash station, employee,
 * creation and closing time, and the amounts for change money, credit and debit. The object is
 * read from an ODBC row, written back through the generated insert or update statement, copied
 * into an archive table with ArchiveCommand, or rebuilt from an exported string array. Write fills
 * in the station id from the grandparent cash station when it is missing, and it refuses to save
 * without one. Among the statistics overloads, only the DiffStatistic one adds anything: the
 * change money and the credit-minus-debit difference of sessions closed in a given period.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
  class Session : DBO, ISession
  {
    #region Private Attribute

    #endregion

    #region Public Properties

    /// <summary>
    /// Set to true only for objects rebuilt from an export array and to false after a database row
    /// is read; a session built under a parent keeps the default false.
    /// </summary>
    public bool IsArchive
    {
      get;
      set;
    }

    public int KasseID
    {
      get;
      private set;
    }

    public int EmployeeID
    {
      get;
      private set;
    }

    public DateTime CreateTime
    {
      get;
      private set;
    }

    public DateTime ClosedTime
    {
      get;
      private set;
    }

    /// <summary>
    /// auszuzahlender Betrag
    /// Ausgang
    /// der Endbetrag
    /// </summary>
    public float ChangeMoney
    {
      get;
      private set;
    }

    /// <summary>
    /// Ausgang
    /// der gegebenen Betrag
    /// </summary>
    public float ChangeMoney2
    {
      get;
      private set;
    }

    /// <summary>
    /// TotalBetrag aller Einnahmen
    /// jeglicher Art
    /// </summary>
    public float Credit
    {
      get;
      private set;
    }

    public float Debit
    {
      get;
      private set;
    }

    public int CashStationID
    {
      get { return KasseID; }
    }

    /// <summary>
    /// Credit minus Debit: Credit 120.50 and Debit 100.00 give 20.50, and a negative result means
    /// debits are larger than credits.
    /// </summary>
    public float Different
    {
      get
      {
        return Credit - Debit;
      }
    }
    #endregion

    #region Public Method

    public Session(DBO parent)
      : base(parent)
    {
      // A new session takes the current time as CreateTime and 1 January 1900 as ClosedTime;
      // InsertCommand writes that value into both cClosed and cDate until SetClosedTime changes
      // it.
      CreateTime = DateTime.Now;
      ClosedTime = new DateTime(1900, 1, 1);
    }

    public Session(DBO parent, int dbid)
      : base(parent, dbid)
    {
      Read();
    }

    public Session(DBO parent, OdbcDataReader reader)
      : base(parent, reader)
    {
      Init(reader);
    }

    public Session(string[] import)
      : base(null)
    {
      // Import objects have no parent and are flagged as archive; an array with fewer than eight
      // entries leaves every field at its default.
      IsArchive = true;
      FromImportString(import);
    }
    #endregion

    #region DBO Methods

    protected override string Table
    {
      get
      {
        return "tSession";
      }
    }

    protected override string InsertCommand
    {
      get
      {
        // Format item 4 (ClosedTime) is used twice, for cClosed and cDate. Amounts use en-US with
        // two decimals, so the separator is always a point, and dates are quoted as day.month.year
        // with time.
        return string.Format("insert into {0} (cID_tCashStation, cID_tEmployee, cCreated,cClosed, cChangeMoney, cChangeMoney2, cCredit, cFlag, cDate, cDebit) values ({1},{2},'{3:dd.MM.yyyy HH:mm:ss}','{4:dd.MM.yyyy HH:mm:ss}',{5},{6},{7},{8},'{4:dd.MM.yyyy HH:mm:ss}',{9})",
          Table, KasseID, EmployeeID, CreateTime, ClosedTime, ChangeMoney.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")), ChangeMoney2.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")), Credit.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")), Flag, Debit.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")));
      }
    }

    protected override string UpdateCommand
    {
      get
      {
        // The argument order differs from the column order: Dbid is item 9 and Debit is item 10.
        // As in the insert, cDate is set from ClosedTime.
        return string.Format("update {0} set cID_tCashStation={1}, cID_tEmployee={2}, cCreated='{3:dd.MM.yyyy HH:mm:ss}', cClosed='{4:dd.MM.yyyy HH:mm:ss}', cChangeMoney={5}, cChangeMoney2={6}, cCredit={7}, cFlag={8}, cDate='{4:dd.MM.yyyy HH:mm:ss}', cDebit={10} where cID={9}",
          Table, KasseID, EmployeeID, CreateTime, ClosedTime, ChangeMoney.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")), ChangeMoney2.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")), Credit.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")), Flag, Dbid, Debit.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")));
      }
    }

    /// <summary>
    /// Kopie mit derselben ID ins Archiv
    /// </summary>
    protected override string ArchiveCommand
    {
      get
      {
        // The archive row keeps the same cID and carries only the station, ClosedTime as cDate,
        // change money, credit and debit; the invariant culture gives the same point separator as
        // en-US.
        return string.Format("insert into {0} (cID, cID_tCashStation, cDate, cChangeMoney, cCredit, cDebit) values ({1},{2},'{3:dd.MM.yyyy HH:mm:ss}',{4},{5},{6})",
          Table, Dbid, KasseID, ClosedTime, ChangeMoney.ToString("0.00", CultureInfo.InvariantCulture), Credit.ToString("0.00", CultureInfo.InvariantCulture), Debit.ToString("0.00", CultureInfo.InvariantCulture));
      }
    }

    protected override void Init(OdbcDataReader reader)
    {
      // These columns are required, since an empty value makes the conversion throw. ClosedTime is
      // read from cDate, not from cClosed.
      KasseID = Convert.ToInt32(reader["cID_tCashStation"].ToString());
      ClosedTime = Convert.ToDateTime(reader["cDate"].ToString());
      ChangeMoney = (float)Convert.ToDecimal(reader["cChangeMoney"].ToString());
      Credit = (float)Convert.ToDecimal(reader["cCredit"].ToString());
      // cDebit may be empty, and then it reads as 0.
      Debit = ReadMoney(reader, "cDebit");
      for (int i = 0; i < reader.FieldCount; i++)
      {
        string value = reader[i].ToString();
        // An empty value is switched on the empty string, which matches no case, so that optional
        // column keeps the property's current value instead of failing to convert.
        switch (value.Length == 0 ? "" : reader.GetName(i))
        {
          case "cID_tEmployee": EmployeeID = Convert.ToInt32(value); break;
          case "cCreated": CreateTime = Convert.ToDateTime(value); break;
          case "cChangeMoney2": ChangeMoney2 = (float)Convert.ToDecimal(value); break;
          case "cFlag": Flag = Convert.ToInt32(value); break;
        }
      }
      IsArchive = false;
    }

    private static float ReadMoney(OdbcDataReader reader, string column)
    {
      string value = reader[column].ToString();
      // An empty string gives 0; any other text goes through Convert.ToDecimal in the current
      // culture.
      return value.Length == 0 ? 0f : (float)Convert.ToDecimal(value);
    }

    /// <summary>
    /// Objektdaten zum Server senden
    /// </summary>
    protected override void Write()
    {
      // A session's parent is its list, so Parent.Parent is the owning cash station when there is
      // one; its id is copied only when none was set.
      if (KasseID == 0 && Parent.Parent is CashStation)
      {
        KasseID = Parent.Parent.Dbid;
      }
      // Without a station id the save is logged and stopped with error 110006 before base.Write
      // runs.
      if (KasseID == 0)
      {
        CashDeskException e = new CashDeskException(110006,
          LanMgr.ErrorMessage(110006, "cash station dbid"));

        LogMgr.Error("Daten können nicht gespeichert werden.", e);
        throw e;
      }
      base.Write();
    }

    #endregion

    #region Archive Methods

    /// <summary>
    /// Header für einen Export
    /// </summary>
    public string[] GetExportHeader()
    {
      List<string> list = new List<string>();

      // Eight labels, one for each column that ToExportString produces.
      list.Add(LanMgr.Text(LanMgr.Section.Label, 87));
      list.Add(LanMgr.Text(LanMgr.Section.Label, 87));
      list.Add(LanMgr.Text(LanMgr.Section.Label, 87));
      list.Add(LanMgr.Text(LanMgr.Section.Label, 95));
      list.Add(LanMgr.Text(LanMgr.Section.Label, 96));
      list.Add(LanMgr.Text(LanMgr.Section.Label, 88));
      list.Add(LanMgr.Text(LanMgr.Section.Label, 122));
      list.Add(LanMgr.Text(LanMgr.Section.Label, 87));

      return list.ToArray();
    }

    /// <summary>
    /// Serialisierung in ein String-Array
    /// </summary>
    public string[] ToExportString()
    {
      List<string> list = new List<string>();

      // FromImportString reads the columns back by index in this order; ChangeMoney2 and Debit are
      // not exported, so they stay 0 after an import.
      list.Add(Dbid.ToString());
      list.Add(KasseID.ToString());
      list.Add(EmployeeID.ToString());
      list.Add(String.Format("{0:dd.MM.yyyy HH:mm:ss}", CreateTime));
      list.Add(String.Format("{0:dd.MM.yyyy HH:mm:ss}", ClosedTime));
      list.Add(ChangeMoney.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")));
      list.Add(Credit.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")));
      list.Add(Flag.ToString());
      return list.ToArray();
    }

    /// <summary>
    /// Objekt aus einem String herstellen
    /// </summary>
    /// <param name="import">Import-String</param>
    public void FromImportString(string[] import)
    {
      if (import.Length >= 8)
      {
        // Positions 0 to 7 match ToExportString, and the Dbid comes from the export, so the
        // rebuilt object keeps its id.
        Dbid = Convert.ToInt32(import[0]);
        KasseID = Convert.ToInt32(import[1]);
        EmployeeID = Convert.ToInt32(import[2]);
        CreateTime = Convert.ToDateTime(import[3]);
        ClosedTime = Convert.ToDateTime(import[4]);
        ChangeMoney = (float)Convert.ToDecimal(import[5], CultureInfo.CreateSpecificCulture("en-US"));
        Credit = (float)Convert.ToDecimal(import[6], CultureInfo.CreateSpecificCulture("en-US"));
        Flag = Convert.ToInt32(import[7]);
      }
    }

    public object[] GetReportData(ReportObj.REPORT_TYPE type,
      ReportObj.REPORT_FILTER filter, int bonFlag, int bookingFlag,
      DateTime beginn, DateTime end, object obj)
    {
      ArrayList list = new ArrayList();

      // The report rows are the values of a hashtable filled by the other overload; they are
      // sorted with ReportObjComparer and returned as an array.
      list.AddRange(GetReportData(type, filter, bonFlag, bookingFlag, beginn, end, obj, new ReportObjHashtable()).Values);
      list.Sort(new ReportObjComparer());
      return list.ToArray();
    }

    public ReportObjHashtable GetReportData(ReportObj.REPORT_TYPE type, ReportObj.REPORT_FILTER filter, int bonFlag, int bookingFlag, DateTime beginn, DateTime end, object obj, ReportObjHashtable init)
    {
      if (this.Dbid == 0)
      {
        return init;
      }

      return init;
    }

    #endregion

    #region Public Set Methods

    public void SetCashStationID(Guid clientID, int id)
    {
      // Each setter marks the object changed only when the value actually differs, and float
      // values are compared exactly.
      if (KasseID != id) { SetChanged(clientID); KasseID = id; }
    }

    public void SetClosedTime(Guid clientID, DateTime time)
    {
      if (ClosedTime != time) { SetChanged(clientID); ClosedTime = time; }
    }

    public void SetChangeMoney(Guid clientID, float value)
    {
      if (ChangeMoney != value) { SetChanged(clientID); ChangeMoney = value; }
    }

    public void SetCredit(Guid clientID, float value)
    {
      if (Credit != value) { SetChanged(clientID); Credit = value; }
    }

    public void SetDebit(Guid clientID, float value)
    {
      if (Debit != value) { SetChanged(clientID); Debit = value; }
    }

    #endregion

    #region IStatistic

    public Statistic GetStatistic(DateTime start, DateTime end, int comp, int cs, int cid, int eid, Statistic init)
    {
      // Returns the given statistic unchanged, or a new empty one when it is null.
      return init ?? new Statistic();
    }

    public DiffStatistic GetStatistic(DateTime start, DateTime end, int cs, DiffStatistic init)
    {
      if (init == null)
        init = new DiffStatistic();
      // A cs of 0 selects every station, and the period, tested against ClosedTime, includes both
      // ends. With ChangeMoney 50, Credit 120 and Debit 100, this adds 50 to ChangeMoney and 20 to
      // Different.
      if ((cs == 0 || cs == KasseID) && ClosedTime >= start && ClosedTime <= end)
      {
        init.ChangeMoney += ChangeMoney;
        init.Different += Different;
      }
      return init;
    }

    public InvoiceStatistic GetStatistic(int cid, InvoiceStatistic init)
    {
      return init ?? new InvoiceStatistic();
    }

    public OrderStatistic GetStatistic(int cid, OrderStatistic init)
    {
      return init ?? new OrderStatistic();
    }

    #endregion
  }
}

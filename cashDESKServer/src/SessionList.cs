/*
 * Keeps the sessions of one cash station, loaded from tSession with a select limited to that
 * station and to positive ids. New sessions are created as children, and sessions closed up to a
 * given time can be moved into monthly archives. The DiffStatistic overload sums change money and
 * differences across all loaded sessions by passing one statistic object through each session.
 */
using System;
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
  class SessionList : DBOList, ISessionList
  {
    #region Private Attribute
    public int KasseID
    {
      get;
      private set;
    }
    #endregion

    #region Public Method

    public SessionList(DBO parent, int kasseID)
      : base(parent)
    {
      KasseID = kasseID;
      // A station id of zero or less skips reading, so the list stays empty.
      if(kasseID>0)
        Read();
    }

    public SessionList(cashDESKi.db.IDatabase dbInst, string command)
      : base(null, dbInst)
    {
      Read(command);
    }

    /// <summary>
    /// Sichung der Sitzungen nach der Offline ID
    /// </summary>
    /// <param name="offID">Offline ID</param>
    /// <returns>numerischer Index der Sitzung</returns>
    public int SearchByOfflineID(int offID)
    {
      return 0;
    }
    #endregion

    #region DBO Methods

    protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
    {
      return 0;
    }

    protected override string Table
    {
      get
      {
        return "tSession";
      }
    }

    protected override void Init(OdbcDataReader reader)
    {
      AddChild(new Session(this, reader));
    }

    /// <summary>
    /// CallbakInfo erstellen
    /// </summary>
    /// <returns></returns>
    protected override CallbackInfo GetCallbackInfo()
    {
      return new CallbackInfo(141);
    }

    protected override string SelectCommand
    {
      get
      {
        // Rows with a cID of 0 or less are left out, and KasseID goes into the statement as a
        // number.
        return string.Format("select * from {0} where (cID>0) and (cID_tCashStation={1})", Table, KasseID);
      }
    }

    #endregion

    #region Public Methods

    public override IDBO CreateElement(Guid clientID)
    {
      Session session = new Session(this);

      session.SetCreated(clientID);
      AddChild(session);
      return session;
    }

    /// <summary>
    /// Sitzungen bis toTime ins Monatsarchiv verschieben
    /// </summary>
    public void ArchiveSession(Guid clientID, DateTime toTime)
    {
      for (int n = 0; n < Count; n++)
      {
        Session session = (Session)this[n];
        // Each session closed at or before toTime is locked, copied into the archive instance for
        // the month of its ClosedTime, and marked deleted. The list is saved once, after the loop.
        if (session.ClosedTime <= toTime)
        {
          session.LockObj(clientID);
          session.SaveToArchive(clientID, GetArchiveInstance(session.ClosedTime, true));
          session.SetDeleted(clientID);
        }
      }
      Save(clientID);
    }

    public Statistic GetStatistic(DateTime start, DateTime end, int comp, int cs, int cid, int eid, Statistic init)
    {
      return init ?? new Statistic();
    }

    /// <summary>
    /// Wechselgeld und Differenzen der Sitzungen im Zeitraum
    /// </summary>
    public DiffStatistic GetStatistic(DateTime start, DateTime end, int cs, DiffStatistic init)
    {
      if (init == null)
        init = new DiffStatistic();
      for (int i = 0; i < Count; i++)
      {
        // The same statistic object is passed through every session, so each one adds its own
        // share; a null init starts from a new empty statistic.
        init = ((Session)this[i]).GetStatistic(start, end, cs, init);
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

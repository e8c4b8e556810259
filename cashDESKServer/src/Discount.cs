using System;
using System.Collections.Generic;
using System.Globalization;
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
  class Discount : DBO, IDiscount
  {
    #region Private Attribute

    private Bonus bonus = null;
    private IDBO giftObject = null;
    private BonusTransform transform = null;

    #endregion

    #region Public Properties

    /// <summary>
    /// ist Objekt ein Archiv
    /// </summary>
    public bool IsArchive
    {
      get;
      set;
    }

    /// <summary>
    /// dbid von bonus
    /// </summary>
    public int BonusID
    {
      get;
      private set;
    }

    /// <summary>
    /// ID des Nachlassartikel
    /// </summary>
    public int GiftID
    {
      get;
      private set;
    }

    /// <summary>
    /// Standard-Mindestpreis für Nachlasspreisstellung
    /// verhindert das dadurch die Kasse von Einkäufen gestoppt wird
    /// aber der Anspruch unter diesem Wert besteht.
    /// </summary>
    public float MinSum
    {
      get;
      private set;
    }
    
    /// <summary>
    /// Nachlasswert des eingetragenen Artikel wenn es ein Geschenk-Produkt ist
    /// </summary>
    public int Value
    {
      get;
      private set;
    }

    public float Value2
    {
      get;
      set;
    }

    #endregion

    #region Public Method

    /// <summary>
    /// Kontruktor
    /// </summary>
    /// <param name="parent">Objektvater</param>
    public Discount(DBO parent)
      : base(parent)
    {
      IsArchive = false;
    }

    /// <summary>
    /// Kontruktor
    /// </summary>
    /// <param name="parent">Objektvater</param>
    /// <param name="dbid">dbid-Wert</param>
    public Discount(DBO parent, int dbid)
      : base(parent, dbid)
    {
      Read();
    }

    /// <summary>
    /// Kontruktor
    /// </summary>
    /// <param name="parent">Objektvater</param>
    /// <param name="reader">Datenbankleser</param>
    public Discount(DBO parent, OdbcDataReader reader)
      : base(parent, reader)
    {
      Init(reader);
    }

    /// <summary>
    /// Konstruktor
    /// Objekt aus einem String herstellen
    /// </summary>
    /// <param name="import">Import-String</param>
    public Discount(string[] import)
      : base(null)
    {
      IsArchive = true;
      FromImportString(import);
    }
    #endregion

    #region DBO Methods

    /// <summary>
    /// paket Datbankbeschreibung
    /// </summary>
    protected override string Table
    {
      get
      {
        return "tDiscount";
      }
    }

    /// <summary>
    /// Datenbankbefehl Insert
    /// </summary>
    protected override string InsertCommand
    {
      get
      {
        return string.Format("insert into {0} (cID_tBonus, cID_Gift, cMinSum, cValue, cFlag) values ({1},{2},{3},{4},{5})",
          Table, BonusID, GiftID, MinSum.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")), Value, Flag);
      }
    }

    /// <summary>
    /// Datenbankbefehl Update
    /// </summary>
    protected override string UpdateCommand
    {
      get
      {
        return string.Format("update {0} set cID_tBonus={1}, cID_Gift={2}, cMinSum={3}, cValue={4}, cFlag={5} where cID={6}",
          Table, BonusID, GiftID, MinSum.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")), Value, Flag, Dbid);
      }
    }

    /// <summary>
    /// Klassenwerte aus Leser initialisieren
    /// </summary>
    /// <param name="reader">Datenbankleser</param>
    protected override void Init(OdbcDataReader reader)
    {
      BonusID = Convert.ToInt32(reader["cID_tBonus"].ToString());
      GiftID = Convert.ToInt32(reader["cID_Gift"].ToString());
      MinSum = (float)Convert.ToDecimal(reader["cMinSum"].ToString());
      Value = Convert.ToInt32(reader["cValue"].ToString());
      Flag = Convert.ToInt32(reader["cFlag"].ToString());
      IsArchive = false;
      GetBonus();
    }

    /// <summary>
    /// Objektdaten zum Server senden
    /// </summary>
    protected override void Write()
    {
      if (BonusID == 0 && bonus != null)
      {
        try
        {
          bonus.SetChanged(LockedGuid);
          bonus.Save(LockedGuid);
        }
        catch (Exception)
        {
        }
        BonusID = bonus.Dbid;
      }
      if (BonusID == 0)
      {
        CashDeskException e = new CashDeskException(110006,
          LanMgr.ErrorMessage(110006, "bonus dbid d"));

        LogMgr.Error("Daten können nicht gespeichert werden.", e);
        throw e;
      }
      if (Value == 0)
      {
        CashDeskException e = new CashDeskException(110006, LanMgr.ErrorMessage(110006, "value"));

        LogMgr.Error("Daten können nicht gespeichert werden.", e);
        throw e;
      }
      base.Write();
      try
      {
        App.GetObjectMgr().GetCustomerList().ResetDiscountByAll();
      }
      catch
      {
      }
      transform = null;
    }

    /// <summary>
    /// Lösche das Objekt
    /// </summary>
    protected override void Delete()
    {
      try
      {
        App.GetObjectMgr().GetCustomerList().ResetDiscountByAll();
      }
      catch
      {
      }
      base.Delete();
    }

    #endregion

    #region Archive Methods

    /// <summary>
    /// Header für einen Export
    /// </summary>
    public string[] GetExportHeader()
    {
      List<string> list = new List<string>();

      list.AddRange(GetBonus().GetExportHeader());
      list.Add(LanMgr.Text( LanMgr.Section.Label, 87));
      list.Add(LanMgr.Text( LanMgr.Section.Label, 24));
      list.Add(LanMgr.Text( LanMgr.Section.Label, 177));
      list.Add(LanMgr.Text( LanMgr.Section.Label, 87));

      return list.ToArray();
    }

    /// <summary>
    /// Serialisierung in ein String-Array
    /// </summary>
    public string[] ToExportString()
    {
      List<string> list = new List<string>();

      list.AddRange(((IArchive)GetBonus()).ToExportString());
      list.Add(Convert.ToString(GiftID));
      list.Add(MinSum.ToString("0.00", CultureInfo.CreateSpecificCulture("en-US")));
      list.Add(Convert.ToString(Value));
      list.Add(Convert.ToString(Flag));

      return list.ToArray();
    }

    /// <summary>
    /// Objekt aus einem String herstellen
    /// </summary>
    /// <param name="import">Import-String</param>
    public void FromImportString(string[] import)
    {
      if (import.Length >= 12)
      {
        bonus = new Bonus(import);
        GiftID = Convert.ToInt32(import[8]);
        MinSum = (float)Convert.ToDecimal(import[9], CultureInfo.CreateSpecificCulture("en-US"));
        Value = Convert.ToInt32(import[10]);
        Flag = Convert.ToInt32(import[11]);
      }
    }

    #endregion

    #region Public Method

    /// <summary>
    /// Effektiven Transform-Wert berechnen
    /// </summary>
    /// <returns>Transform-Wert</returns>
    private BonusTransform GetTransform()
    {
      if (transform == null)
      {
        transform = new BonusTransform(GetBonus().CreateDate, GetBonus().Dbid + this.Dbid);
      }
      return transform;
    }

    /// <summary>
    /// Nachlass EAN formatieren
    /// </summary>
    /// <returns>formatierter EAN</returns>
    public string GetEAN()
    {
      string ean = String.Format("{0}{1}",
        IBonusConst.DISCOUNT_EAN_PREFIX, GetTransform().FormatSubEAN());

      return ean + GetTransform().CalculateChecksumDigitEAN13(ean);
    }

    /// <summary>
    /// Überprüft ob der EAN des Nachlass diesem Objekt zugehörig ist
    /// </summary>
    /// <param name="ean"></param>
    /// <returns></returns>
    public bool IsEAN(string ean)
    {
      return GetTransform().CheckSubEAN(
        ean.Substring(3, ean.Length - 3 - 1));
    }

    /// <summary>
    /// Nachlass in zahlen formatieren
    /// </summary>
    /// <returns>formatierter Nachlass</returns>
    public string GetCode()
    {
      return GetTransform().FormatCode();
    }

    /// <summary>
    /// Überprüft ob der Nachlass diesem Objekt zugehörig ist
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    public bool IsCode(string code)
    {
      return GetTransform().CheckCode(code);
    }

    /// <summary>
    /// Bonus abfragen
    /// </summary>
    /// <returns></returns>
    public IBonus GetBonus()
    {
      if (bonus == null)
      {
        if (BonusID == 0)
          bonus = new Bonus(this);
        else
          bonus = new Bonus(this, BonusID);
        AddChild(bonus);
      }
      return bonus;
    }

    /// <summary>
    /// Nachlasspreisstellung abfragen
    /// </summary>
    /// <returns></returns>
    public IDBO GetGiftObject()
    {
      if (giftObject == null && GiftID > 0)
      {
        if (IsFlagExists(4))
          giftObject = App.GetObjectMgr().GetProductGroupMainList().SearchProductGroup(GiftID);
        else
          giftObject = App.GetObjectMgr().GetProductGroupMainList().SearchProduct(GiftID);    
      }
      return giftObject;
    }


    #endregion

    #region Public Set Methods

    /// <summary>
    /// SetGiftID
    /// </summary>
    /// <param name="clientID"></param>
    /// <param name="id"></param>
    public void SetGiftID(Guid clientID, int id)
    {
      if (GiftID != id)
      {
        SetChanged(clientID);
        giftObject = null;
        GiftID = id;
      }
    }

    /// <summary>
    /// SetMinSum
    /// </summary>
    /// <param name="clientID"></param>
    /// <param name="min"></param>
    public void SetMinSum(Guid clientID, float min)
    {
      if (MinSum != min)
      {
        SetChanged(clientID);
        MinSum = min;
      }
    }

    /// <summary>
    /// SetValue
    /// </summary>
    /// <param name="clientID"></param>
    /// <param name="value"></param>
    public void SetValue(Guid clientID, int value)
    {
      if (Value != value)
      {
        SetChanged(clientID);
        Value = value;
      }
    }

    #endregion
  }
}

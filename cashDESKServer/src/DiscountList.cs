/*
 * Holds the discount records of table tDiscount as Discount children and offers lookup, archive
 * export and archive import over them. Lookups by customer, EAN or code scan the objects that
 * GetAllClientsObj returns for a client, and each discount's bonus or transform decides the match.
 * Export writes a discount into a monthly archive file chosen by its bonus ArchiveDate. The Import
 * variants read one or more such monthly files and build Discount objects through
 * CreateImportElement. CheckEnddate ties these together: it marks and exports expired discounts,
 * then marks them deleted and saves the list.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
  class DiscountList : DBOList, IDiscountList
  {
    #region Public Method

    /// <summary>
    /// Contruktor
    /// </summary>
    /// <param name="parent">Objektvater</param>
    public DiscountList(DBO parent) : base(parent)
    {
      // Loads the rows right away, so the list is filled as soon as it is built under a parent.
      Read();
    }

    /// <summary>
    /// Contruktor
    /// </summary>
    /// <param name="dbInst">DatenbankClient</param>
    /// <param name="command">Datenbankbefehl</param>
    public DiscountList(cashDESKi.db.IDatabase dbInst, string command)
      : base(null, dbInst)
    {
      // Has no parent: the rows come from the given database instance and the given select command
      // instead of the default one.
      Read(command);
    }
    #endregion

    #region DBO Methods

    /// <summary>
    /// Sortieren der Objekte
    /// </summary>
    /// <param name="sortMode">Sortiermodus</param>
    /// <param name="ascending">aufsteigend</param>
    /// <param name="obj_1">Objekt 1</param>
    /// <param name="obj_2">Objekt 2</param>
    /// <returns></returns>
    protected override int CompareServerObj(IDBC.SortMode sortMode, bool ascending, IDBO obj_1, IDBO obj_2)
    {
      return 0;
    }

    /// <summary>
    /// Paket Datenbankbeschreibung
    /// </summary>
    protected override string Table
    {
      get
      {
        return "tDiscount";
      }
    }

    /// <summary>
    /// Objekt mit dem Leser initialisieren und der Liste hinzufügen
    /// </summary>
    /// <param name="reader">Datenbankleser</param>
    protected override void Init(OdbcDataReader reader)
    {
      // Each row becomes a Discount whose own Init also calls GetBonus, so reading the list also
      // loads one bonus per discount.
      AddChild(new Discount(this, reader));
    }

    /// <summary>
    /// CallbakInfo erstellen
    /// </summary>
    /// <returns></returns>
    protected override CallbackInfo GetCallbackInfo()
    {
      return new CallbackInfo(150);
    }

    /// <summary>
    /// Neuen Datensatz angelegen
    /// </summary>
    /// <param name="clientID">ClientGUID</param>
    /// <returns></returns>
    public override IDBO CreateElement(Guid clientID)
    {
      // A new discount starts with bonus id 0; its bonus is created on the first GetBonus call and
      // saved before the discount in Discount.Write.
      Discount discount = new Discount(this);

      discount.SetCreated(clientID);
      AddChild(discount);
      return discount;
    }
    #endregion

    #region Archive Methods

    /// <summary>
    /// Objekt liste exportieren
    /// </summary>
    /// <param name="index">Index im Array</param>
    public void Export(int index)
    {
      // An index outside 0..Count-1 is ignored and nothing is exported.
      if (index >= 0 && index < Count)
      {
        Export((IArchive)this[index]);
      }
    }

    /// <summary>
    /// Objekt exportieren in ein Archiv
    /// </summary>
    public void Export(IArchive archive)
    {
      if (archive == null)
        return;

      IDiscount gift;

      // The monitor on this list is reentrant, so CheckEnddate can call this method while it
      // already holds the same lock.
      lock(this)
      {
        gift = (IDiscount)archive;
        // The archive file is a monthly one chosen from the bonus ArchiveDate, so that date must
        // be set before exporting; the cast to IDiscount throws for any other IArchive type.
        ExportObj export = new ExportObj(IDiscountConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, null, gift, gift.GetBonus().ArchiveDate);

        export.DataExport();
      }
    }

    /// <summary>
    /// Nachlasspreisstellung exportieren
    /// </summary>
    public void ExportAll(object data)
    {
      // An empty list returns at once; otherwise each discount is written into the monthly file of
      // its own bonus ArchiveDate.
      if (Count == 0)
        return;

      int index;
      IDiscount discount;
      ExportObj export;

      lock(this)
      {
        for (index = 0; index < Count; index++)
        {
          discount = (IDiscount)this[index];
          export = new ExportObj(IDiscountConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, null, discount, discount.GetBonus().ArchiveDate);
          export.DataExport();
        }
      }
    }

    /// <summary>
    /// Importbearbeitung des Servers
    /// </summary>
    /// <param name="filter">Vorfilter auf dem Server</param>
    /// <returns>Importdaten</returns>
    public IArchive[] Import(object filter)
    {
       IArchive[] discounts;

       lock(this)
       {
         // The filter must be a boxed IDBC.Filter value, or the unboxing cast throws; any value
         // not listed falls back to the current year.
         switch((IDBC.Filter)filter)
         {
           case IDBC.Filter.Today:
             discounts = ImportToday();
             break;
           case IDBC.Filter.ThisMonth:
             discounts = ImportThisMonth();
             break;
           case IDBC.Filter.ThisYear:
             discounts = ImportThisYear();
             break;
           case IDBC.Filter.Last12Month:
             discounts = ImportLast12();
             break;
           default:
             discounts = ImportThisYear();
             break;
         }
       }
       return discounts;
    }

    /// <summary>
    /// Importbearbeitung des Servers
    /// </summary>
    /// <param name="data">Filterparameter</param>
    /// <param name="specificFile">Datum der Datei</param>
    /// <returns>Importdaten</returns>
    public IArchive[] Import(object data, DateTime specificFile)
    {
      return null;
    }

    /// <summary>
    /// Objekt aus einem Import String-Array erstellen
    /// </summary>
    public IArchive CreateImportElement(string[] row)
    {
      return new Discount(row);
    }

    /// <summary>
    /// Artikel mit dem Preis des Tages laden
    /// </summary>
    /// <returns>Liste der Artikel</returns>
    private IArchive[] ImportToday()
    {
      ImportObj import = new ImportObj(IDiscountConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, DateTime.Now, this);
      IArchive[] discounts = import.DataImport();

      // A null or empty result is returned as it is, so callers must handle null.
      if (discounts == null || discounts.Length == 0)
        return discounts;

      List<IArchive> list = new List<IArchive>();
      IDiscount discount;

      foreach (IArchive archive in discounts)
      {
        discount = (IDiscount)archive;
        // Only entries whose bonus ArchiveDate has today's year and today's day of year are kept.
        if (discount.GetBonus().ArchiveDate.Year == DateTime.Now.Year)
        {
          if (discount.GetBonus().ArchiveDate.DayOfYear == DateTime.Now.DayOfYear)
            list.Add(archive);
        }
      }
      return list.ToArray();
    }

    /// <summary>
    /// Artikel aus den letzten 30 Tagen importieren
    /// </summary>
    /// <returns>Liste der Artikel</returns>
    private IArchive[] ImportThisMonth()
    {
      // Reads only the monthly file for the current date and does not filter it, so every entry of
      // that file is returned.
      ImportObj import = new ImportObj(IDiscountConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, DateTime.Now, this);
      return import.DataImport();
    }

    /// <summary>
    /// Artikel vom Beginn des Jahres importieren
    /// </summary>
    /// <returns>Liste der Artikel</returns>
    private IArchive[] ImportThisYear()
    {
      List<IArchive> list = new List<IArchive>();
      int month = 1;
      DateTime specialImport;
      ImportObj import;
      IArchive[] discounts;

      // One monthly file per month from January to the current month: in April four files are read
      // and joined in month order. A month whose import is null or empty adds nothing.
      while (month <= DateTime.Now.Month)
      {
        specialImport = new DateTime(DateTime.Now.Year, month, 1);
        import = new ImportObj(IDiscountConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, specialImport, this);
        if((discounts = import.DataImport())!=null && discounts.Length>0)
          list.AddRange(discounts);
        month++;
      }
      return list.ToArray();
    }

    /// <summary>
    /// Artikel der letzten 12 Monate importieren
    /// </summary>
    /// <returns>Liste der Artikel</returns>
    private IArchive[] ImportLast12()
    {
      List<IArchive> list = new List<IArchive>();
      DateTime specialImport;
      ImportObj import;
      IArchive[] discounts;

      specialImport = DateTime.Now.AddYears(-1);
      // Starts at the same month one year back and stops on reaching the current year and month,
      // so it reads the twelve months before this one; in March it reads last March through
      // February.
      while (specialImport.Year != DateTime.Now.Year || 
             specialImport.Month != DateTime.Now.Month)
      {
        import = new ImportObj(IDiscountConst.ARCHIV_POSTFIX, IArchiveConst.FILE_TYPE.MONTH, specialImport, this);
        if ((discounts = import.DataImport()) != null && discounts.Length > 0)
          list.AddRange(discounts);
        specialImport = specialImport.AddMonths(1);
      }

      // The current month is added separately through ImportThisMonth, which makes thirteen
      // monthly files in total.
      if ((discounts = ImportThisMonth()) != null && discounts.Length > 0)
        list.AddRange(discounts);

      return list.ToArray();
    }

    /// <summary>
    /// Nachlass zu einem Kunde abfragen
    /// </summary>
    /// <param name="customerID">Kunde</param>
    /// <returns></returns>
    public IDBO[] GetByCustomer(Guid clientID, int customerID)
    {
      List<IDBO> list = new List<IDBO>();
      // Only objects visible to the given client are searched; the match is on the customer id in
      // each discount's bonus, and no match gives an empty array.
      IDBO[] objs = GetAllClientsObj(clientID);
      IDiscount discount;

      foreach (IDBO obj in objs)
      {
        discount = (IDiscount)obj;
        if (discount.GetBonus().CustomerID == customerID)
        {
          list.Add(discount);
        }
      }
      return list.ToArray();
    }


    /// <summary>
    /// Nachlassdaten zu einem Artikel raussuchen
    /// </summary>
    /// <param name="code">EAN Code</param>
    public IDiscount GetDiscount(Guid clientID, string code)
    {
      bool isEAN = false;

      LogMgr.Debug("Suche Nachlass zu " + code, true);
      try
      {
        // A code counts as an EAN only if it has 13 characters, starts with the discount prefix,
        // and the part between the prefix and the final check digit parses as an Int32. A
        // non-digit or an overflowing value throws inside the try and leaves isEAN false.
        if (code.Length == 13 && code.IndexOf(IBonusConst.DISCOUNT_EAN_PREFIX) == 0)
        {
          // The parsed number is thrown away; this call only serves as the numeric check.
          Convert.ToInt32(
            code.Substring(IBonusConst.DISCOUNT_EAN_PREFIX.Length,
                           code.Length - IBonusConst.DISCOUNT_EAN_PREFIX.Length - 1));
          isEAN = true;
        }
      }
      catch
      {
      }

      IDBO[] objs = GetAllClientsObj(clientID);
      IDiscount discount;

      if (isEAN)
      {
        LogMgr.Debug("über EAN...");
        foreach (IDBO obj in objs)
        {
          discount = (IDiscount)obj;
          // Discount.IsEAN compares the characters after the first three and before the last one
          // with its transform's sub-EAN, so the check digit takes no part in the match.
          if (discount.IsEAN(code))
            return discount;
        }
      }
      else
      {
        LogMgr.Debug("über ID...");
        foreach (IDBO obj in objs)
        {
          discount = (IDiscount)obj;
          LogMgr.Debug("Nachlass: " + discount.GetCode(), true);
          // Any other input, including a 13-character code with another prefix, is matched against
          // each discount's numeric code; the first match wins and null comes back when none
          // matches.
          if (discount.IsCode(code))
            return discount;
        }
      }
      return null;
    }

    /// <summary>
    /// prüft alle Nachlass ob deren Ende schon erreich ist um sie zu archivieren
    /// </summary>
    public void CheckEnddate()
    {
      lock(this)
      {
        try
        {
          for (int i = 0; i < Count; i++)
          {
            IDiscount discount = (IDiscount)this[i];
            // Discounts already flagged as archive are skipped; only those whose bonus reports
            // IsOutOfDate are processed.
            if (!discount.IsArchive &&
                discount.GetBonus().IsOutOfDate)
            {
              // Bits 1, 2 and 8 are ORed into the bonus flag and bit 1 into the discount flag, so
              // bits that are already set stay set.
              discount.GetBonus().SetFlag(App.GUID, discount.GetBonus().Flag | 1 | 2 | 8);
              discount.SetFlag(App.GUID, discount.Flag | 1);
              discount.GetBonus().ArchivePerson = "cashDESK";
              // ArchivePerson and ArchiveDate are set before Export because Export picks the
              // monthly archive file from ArchiveDate.
              discount.GetBonus().ArchiveDate = DateTime.Now;
              Export(discount);
              App.GetObjectMgr().GetMessageList()
                .CreateMessage(App.GUID,
                  0, IMessageConst.MsgType.Info, LanMgr.Text(LanMgr.Section.Info, 126));
              // The discount is only marked deleted here; the list is saved once, after the loop.
              discount.SetDeleted(App.GUID);
            }
          }
          Save(App.GUID);
        }
        catch (Exception e)
        {
          LogMgr.Error(e.Message);
          // On any failure the error is logged, and both the application's discount list and this
          // list are reset.
          App.GetObjectMgr().GetDiscountList().Reset(App.GUID);
          Reset(App.GUID);
        }
      }
    }


    #endregion

    #region Public Set Methods

    #endregion
  }
}

namespace cashDESKi
{
  public abstract class IBonConst : IDBC
  {	
	  #region Konstanten
    public static readonly string ARCHIV_POSTFIX = "bon";

    public const int FLAG_CANCELING		  = 2;
    public const int FLAG_BACK_MONEY		= 4;
    public const int FLAG_PAID_DIRECTLY	= 8;
    public const int FLAG_INVOICE_PAYMENT = 16;
    public const int FLAG_ORDER_PAYMENT = 32;
    public const int FLAG_SENDED = 64;
    public const int FLAG_ZUM_MITNEHMEN = 128;
    public const int FLAG_CLOSED = 1024;      // abgeschlossen
    public const int FLAG_DELETED = 2048;     // gelöscht (Rückgabe)
    public const int FLAG_SYSTEM = 4096;      // vom System angelegt

    // Bon Eintragungen bei Tab, Rechnung, Bestellung, Beleg                                                             

    public enum CloseState 
    {
      None = 0,   // Bon ist nicht abgeschlossen
      Cash = 1,   // Bon bar abgeschlossen
      Card = 2,   // Bon mit EC abgeschlossen
      NotPaid = 3, // Rechnung, Bestellung, Beleg
      Wait = 4,   // Tab aufgemacht
      Paid = 5,   // Tab bezahlt
      Canceled = 6 // storniert
    } 

    public const int MAX_NAME = 40;
    public const int MAX_BON_NR = 9999;

    #endregion

    protected IBonConst()
    {
    }
  }

} // namespace

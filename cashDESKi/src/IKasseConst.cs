/*
 * Constants for a cash register: text length limits, print and usage flags, and payment-type
 * flags. Each flag is a single bit, so flags from the same group can be ORed into one value.
 */
namespace cashDESKi
{
  public abstract class IKasseConst : IDBC
  {
	  #region Konstanten

    // maximale Gerätenamenlänge
    public const int MAX_DEVICE_NAME = 20;  
    /// <summary>
    /// These are upper bounds for name, description and IP text lengths.
    /// </summary>
    public const int MAX_NAME = 40;
    public const int MAX_DESC = 200;
    public const int MAX_IP = 40;

    // außerhalb der DataBase 
    public const int FLAG_PRINT_CONTACT = 2;
    public const int FLAG_PRINT_HEADER  = 4;
    public const int FLAG_PRINT_CASHER  = 8;
    public const int FLAG_PRINT_FOOTER  = 16;
    public const int FLAG_PRINT_NAME  = 32;
    public const int FLAG_PRINT_INVOICE_TXT  = 64;
    public const int FLAG_USE_MS_POS  = 128;
    public const int FLAG_USE_FOR_CHECKED_BONS  = 256;
    public const int FLAG_USE_FOR_MARKED_BONS  = 512;
    public const int FLAG_USE_SEPARATE_SLIP  = 1024;
    public const int FLAG_USE_TARGET_DATE  = 2048;
    /// <summary>
    /// This is the next free bit after FLAG_USE_TARGET_DATE (2048).
    /// </summary>
    public const int FLAG_USE_SEPARATE_SLIP2 = 4096;

    // Kasse Zahlarten                                                             
    public const int FLAG_PAYMENT_CARD = 1;
    /// <summary>
    /// The payment flags start again at 1 and share values with the print flags, for example 2 and
    /// 4. The two groups can only be told apart if they are kept in separate values.
    /// </summary>
    public const int FLAG_PAYMENT_INVOICE = 2;		// Rechnung
    public const int FLAG_PAYMENT_ORDER   = 4;		// Bestellung

    #endregion

    protected IKasseConst()
    {
    }
  }

} // namespace

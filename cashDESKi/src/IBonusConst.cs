/*
 * Shared constants for bonus items: three-digit EAN prefixes for voucher, discount, special and
 * order codes, a state enum and flag values. The class is abstract, so its members are reached
 * through the type name or a subclass.
 */
namespace cashDESKi
{
  public abstract class IBonusConst : IDBC
  {
	  #region Konstanten

    /// <summary>
    /// The prefixes 211 to 214 lie in the 2xx range, which GS1 reserves for in-store numbers.
    /// </summary>
    public static readonly string VOUCHER_EAN_PREFIX = "211";
    public static readonly string DISCOUNT_EAN_PREFIX = "212";
    public static readonly string SPECIAL_EAN_PREFIX = "213";
    public static readonly string ORDER_EAN_PREFIX = "214";

    public enum State
    {
        Open = 0, Created = 1, Show = 2, Cashing = 3
    };
    
    /// <summary>
    /// Flagliste
    /// </summary>
    public const int FLAG_VOUCHER = 1;
    public const int FLAG_DISCOUN = 2;
    public const int FLAG_SPECIAL = 3;

    public const int FLAG_OUT_OF_DATE = 2;
    public const int FLAG_NOT_UNIQUE = 4;
    public const int FLAG_AUTO_ARCHIVE = 8;

	  #endregion

    protected IBonusConst()
    {
    }
  }

} // namespace

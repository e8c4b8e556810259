/*
 * Customer flag values 2, 4 and 8 are separate bits, so several can be set in one field.
 */
namespace cashDESKi
{
  public abstract class ICustomerConst : IDBC
  {
	  #region Konstanten

    public const int FLAG_REGULAR_CUSTOMER = 2;
    public const int FLAG_NEWSLETTER = 4;
    public const int FLAG_INVOICE_SALES = 8;

	  #endregion

    protected ICustomerConst()
    {
    }
  }

} // namespace

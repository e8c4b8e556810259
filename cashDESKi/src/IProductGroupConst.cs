

/*
 * Product-group limits and flags; the flags are distinct powers of two, so they combine bitwise.
 */
namespace cashDESKi
{
   public abstract class IProductGroupConst : IDBC
   {
		public const int MAX_NAME = 40;
		public const int MAX_DESC = 200;
		public const int FLAG_PAWN = 2;
		public const int FLAG_PRICE_CHANGE = 4;
	}
}

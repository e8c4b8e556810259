

/*
 * Holds the holiday name limit as a constant, inheriting IDBC's members.
 */
namespace cashDESKi
{
   public abstract class IHolidayConst : IDBC
   {
		public const int MAX_NAME = 40;
	}
}

/*
 * Holds integer limits of 1 and 20 for deriving classes.
 */
namespace cashDESKi
{
	public abstract class ITaxConst : IDBC
	{
		public const int MAX_SIGN = 1;
		public const int MAX_NAME = 20;

		protected ITaxConst()
		{
		}
	}
}

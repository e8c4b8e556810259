/*
 * Abstract base on IDBC that holds reservation constants: an archive postfix and a name maximum of
 * 40.
 */
namespace cashDESKi
{
	public abstract class IReservationConst : IDBC
	{
		#region props
		public static readonly string ARCHIV_POSTFIX = "reservation";
		public const int MAX_NAME = 40;
		#endregion

		#region ctor/dtor
		protected IReservationConst()
		{ }
		#endregion
	}
}

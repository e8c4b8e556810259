/*
 * Abstract holder of shared constants: an archive postfix string and two integer flag values,
 * derived from IDBC and only constructible by subclasses.
 */
namespace cashDESKi
{
	/// <summary>
	/// Summary description for ISpecialConst.
	/// </summary>
	///
	public abstract class ISpecialConst: IDBC
	{

		public static readonly string ARCHIV_POSTFIX = "special";

		public const int FLAG_GROUP_ARTICLE = 4;
		public const int FLAG_DIRECT_UNIT = 8;
		protected ISpecialConst()
		{
		}

	}
}

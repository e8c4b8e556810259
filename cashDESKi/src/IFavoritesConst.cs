using System.Windows.Forms;

namespace cashDESKi
{
	/// <summary>
	/// Zusammenfassung für IFavoritesConst.
	/// </summary>
	public abstract class IFavoritesConst:IDBC
	{
		protected IFavoritesConst()
		{
		}
	}
}

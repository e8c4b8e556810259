using System.Drawing;
using System.Windows.Forms;

namespace cashDESKi.QUAVEFEN
{
	/// <summary>
	/// Plain sizeable form of the assistants, with the background colour of required fields.
	/// </summary>
	public class RWTSizeDialog : Form
	{
		public Color NotEmptyBkgColor
		{
			get { return QUAVEFEN.DEFAULT_NOT_EMPTY_BKG; }
		}
	}
}

/*
 * Declares the nested TestDBName enumeration of the fmTestDB form, which lists test database names
 * and starts with None.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

using cashDESKlan;

namespace cashDESKi.test
{
	public partial class fmTestDB : System.Windows.Forms.Form
	{
		#region TestDBName
		public enum TestDBName
		{
			None,
			Gastro,
			GastroOld,
			GastroEx,
			GIG,
			Emma,
			Shisha,
			Schwarz,
			Barber,
			Bar,
			Bio,
			Conditor,
			Metzger,
		}
		#endregion
	}
}

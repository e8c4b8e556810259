/*
 * Fixed-size dialog with three buttons side by side, each closing it with its own DialogResult:
 * OK, Abort or Cancel. Escape maps to Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cashDESKlan;

namespace cashDESKi.Client
{
	/// <summary>
	/// Abfrage beim Schließen: OK = Programm beenden, Abort = abmelden und neu anmelden, sonst zurück.
	/// </summary>
	public class fmLogoutDlg : Form
	{
		public fmLogoutDlg()
		{
			Text = LanMgr.Text(LanMgr.Section.Title, 4);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(300, 50);
			AddButton(LanMgr.Text(LanMgr.Section.Menu, 17), DialogResult.OK, 10);
			AddButton(LanMgr.Text(LanMgr.Section.Menu, 16), DialogResult.Abort, 105);
			CancelButton = AddButton(LanMgr.Text(LanMgr.Section.Button, 3), DialogResult.Cancel, 200);
		}

		/// <summary>
		/// Buttons are 90 pixels wide, so left edges of 10, 105 and 200 leave 5-pixel gaps. The
		/// button is returned so the caller can make it the cancel button.
		/// </summary>
		private Button AddButton(string text, DialogResult result, int left)
		{
			Button bn = new Button();
			bn.Text = text;
			bn.DialogResult = result;
			bn.SetBounds(left, 12, 90, 26);
			Controls.Add(bn);
			return bn;
		}
	}
}

/*
 * Shows a start screen with program name, version and an info line on its own UI thread, keeping
 * the open instance in a static field. The last non-empty info text is remembered, so a later
 * ShowScreen with empty text, or an InfoText set while no screen is open, still ends up on screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cashDESKi.forms
{
	/// <summary>
	/// Startbildschirm während des Programmstarts; mit asInfo als Info-Fenster, das der Benutzer schließt.
	/// </summary>
	public class StartScreenDlg : ScreenDlg
	{
		private static StartScreenDlg screen;
		private static string infoText = "";
		private readonly Label laInfo;

		private StartScreenDlg(bool asInfo, string text)
		{
			AddLabel(15, 30, new Font(Font.FontFamily, 16F, FontStyle.Bold)).Text = "cashDESK";
			AddLabel(50, 20, Font).Text = "Version " + cashDESKi.Application.VERSION;
			laInfo = AddLabel(80, 30, Font);
			laInfo.Text = text;
			if (asInfo)
			{
				Click += (s, e) => Close();
				laInfo.Click += (s, e) => Close();
			}
		}

		public static void ShowScreen(bool asInfo, string text)
		{
			if (!string.IsNullOrEmpty(text))
				infoText = text;
			if (asInfo)
			{
				// The info variant runs modally on the caller's thread and leaves any running
				// start screen open.
				using (StartScreenDlg info = new StartScreenDlg(true, text))
				{
					info.TopMost = false;
					info.ShowDialog();
				}
				return;
			}
			CloseScreen();
			screen = Open(() => new StartScreenDlg(false, infoText));
		}

		public static void CloseScreen()
		{
			StartScreenDlg old = screen;
			// The field is cleared before closing, so setters called meanwhile find no screen.
			screen = null;
			if (old != null)
				Do(old, old.Close);
		}

		public static string InfoText
		{
			set
			{
				infoText = value ?? "";
				StartScreenDlg current = screen;
				if (current != null)
					Do(current, () => current.laInfo.Text = infoText);
			}
		}
	}
}

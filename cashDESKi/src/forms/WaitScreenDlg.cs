/*
 * Shows one wait screen at a time through ScreenDlg.Open on its own UI thread; ShowScreen replaces
 * any open one. The static setters pass caption, description and progress onto that thread, or do
 * nothing when no screen is open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cashDESKi.forms
{
	/// <summary>
	/// Wartebildschirm mit Überschrift, Beschreibung und optionalem Fortschritt.
	/// </summary>
	public class WaitScreenDlg : ScreenDlg
	{
		private static WaitScreenDlg screen;
		private readonly Label laCaption;
		private readonly Label laDescription;
		private readonly ProgressBar progress;

		private WaitScreenDlg(bool showPercent, string caption, string description)
		{
			laCaption = AddLabel(12, 24, new Font(Font.FontFamily, 11F, FontStyle.Bold));
			laCaption.Text = caption;
			laDescription = AddLabel(40, 36, Font);
			laDescription.Text = description;
			progress = new ProgressBar();
			progress.SetBounds(12, 84, ClientSize.Width - 24, 20);
			// The bar is hidden unless showPercent is set, but Percent still updates it while
			// hidden.
			progress.Visible = showPercent;
			Controls.Add(progress);
		}

		public static void ShowScreen(bool showPercent, string caption, string description)
		{
			CloseScreen();
			screen = Open(() => new WaitScreenDlg(showPercent, caption, description));
		}

		public static void CloseScreen()
		{
			WaitScreenDlg old = screen;
			screen = null;
			if (old != null)
				Do(old, old.Close);
		}

		public static string Caption
		{
			set { WaitScreenDlg s = screen; if (s != null) Do(s, () => s.laCaption.Text = value); }
		}

		public static string Description
		{
			set { WaitScreenDlg s = screen; if (s != null) Do(s, () => s.laDescription.Text = value); }
		}

		public static int Percent
		{
			// Clamped to the bar's default range of 0 to 100, so 150 shows 100 and -5 shows 0
			// rather than making the ProgressBar throw.
			set { WaitScreenDlg s = screen; if (s != null) Do(s, () => s.progress.Value = Math.Max(0, Math.Min(100, value))); }
		}
	}
}

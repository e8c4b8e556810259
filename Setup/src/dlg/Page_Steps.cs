using System;
using System.Windows.Forms;
using cashDESKlan;

namespace Setup.dlg
{
	/// <summary>
	/// Seite, die die Arbeitsschritte einer Installation, Aktualisierung, Reparatur oder Deinstallation
	/// ausführt und zeigt; danach schließt "Fertigstellen" das Setup.
	/// </summary>
	public class Page_Steps : SetupPage
	{
		readonly ListBox lbSteps = new ListBox();
		readonly int captionKey;
		readonly int successKey;

		public Page_Steps(fmMain setupDlg, int captionKey, int successKey)
			: base(setupDlg)
		{
			this.captionKey = captionKey;
			this.successKey = successKey;
			lbSteps.SetBounds(0, 0, 344, 186);
			lbSteps.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			lbSteps.HorizontalScrollbar = true;
			Controls.Add(lbSteps);
			bnBack.Enabled = false;
			SetText();
		}

		public override void SetText()
		{
			base.SetText();
			setupDlg.Caption = LanMgr.Text(LanMgr.Section.Setup, captionKey);
			setupDlg.Description = "";
		}

		/// <summary>Führt die Schritte aus (Steps), zeigt das Ergebnis und bietet "Fertigstellen" an.</summary>
		public void Run()
		{
			setupDlg.ErrorExists = false;
			bnNext.Enabled = bnCancel.Enabled = false;
			Steps();
			setupDlg.Description = setupDlg.ErrorExists ? LanMgr.Text(LanMgr.Section.Title, 3) : LanMgr.Text(LanMgr.Section.Setup, successKey);
			bnNext.Text = LanMgr.Text(LanMgr.Section.Button, 12);
			bnNext.Enabled = true;
		}

		protected virtual void Steps()
		{
		}

		/// <summary>Zeigt den Text des Schritts und führt ihn aus; ein Fehler wird gezeigt und protokolliert.</summary>
		protected bool Step(int textKey, Action action)
		{
			string text = LanMgr.Text(LanMgr.Section.Setup, textKey);
			lbSteps.Items.Add(text);
			lbSteps.Refresh();
			logger.Info(text);
			try
			{
				action();
				return true;
			}
			catch (Exception ex)
			{
				logger.Error(text, ex);
				lbSteps.Items.Add("    " + LanMgr.Text(LanMgr.Section.Title, 3) + ": " + ex.Message);
				setupDlg.ErrorExists = true;
				return false;
			}
		}

		public override void NextClick()
		{
			setupDlg.Close();
		}
	}
}

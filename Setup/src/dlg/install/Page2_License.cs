/*
 * License page of the setup wizard: Next stays disabled until the accept box is ticked, and Back
 * or Next hands the dialog a newly built welcome or target page.
 */
using System;
using System.Windows.Forms;
using cashDESKlan;

namespace Setup.dlg.install
{
	public partial class Page2_License : SetupPage
	{
		public Page2_License(fmMain setupDlg)
			: base(setupDlg)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			SetText();

			// The checkbox starts unchecked, so leaving this page requires ticking it first.
			bnNext.Enabled = chAccept.Checked;
			bnBack.Enabled = true;
		}

		void page2_Load(object sender, EventArgs e)
		{
			if (bnNext.CanFocus)
				bnNext.Focus();
		}

		public override void SetText()
		{
			base.setupDlg.Caption = LanMgr.Text(LanMgr.Section.Setup, 7);
			base.setupDlg.Description = "";

			chAccept.Text = LanMgr.Text(LanMgr.Section.Setup, 8);
		}

		public override void NextClick()
		{
			base.setupDlg.CurrentPage = new Page3_Target(this.setupDlg);
		}

		public override void BackClick()
		{
			base.setupDlg.CurrentPage = new Page1_Welcome(this.setupDlg);
		}

		private void chAccept_CheckedChanged(object sender, EventArgs e)
		{
			// Re-syncs on every toggle, so unticking blocks Next again; the log records the
			// resulting state.
			bnNext.Enabled = chAccept.Checked;

			logger.Info(string.Format("Lizenzbedingungen wurden {0}", bnNext.Enabled ? "akzeptiert" : "nicht akzeptiert"));
		}
	}
}

/*
 * First page of the install wizard: it shows the welcome caption and description with Back
 * disabled, and Next moves fmMain on to the license page.
 */
using System;
using cashDESKlan;

namespace Setup.dlg.install
{
	public class Page1_Welcome : SetupPage
	{
		public Page1_Welcome(fmMain setupDlg)
			: base(setupDlg)
		{
			bnBack.Enabled = false;
			SetText();
		}

		public override void SetText()
		{
			base.SetText();
			setupDlg.Caption = LanMgr.Text(LanMgr.Section.Setup, 5);
			setupDlg.Description = LanMgr.Text(LanMgr.Section.Setup, 6);
		}

		public override void NextClick()
		{
			setupDlg.CurrentPage = new Page2_License(setupDlg);
		}
	}
}

/*
 * A wizard page that offers to repair or remove an existing installation. Repair is preselected
 * and Back is disabled because nothing comes before this page. Next leaves the choice to fmMain,
 * which loads either the repair data or the uninstall data.
 */
using System;
using System.Windows.Forms;
using cashDESKlan;

namespace Setup.dlg
{
	/// <summary>Setup /R: Reparieren oder Entfernen.</summary>
	public class Page_Select : SetupPage
	{
		readonly RadioButton rbRepair = new RadioButton();
		readonly RadioButton rbUninstall = new RadioButton();
		readonly Label laRepair = new Label();
		readonly Label laUninstall = new Label();

		public Page_Select(fmMain setupDlg)
			: base(setupDlg)
		{
			rbRepair.SetBounds(0, 5, 344, 22);
			laRepair.SetBounds(20, 28, 324, 40);
			rbUninstall.SetBounds(0, 75, 344, 22);
			laUninstall.SetBounds(20, 98, 324, 40);
			rbRepair.Checked = true;
			Controls.AddRange(new Control[] { rbRepair, laRepair, rbUninstall, laUninstall });
			bnBack.Enabled = false;
			SetText();
		}

		public override void SetText()
		{
			base.SetText();
			setupDlg.Caption = LanMgr.Text(LanMgr.Section.Setup, 37);
			setupDlg.Description = LanMgr.Text(LanMgr.Section.Setup, 42);
			rbRepair.Text = LanMgr.Text(LanMgr.Section.Setup, 3);
			laRepair.Text = LanMgr.Text(LanMgr.Section.Setup, 43);
			rbUninstall.Text = LanMgr.Text(LanMgr.Section.Setup, 4);
			laUninstall.Text = LanMgr.Text(LanMgr.Section.Setup, 48);
		}

		public override void NextClick()
		{
			// The two radio buttons share one container, so exactly one is checked; anything other
			// than repair leads to uninstall.
			if (rbRepair.Checked)
				setupDlg.LoadRepairData();
			else
				setupDlg.LoadUninstallData();
		}
	}
}

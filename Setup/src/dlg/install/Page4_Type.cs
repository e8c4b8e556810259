/*
 * Chooses which parts to install and keeps fmMain.installMode as a bit mask of FLAG_SERVER,
 * FLAG_CASHSTATION and FLAG_ADMIN. The controls start from the current mask, and every click
 * recomputes the mask through UpdateMode. Next logs the mask, shows Page5_Install and runs its
 * steps at once. Back returns to the target page.
 */
using System;
using System.Windows.Forms;
using cashDESKlan;

namespace Setup.dlg.install
{
	/// <summary>Installationsart: Einzelplatz (alles) oder ausgewählte Teile (Server, Kasse, Administration).</summary>
	public class Page4_Type : SetupPage
	{
		readonly RadioButton rbComplete = new RadioButton();
		readonly RadioButton rbSelect = new RadioButton();
		readonly CheckBox chServer = new CheckBox();
		readonly CheckBox chCashStation = new CheckBox();
		readonly CheckBox chAdmin = new CheckBox();

		public Page4_Type(fmMain setupDlg)
			: base(setupDlg)
		{
			int all = fmMain.FLAG_SERVER | fmMain.FLAG_CASHSTATION | fmMain.FLAG_ADMIN;
			rbComplete.SetBounds(0, 5, 344, 22);
			rbSelect.SetBounds(0, 30, 344, 22);
			chServer.SetBounds(20, 55, 324, 22);
			chCashStation.SetBounds(20, 80, 324, 22);
			chAdmin.SetBounds(20, 105, 324, 22);
			// Complete is preselected only when the mask holds all three flags; any other mask,
			// including 0, opens in select mode with the matching boxes ticked.
			rbComplete.Checked = setupDlg.installMode == all;
			rbSelect.Checked = !rbComplete.Checked;
			chServer.Checked = setupDlg.IsInstall(fmMain.FLAG_SERVER);
			chCashStation.Checked = setupDlg.IsInstall(fmMain.FLAG_CASHSTATION);
			chAdmin.Checked = setupDlg.IsInstall(fmMain.FLAG_ADMIN);
			foreach (ButtonBase bn in new ButtonBase[] { rbComplete, rbSelect, chServer, chCashStation, chAdmin })
			{
				Controls.Add(bn);
				bn.Click += delegate { UpdateMode(); };
			}
			UpdateMode();
			SetText();
		}

		void UpdateMode()
		{
			chServer.Enabled = chCashStation.Enabled = chAdmin.Enabled = rbSelect.Checked;
			// In complete mode the check boxes are ignored and all flags are set; otherwise each
			// ticked box adds its flag. For example, server and admin ticked gives FLAG_SERVER |
			// FLAG_ADMIN.
			setupDlg.installMode = rbComplete.Checked ? fmMain.FLAG_SERVER | fmMain.FLAG_CASHSTATION | fmMain.FLAG_ADMIN :
				(chServer.Checked ? fmMain.FLAG_SERVER : 0) | (chCashStation.Checked ? fmMain.FLAG_CASHSTATION : 0) | (chAdmin.Checked ? fmMain.FLAG_ADMIN : 0);
			// Select mode with nothing ticked gives 0 and disables Next, so installation cannot
			// start with an empty mode.
			bnNext.Enabled = setupDlg.installMode != 0;
		}

		public override void SetText()
		{
			base.SetText();
			setupDlg.Caption = LanMgr.Text(LanMgr.Section.Setup, 12);
			setupDlg.Description = LanMgr.Text(LanMgr.Section.Setup, 42);
			rbComplete.Text = LanMgr.Text(LanMgr.Section.Setup, 58);
			rbSelect.Text = LanMgr.Text(LanMgr.Section.Setup, 59);
			chServer.Text = LanMgr.Text(LanMgr.Section.Setup, 60);
			chCashStation.Text = LanMgr.Text(LanMgr.Section.Setup, 61);
			chAdmin.Text = LanMgr.Text(LanMgr.Section.Setup, 62);
			bnNext.Text = LanMgr.Text(LanMgr.Section.Button, 22);
		}

		public override void NextClick()
		{
			logger.Info("Installationsart " + setupDlg.installMode);
			Page5_Install page = new Page5_Install(setupDlg);
			setupDlg.CurrentPage = page;
			page.Run();
		}

		public override void BackClick()
		{
			setupDlg.CurrentPage = new Page3_Target(setupDlg);
		}
	}
}

/*
 * Update welcome page. Next compares the registered version with this setup's version. It either
 * warns and closes, or loads the folder and mode from the registry and runs the update steps.
 */
using System;
using System.Windows.Forms;
using cashDESKi;
using cashDESKlan;

namespace Setup.dlg.update
{
	/// <summary>Willkommen zur Aktualisierung; prüft die installierte Version.</summary>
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
			setupDlg.Caption = LanMgr.Text(LanMgr.Section.Setup, 29);
			setupDlg.Description = LanMgr.Text(LanMgr.Section.Setup, 30);
		}

		public override void NextClick()
		{
			int version;
			setupDlg.InstallVersion = Installer.GetVersion() ?? "";
			// The version is compared as an integer with the dots removed, so "2.03.08" becomes
			// 20308; a missing or unparsable value gives 0.
			setupDlg.InstallVersionInt = int.TryParse(setupDlg.InstallVersion.Replace(".", ""), out version) ? version : 0;
			string error = null;
			// 0 means nothing is installed, an equal value means the installation is already
			// current, and a greater value means a newer version is installed; each case ends in a
			// warning and closes the setup.
			if (setupDlg.InstallVersionInt == 0)
				error = LanMgr.Text(LanMgr.Section.Setup, 33);
			else if (setupDlg.InstallVersionInt == fmMain.VERSION_INT)
				error = string.Format(LanMgr.Text(LanMgr.Section.Setup, 31), setupDlg.InstallVersion);
			else if (setupDlg.InstallVersionInt > fmMain.VERSION_INT)
				error = string.Format(LanMgr.Text(LanMgr.Section.Setup, 32), setupDlg.InstallVersion, fmMain.VERSION_STR);
			if (error != null)
			{
				logger.Warn(error);
				MessageBox.Show(error, LanMgr.Text(LanMgr.Section.Title, 2), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				setupDlg.Close();
				return;
			}
			setupDlg.InstallPath = RegEditUtils.GetInstallDir();
			setupDlg.installMode = RegEditUtils.GetInstallFlag();
			Page2_Update page = new Page2_Update(setupDlg);
			setupDlg.CurrentPage = page;
			page.Run();
		}
	}
}

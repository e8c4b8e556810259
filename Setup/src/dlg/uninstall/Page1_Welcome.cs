/*
 * Uninstall page: a check box decides whether application data and logs are removed as well. Next
 * reads the install folder from the registry and runs the removal steps with that choice.
 */
using System;
using System.IO;
using System.Windows.Forms;
using cashDESKi;
using cashDESKlan;

namespace Setup.dlg.uninstall
{
	/// <summary>Deinstallation: Server abmelden, Programmdateien, Verknüpfungen, auf Wunsch Daten und Protokolle, Registry entfernen.</summary>
	public class Page1_Welcome : SetupPage
	{
		readonly CheckBox chRemoveData = new CheckBox();

		public Page1_Welcome(fmMain setupDlg)
			: base(setupDlg)
		{
			chRemoveData.SetBounds(0, 5, 344, 45);
			Controls.Add(chRemoveData);
			bnBack.Enabled = false;
			SetText();
		}

		public override void SetText()
		{
			base.SetText();
			setupDlg.Caption = LanMgr.Text(LanMgr.Section.Setup, 49);
			setupDlg.Description = LanMgr.Text(LanMgr.Section.Setup, 50);
			chRemoveData.Text = LanMgr.Text(LanMgr.Section.Setup, 51);
		}

		public override void NextClick()
		{
			// The folder may be null when none is registered. The service steps are then skipped,
			// and RemoveFiles returns without deleting anything.
			setupDlg.InstallPath = RegEditUtils.GetInstallDir();
			Page_Uninstall page = new Page_Uninstall(setupDlg, chRemoveData.Checked);
			setupDlg.CurrentPage = page;
			page.Run();
		}

		class Page_Uninstall : Page_Steps
		{
			readonly bool removeData;

			public Page_Uninstall(fmMain setupDlg, bool removeData)
				: base(setupDlg, 56, 4)
			{
				this.removeData = removeData;
			}

			protected override void Steps()
			{
				string path = setupDlg.InstallPath;
				string server = string.IsNullOrEmpty(path) ? null : Path.Combine(path, Installer.SERVER_FILE);
				// The service is stopped and unregistered only when the server program exists in
				// the install folder.
				if (server != null && File.Exists(server))
				{
					Step(34, SysMgr.StopCashDESKService);
					Step(55, delegate { SysMgr.UninstallService(server); });
				}
				if (removeData)
					Step(54, delegate { Installer.RemoveData(path); });
				// These steps are not chained, so files, links and registry are still removed
				// after an earlier step failed; the registry key goes last.
				Step(52, delegate { Installer.RemoveFiles(path); });
				Step(53, Installer.RemoveLinks);
				Step(55, Installer.RemoveRegistry);
			}
		}
	}
}

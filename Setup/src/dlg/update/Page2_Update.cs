/*
 * Runs the update as steps chained with &&, so a failed step skips the rest. Only a server install
 * stops the service first and starts it again after the files, registry and links are rewritten.
 */
using System;
using cashDESKi;

namespace Setup.dlg.update
{
	/// <summary>Aktualisierung: Server anhalten, Dateien kopieren, Version eintragen, Server starten.</summary>
	public class Page2_Update : Page_Steps
	{
		public Page2_Update(fmMain setupDlg)
			: base(setupDlg, 2, 36)
		{
		}

		protected override void Steps()
		{
			bool server = setupDlg.IsInstall(fmMain.FLAG_SERVER);
			if ((!server || Step(34, SysMgr.StopCashDESKService)) &&
				Step(16, delegate { Installer.CopyFiles(setupDlg.InstallPath, server); }) &&
				Step(20, delegate { Installer.WriteRegistry(setupDlg.InstallPath, setupDlg.installMode, false); Installer.CreateLinks(setupDlg.InstallPath); }) && server)
			{
				Step(35, SysMgr.StartCashDESKService);
			}
		}
	}
}

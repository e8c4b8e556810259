using System;
using System.IO;
using cashDESKi;

namespace Setup.dlg.install
{
	/// <summary>
	/// Installation: Dateien kopieren, Anwendung registrieren (Registry mit Startcode), Server registrieren und starten (sofern das Serverprogramm dabei ist).
	/// </summary>
	public class Page5_Install : Page_Steps
	{
		public Page5_Install(fmMain setupDlg)
			: base(setupDlg, 12, 24)
		{
		}

		protected override void Steps()
		{
			string path = setupDlg.InstallPath;
			bool server = setupDlg.IsInstall(fmMain.FLAG_SERVER);
			if (Step(16, delegate { Installer.CopyFiles(path, server); }) &&
				Step(20, delegate { Installer.WriteRegistry(path, setupDlg.installMode, true); Installer.CreateLinks(path); }) &&
				server && File.Exists(Path.Combine(path, Installer.SERVER_FILE)) &&
				Step(19, delegate { SysMgr.InstallCashDESKService(Path.Combine(path, Installer.SERVER_FILE)); }))
			{
				Step(35, SysMgr.StartCashDESKService);
			}
		}
	}
}

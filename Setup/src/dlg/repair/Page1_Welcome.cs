/*
 * Repair page: on Next it takes the install folder and install mode from the registry. It then
 * runs a single step that rewrites the registry values without a new start code and recreates the
 * menu and desktop links.
 */
using System;
using cashDESKi;
using cashDESKlan;

namespace Setup.dlg.repair
{
	/// <summary>Reparatur: schreibt die Registry-Werte (Installationsordner, -art, Version; der Startcode bleibt), Menüeinträge und Desktopverknüpfungen neu.</summary>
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
			setupDlg.Caption = LanMgr.Text(LanMgr.Section.Setup, 44);
			setupDlg.Description = LanMgr.Text(LanMgr.Section.Setup, 45);
		}

		public override void NextClick()
		{
			// When no folder is registered, this falls back to the folder this setup runs from.
			setupDlg.InstallPath = RegEditUtils.GetInstallDir() ?? Installer.SourceDir;
			// A registered flag of 0 keeps the mode fmMain already holds, so 0 is never written
			// back.
			if (RegEditUtils.GetInstallFlag() != 0)
				setupDlg.installMode = RegEditUtils.GetInstallFlag();
			Page_Repair page = new Page_Repair(setupDlg);
			setupDlg.CurrentPage = page;
			page.Run();
		}

		class Page_Repair : Page_Steps
		{
			public Page_Repair(fmMain setupDlg)
				: base(setupDlg, 46, 47)
			{
			}

			protected override void Steps()
			{
				Step(20, delegate { Installer.WriteRegistry(setupDlg.InstallPath, setupDlg.installMode, false); Installer.CreateLinks(setupDlg.InstallPath); });
			}
		}
	}
}

/*
 * Runs the setup wizard's install and uninstall pages without a screen against a temporary folder,
 * then checks the copied files and the registry values that SysMgr reads.
 */
using System;
using System.IO;
using cashDESKi;
using Setup;
using Xunit;

namespace cashDESK.Tests
{
    public class SetupTests
    {
        [Fact]
        public void InstallCopiesProgramsAndRecordsWhatSysMgrReads()
        {
            string target = Path.Combine(Path.GetTempPath(), "cdsetup_" + Guid.NewGuid().ToString("N"));
            using (var dlg = new fmMain())
            {
                dlg.InstallPath = target;
                // Cash station plus admin but no server, so no server ini is copied and
                // IsInstall(Server) is false.
                dlg.installMode = fmMain.FLAG_CASHSTATION | fmMain.FLAG_ADMIN;
                new Setup.dlg.install.Page4_Type(dlg).NextClick();

                Assert.False(dlg.ErrorExists);
                Assert.IsType<Setup.dlg.install.Page5_Install>(dlg.CurrentPage);
            }
            Assert.True(File.Exists(Path.Combine(target, "cashDESKi.dll")));
            Assert.True(File.Exists(Path.Combine(target, "cashDESKupdate.exe")));
            Assert.True(File.Exists(Path.Combine(target, "brameTix.ini")));
            Assert.False(File.Exists(Path.Combine(target, "cashDeskSvr.ini")));
            Assert.Equal(target, RegEditUtils.GetInstallDir());
            Assert.Equal((int)(SysMgr.Installation.CashStation | SysMgr.Installation.Admin), RegEditUtils.GetInstallFlag());
            Assert.False(SysMgr.IsInstall(SysMgr.Installation.Server));

            SysMgr.CreateInstance();
            // The install just ran, so the recorded install date is today.
            Assert.Equal(DateTime.Today, SysMgr.Instance.InstallDate);
            Assert.Equal(target, SysMgr.Instance.InstallDir);

            // Uninstall removes the program files and the registry values again.
            using (var dlg = new fmMain())
            {
                new Setup.dlg.uninstall.Page1_Welcome(dlg).NextClick();
                Assert.False(dlg.ErrorExists);
            }
            Assert.False(Directory.Exists(target));
            Assert.Null(RegEditUtils.GetInstallDir());
            // With the registry values gone, SysMgr refuses to start with a CashDeskException.
            Assert.Throws<cashDESKlan.CashDeskException>(() => SysMgr.CreateInstance());
        }
    }
}

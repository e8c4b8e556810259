/*
 * Covers the non-UI core: an ini round trip of client settings, string and byte encryption round
 * trips, the sign and name of each currency, and application start-up copying templates and
 * configuring logging. TempDir gives each test its own fresh folder. AdminApp supplies
 * ClientAppSettings through CreateAppSettings, so the base Application constructor can run inside
 * a test.
 */
using System;
using System.IO;
using cashDESKi;
using cashDESKlan;
using Microsoft.Win32;
using Xunit;

namespace cashDESK.Tests
{
    public class CoreTests
    {
        static string TempDir()
        {
            // The GUID in "N" format (32 hex digits) makes the folder unique per call; the folders
            // are not deleted afterwards.
            string dir = Path.Combine(Path.GetTempPath(), "cdtest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void SettingsSurviveSaveAndReload()
        {
            string ini = Path.Combine(TempDir(), "client.ini");
            // Only a comment, the section and two keys: the test expects RU to read as Russian and
            // 4711 as the port, and RemoteServer to fall back to "-" when its key is absent.
            File.WriteAllText(ini, "; comment\n[global]\nlanguage=RU\nRemotePort=4711\n");
            var settings = new ClientAppSettings(ini);
            Assert.Equal(LanMgr.Type.Russian, settings.Language);
            Assert.Equal(4711, settings.RemotePort);
            Assert.Equal("-", settings.RemoteServer);

            settings.Language = LanMgr.Type.English;
            settings.RemoteServer = "localhost";
            settings.Width = 800;
            settings.WindowMax = true;
            // Save writes to the same file; the reload checks the changed values and that the
            // untouched RemotePort survives.
            settings.Save();

            var again = new ClientAppSettings(ini);
            Assert.Equal(LanMgr.Type.English, again.Language);
            Assert.Equal(4711, again.RemotePort);
            Assert.Equal("localhost", again.RemoteServer);
            Assert.Equal(800, again.Width);
            Assert.True(again.WindowMax);
        }

        [Fact]
        public void EncryptionRoundTrips()
        {
            string cipher = GlobalUtils.GetEncryptedData("geheim öß", cashDESKi.Application.IV);
            Assert.NotEqual("geheim öß", cipher);
            // Encryption must be deterministic: the same text and key give the same cipher, which
            // must also fit within IDBC.SIGN_LENGTH_64.
            Assert.Equal(cipher, GlobalUtils.GetEncryptedData("geheim öß", cashDESKi.Application.IV));
            Assert.True(cipher.Length <= IDBC.SIGN_LENGTH_64);
            Assert.Equal("geheim öß", GlobalUtils.GetDecryptedData(cipher, cashDESKi.Application.IV));
            // A different key must give a different cipher.
            Assert.NotEqual(cipher, GlobalUtils.GetEncryptedData("geheim öß", "another key"));

            byte[] code = System.Text.Encoding.ASCII.GetBytes("18122026SERIAL");
            byte[] sealedCode = GlobalUtils.Encrypt(code, "pwd", "salt of code");
            // The byte overload with password and salt must return the original bytes exactly.
            Assert.Equal(code, GlobalUtils.Decrypt(sealedCode, "pwd", "salt of code"));
        }

        [Theory]
        [InlineData(ValutaMgr.Type.Euro, "€", "Euro")]
        [InlineData(ValutaMgr.Type.USDollar, "$", "Dollar")]
        [InlineData(ValutaMgr.Type.Rubel, "руб.", "Рубль")]
        [InlineData(ValutaMgr.Type.SFranken, "Fr", "Schweizer Franken")]
        public void ValutaGivesSignAndName(ValutaMgr.Type type, string sign, string name)
        {
            // Each row sets the shared currency instance before reading Sign and Name from it.
            ValutaMgr.CreateInstance(type);
            Assert.Equal(type, ValutaMgr.Instance.Current);
            Assert.Equal(sign, ValutaMgr.Instance.Sign);
            Assert.Equal(name, ValutaMgr.Instance.Name);
        }

        class AdminApp : cashDESKi.Application
        {
            /// <summary>
            /// Passes the admin application ID, the data folder and "coretest", which the test
            /// matches with the coretest.* template names.
            /// </summary>
            public AdminApp(string dataPath) : base(AppID.CASHDESK_ADMIN, dataPath, "coretest") { }
            protected override AppSettings CreateAppSettings(string iniFileName)
            {
                return new ClientAppSettings(iniFileName);
            }
        }

        [Fact]
        public void StartCopiesTemplatesAndConfiguresLogging()
        {
            // templates of its own, so that no other test's program holds the log file
            string bin = Path.GetDirectoryName(typeof(CoreTests).Assembly.Location);
            // The install folder gets the test binaries' brameTix.ini and .xml under the coretest
            // names, with the xml's log path redirected into this folder.
            string installDir = TempDir(), log = Path.Combine(installDir, "coretest.log");
            File.Copy(Path.Combine(bin, "brameTix.ini"), Path.Combine(installDir, "coretest.ini"));
            File.WriteAllText(Path.Combine(installDir, "coretest.xml"), File.ReadAllText(Path.Combine(bin, "brameTix.xml")).Replace("log/brameTix.log", log));
            string data = Path.Combine(TempDir(), "data");
            // Writes under HKEY_LOCAL_MACHINE, so the test needs rights to that key; the previous
            // INSTALL_DIR value is restored in finally, or bin when none existed.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RegEditUtils.KEY))
            {
                object before = key.GetValue(RegEditUtils.INSTALL_DIR);
                key.SetValue(RegEditUtils.INSTALL_DIR, installDir);
                try
                {
                    var app = new AdminApp(data);
                    // 18093 is the port in the copied template ini, so reading it shows the
                    // settings came from the template.
                    Assert.Equal(18093, app.AppSettings.RemotePort);
                }
                finally
                {
                    key.SetValue(RegEditUtils.INSTALL_DIR, before ?? bin);
                }
            }
            // After construction the templates must be in the data folder, and a log call must
            // land in the redirected file.
            Assert.True(File.Exists(Path.Combine(data, "coretest.ini")));
            Assert.True(File.Exists(Path.Combine(data, "coretest.xml")));
            Assert.NotNull(LogMgr.Logger);
            LogMgr.Info("start test " + data);
            Assert.Contains("start test " + data, File.ReadAllText(log));
        }
    }
}

/*
 * Drives the admin client's main window in xUnit tests against the shared in-process server. Each
 * test first prepares data through the server's managers. It then creates an AdminMainProbe inside
 * a ClientDomain and calls one of its methods with the server port, a config directory and a
 * login. The probe points the client's ini at that port, opens fmAdminMain, logs in and reads
 * private controls by reflection. It returns plain arrays that the test compares, and each probe
 * method ends by unregistering its client and shutting log4net down.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using brameTix;
using cashDESKi;
using Xunit;

namespace cashDESK.Tests
{
    /// <summary>The admin client's main window in a client domain of its own (see ClientDomain).</summary>
    public class AdminMainProbe : MarshalByRefObject
    {
        /// <summary>
        /// The environment variable is set before anything else, so whatever the client reads from
        /// its config home afterwards sees the test's own directory. The ini shipped beside the
        /// test binaries is copied with its RemotePort swapped for the fixture's port, and only
        /// then is the window created.
        /// </summary>
        static fmAdminMain Open(int port, string configHome)
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            Directory.CreateDirectory(BrameTixApplication.DataPath);
            File.WriteAllText(Path.Combine(BrameTixApplication.DataPath, "brameTix.ini"),
                File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "brameTix.ini")).Replace("RemotePort=18093", "RemotePort=" + port));
            return new fmAdminMain();
        }

        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null and
        /// the call throw NullReferenceException, and a wrong T throws InvalidCastException.
        /// </summary>
        static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }

        /// <summary>S_Global's page switches the program to English and the dollar; returns title, ini language and valuta.</summary>
        public string[] ChangeLanguageAndCurrency(int port, string configHome, string user, string pwd)
        {
            var fm = Open(port, configHome);
            fm.App.LoginUser(false, null, false, user, pwd, null, 0, null);
            var page = new brameTix.ctrlSettings.S_Global();
            // Indexes 1 and 2 are the entries the test expects to yield English and the dollar
            // sign.
            Field<ComboBox>(page, "cbLanguage").SelectedIndex = 1;
            Field<ComboBox>(page, "cbValuta").SelectedIndex = 2;
            page.DataChanged = true;
            bool saved = page.SaveChangedData();
            // The language is read back from the ini through a new ClientAppSettings, so it shows
            // what was written to the file rather than what the running client holds in memory.
            string[] result = { saved.ToString(), Field<ToolStripMenuItem>(fm, "mFile").Text, new ClientAppSettings(fm.App.AppSettings.IniFileName).Language.ToString(), cashDESKi.ValutaMgr.Instance.Sign };
            // Unregistering drops the server's entry for this client, and LogManager.Shutdown
            // closes log4net's appenders before the domain is left.
            fm.App.GetRegistrationMgr().UnregisterClient(fm.App.GUID);
            log4net.LogManager.Shutdown();
            return result;
        }

        public bool[] Run(int port, string configHome, string user, string pwd)
        {
            var fm = Open(port, configHome);

            // the refusal of a wrong password is shown in a message box, which a timer closes
            var closer = new Timer { Interval = 300 };
            // The Windows Forms timer ticks through the message loop, which the message box's
            // modal loop keeps pumping, so every form but fm is closed while LoginUser waits.
            closer.Tick += (s, e) => { foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f != fm).ToArray()) f.Close(); };
            closer.Start();
            // Appending x makes the password wrong, so this call is expected to return false and
            // the next one, with the real password, true.
            bool wrong = fm.App.LoginUser(false, null, false, user, pwd + "x", null, 0, null);
            closer.Stop();
            bool right = fm.App.LoginUser(false, null, false, user, pwd, null, 0, null);

            // CheckFunctions is private and is invoked after the login; only then are the items'
            // Enabled flags read.
            typeof(fmAdminMain).GetMethod("CheckFunctions", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fm, null);
            Func<string, bool> enabled = name => ((ToolStripItem)typeof(fmAdminMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fm)).Enabled;
            bool[] result = { wrong, right, enabled("mCompany"), enabled("mTax"), enabled("miTax") };
            fm.App.GetRegistrationMgr().UnregisterClient(fm.App.GUID);
            log4net.LogManager.Shutdown();
            return result;
        }
    }

    /// <summary>
    /// Tests in the Server collection share one ServerFixture, and xUnit runs them one after
    /// another rather than in parallel.
    /// </summary>
    [Collection("Server")]
    public class AdminMainTests
    {
        readonly ServerFixture server;

        public AdminMainTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void LoginAndRightsCheckOfTheMainWindow()
        {
            // a group that may start the admin client and manage branches, but not taxes
            IObjMgr objMgr = server.Get<IObjMgr>("ObjectMgr");
            // Registering a client yields the guid that every change to server objects below
            // passes along.
            Guid guid = server.Get<IRegistrationMgr>("RegistrationMgr").RegisterClient(ServerFixture.NewClient());
            IUserGroup group = (IUserGroup)((IDBOList)objMgr.GetUserGroupList()).CreateElement(guid);
            group.SetName(guid, "Filialen");
            group.SetFunctionActive(guid, 10100, true);
            group.SetFunctionActive(guid, 10200, true);
            ((IDBO)objMgr.GetUserGroupList()).Save(guid);
            IEmployee emp = (IEmployee)((IDBOList)objMgr.GetEmployeeList()).CreateElement(guid);
            emp.GetPerson().SetLastName(guid, "Filial");
            emp.GetProgramUser().SetUserGroupActive(guid, group.Dbid, true);
            emp.GetProgramUser().SetUserName(guid, "filial");
            // The password is stored encrypted with the application's IV, while the probe logs in
            // with the plain text.
            emp.GetProgramUser().SetPassword(guid, GlobalUtils.GetEncryptedData("pw1234", cashDESKi.Application.IV));
            ((IDBO)objMgr.GetEmployeeList()).Save(guid);

            bool[] seen;
            using (var domain = new ClientDomain())
                seen = domain.Create<AdminMainProbe>().Run(server.Port, Path.Combine(server.DataHome, "adminmain"), "filial", "pw1234");

            // Expected order: wrong password refused, right one accepted, mCompany enabled, mTax
            // and miTax disabled.
            Assert.Equal(new[] { false, true, true, false, false }, seen);
        }

        [Fact]
        public void GlobalSettingsPageChangesLanguageAndCurrency()
        {
            IObjMgr objMgr = server.Get<IObjMgr>("ObjectMgr");
            Guid guid = server.Get<IRegistrationMgr>("RegistrationMgr").RegisterClient(ServerFixture.NewClient());
            // chef is created only when missing, since another test may already have made it on
            // the shared server.
            if (objMgr.GetProgramUserList().GetByLogin("chef") == null)
                ServerTests.CreateUser(objMgr, guid, "chef", "geheim");
            string[] seen;
            try
            {
                using (var domain = new ClientDomain())
                    seen = domain.Create<AdminMainProbe>().ChangeLanguageAndCurrency(server.Port, Path.Combine(server.DataHome, "global"), "chef", "geheim");
                Assert.Equal("$", objMgr.GetSettingsList().GetValue("valuta", ""));
            }
            finally
            {
                // Runs whatever happens, putting the server's valuta back to the euro sign so
                // later tests on the shared server do not see the dollar.
                objMgr.GetSettingsList().SetValue(guid, "valuta", ValutaMgr.GetSign(ValutaMgr.Type.Euro), true);
                ((IDBO)objMgr.GetSettingsList()).Save(guid);
            }
            // The probe's array is checked only after the reset, in the order the probe fills it.
            Assert.Equal("True", seen[0]);
            Assert.Equal("&file", seen[1]);     // the menu in English
            Assert.Equal("English", seen[2]);
            Assert.Equal("$", seen[3]);
        }
    }
}

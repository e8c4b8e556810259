/*
 * Runs the server application in-process and drives its remoted managers over HTTP, the way the
 * client programs do. ServerFixture is built once for the "Server" collection. Its constructor
 * seeds the registry install values, moves the data folder to a temporary directory and rewrites
 * the ini to a free port. It then starts the application and waits for its first daily check
 * before registering the client channel, and Dispose undoes these steps. Tests get proxies through
 * Get and judge failures by the CashDeskException error code. The callback test also starts this
 * assembly as a second process that runs CallbackClient.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Serialization.Formatters;
using System.Text;
using cashDESKi;
using cashDESKlan;
using cashDESKServer;
using Microsoft.Win32;
using Xunit;

namespace cashDESK.Tests
{
    /// <summary>
    /// Writes the install values the way SysMgr reads them (Setup owns the real writing), starts the server
    /// application in-process on a free port in a temporary data folder, and registers a client channel.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        /// <summary>
        /// Age of the seeded install in days; the trial test expects LicenseMgr.TEST_DAYS minus
        /// this value as the days left.
        /// </summary>
        public const int INSTALLED_DAYS_AGO = 5;
        /// <summary>
        /// Unique for each fixture, so runs never share a database; Dispose deletes it again.
        /// </summary>
        public readonly string DataHome = Path.Combine(Path.GetTempPath(), "cdsrv_" + Guid.NewGuid().ToString("N"));
        public readonly int Port;
        public readonly cashDeskSvrApplication App;
        readonly HttpChannel clientChannel;

        public static void SeedInstall(DateTime installDate)
        {
            // The start code is the encrypted ASCII of the install date as ddMMyyyy followed by
            // the serial with spaces and dots removed, so a serial "AB 12.34" contributes
            // "AB1234".
            string serial = Win32.SerialNumber.Replace(" ", "").Replace(".", "");
            byte[] code = GlobalUtils.Encrypt(Encoding.ASCII.GetBytes(installDate.ToString("ddMMyyyy") + serial), "<START_CODE_PASSWORD>", "<START_CODE_SALT>");
            // CreateSubKey opens the key if it exists, so seeding again overwrites the earlier
            // values; the trial test relies on this to move the install date back and forth.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RegEditUtils.KEY))
            {
                key.SetValue(RegEditUtils.INSTALL_DIR, AppDomain.CurrentDomain.BaseDirectory);
                key.SetValue(RegEditUtils.INSTALL_FLAG, (int)SysMgr.Installation.Server);
                key.SetValue(RegEditUtils.START_CODE, code);
            }
        }

        public ServerFixture()
        {
            // Seeded before the application is constructed, so whatever it reads from the registry
            // on start sees a server installation of five days ago.
            SeedInstall(DateTime.Today.AddDays(-INSTALLED_DAYS_AGO));
            // Set before DataPath is used below, so the application's data folder can land under
            // DataHome, which Dispose removes.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
            // Binding port 0 lets the system choose a free loopback port; the listener is stopped
            // at once so the server can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // The ini shipped beside the test binaries is copied with only the exact text
            // "RemotePort=18093" replaced by the chosen port.
            Directory.CreateDirectory(cashDeskSvrApplication.DataPath);
            File.WriteAllText(Path.Combine(cashDeskSvrApplication.DataPath, "cashDeskSvr.ini"),
                File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cashDeskSvr.ini")).Replace("RemotePort=18093", "RemotePort=" + Port));

            App = new cashDeskSvrApplication();
            App.OnStart(new string[0]);
            // the first tick runs the day change of a new database (its backup closes the connection a while)
            var lastCheck = typeof(cashDeskSvrApplication).GetField("lastCheck", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            for (int i = 0; i < 300 && ((DateTime)lastCheck.GetValue(App)).Date != DateTime.Today; i++)
                System.Threading.Thread.Sleep(100);

            // Registered last, once the server is up; Dispose unregisters it first.
            clientChannel = RegisterClientChannel();
        }

        /// <summary>A client's own channel: port 0 for the callbacks, binary formatter, response-buffering sink.</summary>
        public static HttpChannel RegisterClientChannel()
        {
            // Port 0 gives the client its own listening port so the server's callbacks can reach
            // it; the Full type filter lets the binary formatter accept the delegates and object
            // references that come back over the channel.
            IDictionary props = new Hashtable();
            props["name"] = "ClientChannel";
            props["port"] = 0;
            props["machineName"] = "localhost";
            var channel = new HttpChannel(props, new BinaryClientFormatterSinkProvider { Next = new ResponseBufferingSinkProvider() },
                new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full });
            // Remoting refuses a second channel with the same name in one AppDomain, so each
            // process calls this once and the fixture unregisters it in Dispose.
            ChannelServices.RegisterChannel(channel, false);
            return channel;
        }

        public T Get<T>(string name)
        {
            return (T)Activator.GetObject(typeof(T), string.Format("http://localhost:{0}/cdsvr.{1}", Port, name));
        }

        public static ClientInfo NewClient()
        {
            // An admin client of the current version; tests change version or application to
            // provoke a refusal.
            return new ClientInfo {
                application = cashDESKi.Application.GetAppName(cashDESKi.Application.AppID.CASHDESK_ADMIN),
                hostname = Dns.GetHostName(), ip = "127.0.0.1", version = cashDESKi.Application.VERSION_INT,
                cultureInfo = System.Globalization.CultureInfo.CurrentCulture, languageID = LanMgr.Type.German };
        }

        public void Dispose()
        {
            // Reverse order of the constructor; a failed delete of the data folder is ignored.
            ChannelServices.UnregisterChannel(clientChannel);
            App.OnStop();
            try { Directory.Delete(DataHome, true); } catch { }
        }
    }

    /// <summary>
    /// One server is shared by every test in this collection, and xUnit runs the tests of one
    /// collection one after another.
    /// </summary>
    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    [Collection("Server")]
    public class ServerTests
    {
        readonly ServerFixture server;

        public ServerTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Record.Exception returns null when the call succeeds, so IsType then fails the test, as
        /// it does for any other exception type.
        /// </summary>
        static int ErrorOf(Action call)
        {
            var ex = Record.Exception(call);
            Assert.IsType<CashDeskException>(ex);
            return ((CashDeskException)ex).ErrCode;
        }

        /// <summary>The user as the first-start assistant creates it (StartAssistent.cs).</summary>
        internal static void CreateUser(IObjMgr objMgr, Guid guid, string user, string pwd)
        {
            // The employee is created under the client's guid and gets the first user group in the
            // list.
            IEmployee emp = (IEmployee)((IDBOList)objMgr.GetEmployeeList()).CreateElement(guid);
            emp.GetPerson().SetFirstName(guid, "Erika");
            emp.GetPerson().SetLastName(guid, "Muster");
            IUserGroup ug = (IUserGroup)((IDBOList)objMgr.GetUserGroupList())[0];
            emp.GetProgramUser().SetUserGroupActive(guid, ug.Dbid, true);
            emp.GetProgramUser().SetUserName(guid, user);
            emp.GetProgramUser().SetPassword(guid, GlobalUtils.GetEncryptedData(pwd, cashDESKi.Application.IV));
            // Bit 1 is always set and bit 2 only while the program user list holds at most one
            // entry, so only the first user gets it.
            emp.GetProgramUser().SetFlag(guid, emp.GetProgramUser().Flag | 1);
            if (((IDBOList)objMgr.GetProgramUserList()).Count <= 1)
                emp.GetProgramUser().SetFlag(guid, emp.GetProgramUser().Flag | 2);
            ((IDBO)objMgr.GetEmployeeList()).Save(guid);
        }

        [Fact]
        public void ClientRegistersAndUserLogsInWithItsPassword()
        {
            var reg = server.Get<IRegistrationMgr>("RegistrationMgr");
            // The returned guid identifies this client in every later call.
            Guid guid = reg.RegisterClient(ServerFixture.NewClient());
            Assert.NotEqual(Guid.Empty, guid);
            Assert.False(reg.IsRunOffline());

            CreateUser(server.Get<IObjMgr>("ObjectMgr"), guid, "chef", "geheim");

            // Wrong password, unknown user and no logged user each yield their own error code.
            Assert.Equal(EXC.RC_INVALID_PASSWORD, ErrorOf(() => reg.UserLogin(guid, "chef", GlobalUtils.GetEncryptedData("falsch", cashDESKi.Application.IV))));
            Assert.Equal(EXC.RC_USER_NOT_FOUND, ErrorOf(() => reg.UserLogin(guid, "niemand", "")));
            Assert.Equal(EXC.RC_USER_NOT_REGISTERED, ErrorOf(() => reg.GetLoggedUser(guid)));

            IProgramUser user = reg.UserLogin(guid, "chef", GlobalUtils.GetEncryptedData("geheim", cashDESKi.Application.IV));
            Assert.Equal("chef", user.UserName);
            Assert.Equal("chef", reg.GetLoggedUser(guid).UserName);
            // After login the root of the program user list is the logged user.
            Assert.Equal("chef", server.Get<IObjMgr>("ObjectMgr").GetProgramUserList().GetRoot().UserName);

            reg.UserLogout(guid);
            Assert.Equal(EXC.RC_USER_NOT_REGISTERED, ErrorOf(() => reg.GetLoggedUser(guid)));
            reg.UnregisterClient(guid);
            // An unregistered client is refused with RC_CLIENT_NOT_REGISTERED even with an empty
            // password.
            Assert.Equal(EXC.RC_CLIENT_NOT_REGISTERED, ErrorOf(() => reg.UserLogin(guid, "chef", "")));
        }

        [Fact]
        public void ClientOfAnotherVersionOrProgramIsRefused()
        {
            var reg = server.Get<IRegistrationMgr>("RegistrationMgr");
            ClientInfo old = ServerFixture.NewClient();
            old.version = cashDESKi.Application.VERSION_INT - 1;
            Assert.Equal(EXC.RC_INVALID_CLIENT_VERSION, ErrorOf(() => reg.RegisterClient(old)));
            ClientInfo other = ServerFixture.NewClient();
            other.application = "cashDESK Server";
            Assert.Equal(EXC.RC_CLIENT_NOT_REGISTRED, ErrorOf(() => reg.RegisterClient(other)));
        }

        [Fact]
        public void SettingWrittenByOneCallIsReadByTheNext()
        {
            Guid guid = server.Get<IRegistrationMgr>("RegistrationMgr").RegisterClient(ServerFixture.NewClient());
            ISettingsList settings = server.Get<IObjMgr>("ObjectMgr").GetSettingsList();
            settings.SetIntValue(guid, "test.count", 42, true);
            settings.SetBoolValue(guid, "save.autoflag", false, false);
            ((IDBO)settings).Save(guid);

            // A fresh list from the server shows the values were saved there and not only in this
            // proxy.
            settings = server.Get<IObjMgr>("ObjectMgr").GetSettingsList();
            Assert.Equal(42, settings.GetIntValue("test.count", 0));
            Assert.False(settings.GetBoolValue("save.autoflag", true));
            // Neither key is written by this test, so these values come from the settings the
            // database starts with.
            Assert.Equal(1, settings.GetIntValue("save.deleteflag", 0));
            Assert.Equal("7", settings.GetValue("tax.second", ""));
            // an unknown key keeps its default from then on
            Assert.Equal(3.5f, settings.GetFloatValue("test.new", 3.5f));
            Assert.Equal(3.5f, settings.GetFloatValue("test.new", 1f));

            // The value survives a reset of the list, so it was stored and not just cached.
            server.Get<IObjMgr>("ObjectMgr").ResetSettingsList();
            Assert.Equal(42, server.Get<IObjMgr>("ObjectMgr").GetSettingsList().GetIntValue("test.count", 0));
        }

        [Fact]
        public void UpdatesAreHandedOnToTheRegisteredClients()
        {
            var reg = server.Get<IRegistrationMgr>("RegistrationMgr");
            // client0 is a program of its own, so the server's one-way callbacks cross the HTTP channel
            var start = new ProcessStartInfo("mono", "\"" + typeof(CallbackClient).Assembly.Location + "\" -callbackclient " + server.Port) {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            // The child runs this assembly with -callbackclient and the port; its first output
            // line is its guid, then one line per notice.
            using (Process client0 = Process.Start(start))
            {
                var seen = new System.Collections.Concurrent.BlockingCollection<string>();
                // The child's lines and client1's own notices share one queue, so the test sees
                // them in arrival order.
                client0.OutputDataReceived += (s, e) => { if (e.Data != null) seen.Add(e.Data); };
                client0.BeginOutputReadLine();
                string line;
                Assert.True(seen.TryTake(out line, 30000));
                Guid guid0 = Guid.Parse(line);

                var callback = new cashDESKi.Client.ClientCallback();
                callback.OnUpdateClient += info => seen.Add("client1:" + info.Id);
                ClientInfo info1 = ServerFixture.NewClient();
                info1.updateClientFct = callback.ClientUpdate;
                Guid guid1 = reg.RegisterClient(info1);

                // a list saved by client1 is announced to the others, a wait screen only to the one called
                reg.CallClientUpdate(new CallbackInfo(CallbackInfoID.CID_SETTINGSLIST_UPDATE), Guid.Empty, guid1);
                reg.CallWaitScreenUpdate(new WaitScreenInfo { Caption = "Sicherung" }, guid0);
                string first, second, more;
                Assert.True(seen.TryTake(out first, 10000));
                Assert.True(seen.TryTake(out second, 10000));
                // The two calls are one-way and may arrive in either order, hence the sorting;
                // "100" is the Id client0 prints for the settings notice.
                Assert.Equal(new[] { "100", "Sicherung" }, new[] { first, second }.OrderBy(x => x));
                // Nothing more within half a second: client1, given as the sender, got no notice
                // and the wait screen came only once.
                Assert.False(seen.TryTake(out more, 500));

                reg.UnregisterClient(guid0);
                reg.UnregisterClient(guid1);
                // Closing standard input ends the child's ReadLine so it can exit.
                client0.StandardInput.Close();
                client0.WaitForExit(10000);
            }
        }

        [Fact]
        public void TrialCountsDownFromTheInstallDateAndNoLicenceCodePasses()
        {
            var lic = server.Get<ILicenseMgr>("LicenseMgr");
            Assert.Equal(LicenseMgr.TEST_DAYS - ServerFixture.INSTALLED_DAYS_AGO, lic.getOutOfTestDay());
            // No licence is stored and a made-up code is refused, so only the trial counts.
            Assert.Empty(lic.ReloadAll());
            Assert.False(lic.IsValid(ILicenseConst.LID.PROFESSIONAL));
            Assert.Equal(EXC.RC_INVALIDE_LICENSE, ErrorOf(() => lic.Insert("ABCD-EFGH-1234-5678")));
            Assert.Empty(lic.LoadAll());

            try
            {
                // One day past the trial; CreateInstance rebuilds SysMgr so it reads the new
                // install date.
                ServerFixture.SeedInstall(DateTime.Today.AddDays(-LicenseMgr.TEST_DAYS - 1));
                SysMgr.CreateInstance();
                Assert.Equal(0, lic.getOutOfTestDay());
                server.App.CheckLicense();
                var reg = server.Get<IRegistrationMgr>("RegistrationMgr");
                Guid guid = reg.RegisterClient(ServerFixture.NewClient());
                // With the trial over, login fails on the licence already, before the user name or
                // the empty password matter.
                Assert.Equal(EXC.RC_LICENSE_NOT_FOUND, ErrorOf(() => reg.UserLogin(guid, "chef", "")));
            }
            finally
            {
                // Restores the five-day install and rechecks the licence so the later tests in the
                // shared fixture still run in the trial.
                ServerFixture.SeedInstall(DateTime.Today.AddDays(-ServerFixture.INSTALLED_DAYS_AGO));
                SysMgr.CreateInstance();
                server.App.CheckLicense();
            }
        }
    }

    /// <summary>A client program for UpdatesAreHandedOnToTheRegisteredClients: registers as the programs do and writes each notice.</summary>
    public static class CallbackClient
    {
        public static void Run(string port)
        {
            // The channel must exist before registering so the server can call back through it;
            // the guid is written as the first line, which the test parses.
            ServerFixture.RegisterClientChannel();
            var callback = new cashDESKi.Client.ClientCallback();
            callback.OnUpdateClient += info => Console.WriteLine(info.Id);
            callback.OnUpdateWaitScreen += info => Console.WriteLine(info.Caption);
            ClientInfo client = ServerFixture.NewClient();
            client.updateClientFct = callback.ClientUpdate;
            client.updateWaitScreenFct = callback.ClientUpdateWaitScreen;
            var reg = (IRegistrationMgr)Activator.GetObject(typeof(IRegistrationMgr), "http://localhost:" + port + "/cdsvr.RegistrationMgr");
            Console.WriteLine(reg.RegisterClient(client));
            // Blocks until the parent closes standard input, keeping the process alive for the
            // callbacks.
            Console.ReadLine();
        }
    }
}

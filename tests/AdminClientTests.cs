/*
 * Drives brameTix's admin client against the shared server fixture from a second AppDomain,
 * reached through a remoting proxy. AdminClient runs in that domain: Init registers a client
 * channel, writes an ini aimed at the fixture's port and logs in, and the other methods open real
 * dialogs, find their private controls by reflection and click them. WithClient creates the domain
 * and runs Init, the test's steps and Stop in that order. It unloads the domain even when a step
 * throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Serialization.Formatters;
using System.Windows.Forms;
using brameTix;
using brameTix.ctrlSettings;
using cashDESKi;
using Xunit;

namespace cashDESK.Tests
{
    /// <summary>
    /// The admin client (brameTix) in an AppDomain of its own, so that Application.App there is the client's
    /// while the fixture's server keeps its own; the client talks to the server over its channel like the program.
    /// </summary>
    public class AdminClient : MarshalByRefObject
    {
        BrameTixApplication app;

        public void Init(int port, string configHome, string user, string pwd)
        {
            // Port 0 lets the system choose the channel's listening port, so each client domain
            // can open one without clashing with the server or another client.
            IDictionary props = new Hashtable();
            props["name"] = "ClientChannel";
            props["port"] = 0;
            props["machineName"] = "localhost";
            // The client sink sends binary rather than the HTTP channel's default SOAP, and
            // TypeFilterLevel.Full lets the server sink deserialize every type sent to it, not
            // only the low set.
            ChannelServices.RegisterChannel(new HttpChannel(props, new BinaryClientFormatterSinkProvider { Next = new ResponseBufferingSinkProvider() },
                new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full }), false);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            Directory.CreateDirectory(BrameTixApplication.DataPath);
            // The ini beside the test binaries is copied with RemotePort=18093 replaced by the
            // fixture's port, e.g. RemotePort=41234 for port 41234; an ini written otherwise is
            // copied unchanged and keeps 18093.
            File.WriteAllText(Path.Combine(BrameTixApplication.DataPath, "brameTix.ini"),
                File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "brameTix.ini")).Replace("RemotePort=18093", "RemotePort=" + port));
            app = new BrameTixApplication();
            // The login is created only when the server lacks it, so later clients in the same
            // fixture reuse it.
            if (app.GetObjectMgr().GetProgramUserList().GetByLogin(user) == null)
                ServerTests.CreateUser(app.GetObjectMgr(), app.GUID, user, pwd);
            Assert.True(app.LoginUser(false, null, false, user, pwd, null, 0, null));
        }

        /// <summary>Logs off the server and closes the log, so that the domain can go.</summary>
        public void Stop()
        {
            app.GetRegistrationMgr().UnregisterClient(app.GUID);
            log4net.LogManager.Shutdown();
        }

        public void CreateMessage(string text)
        {
            app.GetObjectMgr().GetMessageList().CreateMessage(app.GUID, 0, IMessageConst.MsgType.Warning, text);
        }

        /// <summary>
        /// GetField with NonPublic does not return private fields declared in a base class, so the
        /// loop climbs BaseType until a type declares the name. No match throws
        /// MissingFieldException, and a wrong T throws InvalidCastException.
        /// </summary>
        static T Field<T>(object obj, string name)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (f != null)
                    return (T)f.GetValue(obj);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Opens the message log with a preset filter; lists its rows' texts, acknowledges the row with signText if given.</summary>
        public string[] MsgLog(IDBC.Filter filter, string signText)
        {
            using (MsgLogDlg dlg = new MsgLogDlg(filter))
            {
                // DoEvents lets the shown dialog process its pending messages before its grid is
                // read.
                dlg.Show();
                System.Windows.Forms.Application.DoEvents();
                DataGridView table = Field<DataGridView>(dlg, "table");
                var texts = new List<string>();
                foreach (DataGridViewRow row in table.Rows)
                {
                    // Each row's Tag holds its IMessage; if several rows carry signText, the last
                    // one becomes current.
                    texts.Add(((IMessage)row.Tag).Text);
                    if (((IMessage)row.Tag).Text == signText)
                        table.CurrentCell = row.Cells[1];
                }
                if (signText != null)
                    Field<ToolStripButton>(dlg, "tbSign").PerformClick();
                dlg.Close();
                return texts.ToArray();
            }
        }

        /// <summary>The settings page for backups: shows the saved path; with a new path (as the folder dialog sets it) saves it by OK.</summary>
        public string DatabasePage(string newPath)
        {
            // This is the Windows Forms Timer, so Tick runs on this thread whenever a message loop
            // pumps, including a modal error box's own loop opened by OK.
            using (S_Database dlg = new S_Database())
            using (var closer = new Timer { Interval = 100 })
            {
                // an error box, as a user does
                closer.Tick += (s, e) =>
                {
                    // ToArray copies the matches first, since closing a form changes OpenForms
                    // during enumeration.
                    foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                        f.Close();
                };
                closer.Start();
                dlg.Show();
                System.Windows.Forms.Application.DoEvents();
                TextBox txtPath = Field<TextBox>(dlg, "txtPath");
                // Read before any change, so the result is the path the page loaded.
                string shown = txtPath.Text;
                if (newPath != null)
                {
                    txtPath.Text = newPath;
                    // Only Text was assigned by code, so the change flag is raised by hand, as a
                    // real edit would raise it.
                    dlg.DataChanged = true;
                    Field<Button>(dlg, "bnOk").PerformClick();
                }
                dlg.Close();
                return shown;
            }
        }
    }

    /// <summary>
    /// The Server collection shares one ServerFixture across its classes, which xUnit then runs one
    /// after another.
    /// </summary>
    [Collection("Server")]
    public class AdminClientTests
    {
        readonly ServerFixture server;

        public AdminClientTests(ServerFixture server)
        {
            this.server = server;
        }

        void WithClient(Action<AdminClient> steps)
        {
            // Reusing this domain's setup information lets the new domain load the test assembly
            // and brameTix from the same base directory.
            AppDomain domain = AppDomain.CreateDomain("brameTix", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var client = (AdminClient)domain.CreateInstanceAndUnwrap(typeof(AdminClient).Assembly.FullName, typeof(AdminClient).FullName);
                client.Init(server.Port, Path.Combine(server.DataHome, "config"), "chef", "geheim");
                steps(client);
                // Stop runs only when the steps succeed; after a failure, Unload alone ends the
                // domain.
                client.Stop();
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void MessageShowsInTodaysLogAndLeavesTheOpenOnesWhenAcknowledged()
        {
            WithClient(client =>
            {
                client.CreateMessage("Kasse 1: Umsatzgrenze erreicht");

                Assert.Contains("Kasse 1: Umsatzgrenze erreicht", client.MsgLog(IDBC.Filter.Today, null));
                client.MsgLog(IDBC.Filter.Opened, "Kasse 1: Umsatzgrenze erreicht");

                // Acknowledging drops the message from the Opened filter but keeps it in Today's.
                Assert.DoesNotContain("Kasse 1: Umsatzgrenze erreicht", client.MsgLog(IDBC.Filter.Opened, null));
                Assert.Contains("Kasse 1: Umsatzgrenze erreicht", client.MsgLog(IDBC.Filter.Today, null));
            });
        }

        [Fact]
        public void BackupPathSavedOnTheDatabasePageIsShownToASecondClient()
        {
            string path = Path.Combine(server.DataHome, "backup");
            WithClient(client => client.DatabasePage(path));

            // A fresh domain shows the path the first client saved, so the value came from the
            // server.
            WithClient(client => Assert.Equal(path, client.DatabasePage(null)));

            // a saved folder that can't be made (its drive is gone): the page still shows the stored flags, so OK keeps them
            IObjMgr objMgr = server.Get<IObjMgr>("ObjectMgr");
            // A client registered directly with the server supplies a GUID for writing settings
            // without a dialog.
            Guid guid = server.Get<IRegistrationMgr>("RegistrationMgr").RegisterClient(ServerFixture.NewClient());
            ISettingsList settings = objMgr.GetSettingsList();
            // The flags are read first, with defaults true and 0, so the finally block can restore
            // them.
            bool autoSave = settings.GetBoolValue("save.autoflag", true);
            int delete = settings.GetIntValue("save.deleteflag", 0);
            settings.SetValue(guid, "save.path", "/proc/cashDESK/Backup", true);
            settings.SetBoolValue(guid, "save.autoflag", false, true);
            settings.SetIntValue(guid, "save.deleteflag", 1, true);
            ((IDBO)settings).Save(guid);
            try
            {
                WithClient(client => client.DatabasePage("/proc/cashDESK/Backup"));
                // Resetting the held list makes the asserts read the settings anew.
                objMgr.ResetSettingsList();
                Assert.False(objMgr.GetSettingsList().GetBoolValue("save.autoflag", true));
                Assert.Equal(1, objMgr.GetSettingsList().GetIntValue("save.deleteflag", 0));
            }
            finally
            {
                // Restores the path saved at the start and the original flags, even when an assert
                // fails.
                settings = objMgr.GetSettingsList();
                settings.SetValue(guid, "save.path", path, true);
                settings.SetBoolValue(guid, "save.autoflag", autoSave, true);
                settings.SetIntValue(guid, "save.deleteflag", delete, true);
                ((IDBO)settings).Save(guid);
            }
        }
    }
}

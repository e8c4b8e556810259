using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using brameTix;
using cashDESKi;
using cashDESKi.Client;
using cashDESKi.test;
using Xunit;

namespace cashDESK.Tests
{
    /// <summary>
    /// The admin client in an AppDomain of its own, as the separate program it is: its Application.App
    /// and channel don't touch the in-process server's. Its ini (in a temporary data folder) points at the
    /// server's port. Calls on this object run in the client's domain; dialogs are filled and confirmed
    /// by a timer once they are open, as a user would.
    /// </summary>
    public class AdminClientHost : MarshalByRefObject
    {
        BrameTixApplication App;

        public override object InitializeLifetimeService() { return null; }

        public void Init(int port, string configHome, string iniExtra)
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            Directory.CreateDirectory(BrameTixApplication.DataPath);
            File.WriteAllText(IniFile, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "brameTix.ini"))
                .Replace("RemotePort=18093", "RemotePort=" + port) + iniExtra);
            App = new BrameTixApplication();
        }

        /// <summary>Closes the log file, which the other programs of the test run write too.</summary>
        public void Stop()
        {
            log4net.LogManager.Shutdown();
        }

        static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Runs <paramref name="fill"/> once on the first open form of type T.</summary>
        static void WhenOpen<T>(Action<T> fill) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T form = System.Windows.Forms.Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                fill(form);
            };
            timer.Start();
        }

        public string IniFile { get { return Path.Combine(BrameTixApplication.DataPath, "brameTix.ini"); } }

        /// <summary>The first-start assistant: admin person and login, company, a sample set; true when it ends with OK.</summary>
        public bool RunStartAssistent(string user, string pwd, string company, string sampleRadio)
        {
            WhenOpen<StartAssistent>(st =>
            {
                Field<TextBox>(st, "txtFName").Text = "Erika";
                Field<TextBox>(st, "txtLName").Text = "Muster";
                Field<TextBox>(st, "txtUserName").Text = user;
                Field<MaskedTextBox>(st, "txtPwd").Text = pwd;
                Field<MaskedTextBox>(st, "txtPwd2").Text = pwd;
                Field<Button>(st, "bnNext").PerformClick();
                Field<TextBox>(st, "txtName").Text = company;
                Field<Button>(st, "bnNext").PerformClick();
                Field<CheckBox>(st, "chbTestDB").Checked = true;
                Field<RadioButton>(st, sampleRadio).Checked = true;
                Field<Button>(st, "bnNext").PerformClick();
            });
            return new StartAssistent().ShowDialog() == DialogResult.OK;
        }

        /// <summary>Whether the assistant opens the password repeat field for each password, with setting pwdlength = minLength.</summary>
        public bool[] RepeatFieldOpensFor(int minLength, params string[] pwds)
        {
            ISettingsList settings = App.GetObjectMgr().GetSettingsList();
            settings.SetIntValue(App.GUID, "pwdlength", minLength, true);
            ((IDBO)settings).Save(App.GUID);
            bool[] opens = new bool[pwds.Length];
            WhenOpen<StartAssistent>(st =>
            {
                for (int i = 0; i < pwds.Length; i++)
                {
                    Field<MaskedTextBox>(st, "txtPwd").Text = pwds[i];
                    opens[i] = Field<MaskedTextBox>(st, "txtPwd2").Enabled;
                }
                st.Close();
            });
            new StartAssistent().ShowDialog();
            return opens;
        }

        /// <summary>Whether the repeat field shows OK after password and repeat typed alike, then after the password is changed.</summary>
        public bool[] RepeatConfirmedBeforeAndAfterAChange(string pwd, string changed)
        {
            bool[] confirmed = new bool[2];
            WhenOpen<StartAssistent>(st =>
            {
                Field<MaskedTextBox>(st, "txtPwd").Text = pwd;
                Field<MaskedTextBox>(st, "txtPwd2").Text = pwd;
                confirmed[0] = Field<PictureBox>(st, "picPwdRepeat").Image.Equals(Field<PictureBox>(st, "picOkSmall").Image);
                Field<MaskedTextBox>(st, "txtPwd").Text = changed;
                confirmed[1] = Field<PictureBox>(st, "picPwdRepeat").Image.Equals(Field<PictureBox>(st, "picOkSmall").Image);
                st.Close();
            });
            new StartAssistent().ShowDialog();
            return confirmed;
        }

        /// <summary>The start with GLOBAL/TestDB set: a global admin account (fmCreateAccount), then the named sample set.</summary>
        public string RunTestDB(string user, string pwd)
        {
            string name = App.AppSettingsEx.TestDB;
            WhenOpen<fmCreateAccount>(dlg =>
            {
                foreach (string tb in new[] { "tbFirstName", "tbLastName", "tbUser" })
                    Field<TextBox>(dlg, tb).Text = user;
                Field<TextBox>(dlg, "tbPwd").Text = Field<TextBox>(dlg, "tbPwd2").Text = pwd;
                Field<Button>(dlg, "bnOk").PerformClick();
            });
            if (!App.CreateAccount(true))
                return null;
            new fmTestDB((fmTestDB.TestDBName)Enum.Parse(typeof(fmTestDB.TestDBName), name), true).ShowDialog();
            return name;
        }

        /// <summary>Whether the client's current user has the right (10100: start the admin client).</summary>
        public bool UserMay(int function)
        {
            return App.User.IsFunctionAllowed(function);
        }

        public bool CanLogIn(string user, string pwd)
        {
            return App.GetRegistrationMgr().UserLogin(App.GUID, user, GlobalUtils.GetEncryptedData(pwd, cashDESKi.Application.IV)).UserName == user;
        }

        /// <summary>Each product group with the names of its products.</summary>
        public string[] Groups()
        {
            App.GetObjectMgr().ResetProductGroupMainList();
            IDBOList groups = App.GetObjectMgr().GetProductGroupMainList();
            return Enumerable.Range(0, groups.Count).Select(i => (IProductGroup)groups[i]).Select(g =>
            {
                IDBOList products = g.GetProductList();
                return g.Name + ": " + string.Join(", ", Enumerable.Range(0, products.Count).Select(j => ((IProduct)products[j]).Name));
            }).ToArray();
        }

        public string CompanyName()
        {
            return ((ICompany)App.GetObjectMgr().GetCompanyList()[0]).GetPerson().Company;
        }
    }

    /// <summary>The in-process server fixture in an AppDomain of its own: a fresh database for the first start.</summary>
    public class ServerHost : MarshalByRefObject
    {
        readonly ServerFixture server = new ServerFixture();

        public override object InitializeLifetimeService() { return null; }
        public int Port { get { return server.Port; } }
        public string DataHome { get { return server.DataHome; } }

        public void Stop()
        {
            server.Dispose();
            log4net.LogManager.Shutdown();
        }
    }

    /// <summary>A fresh server and the admin client, each in its own AppDomain; GLOBAL/TestDB=Gastro in the client's ini.</summary>
    public class FirstStartFixture : IDisposable
    {
        readonly ServerHost server = Create<ServerHost>("cashDeskSvr");
        public readonly AdminClientHost Client = Create<AdminClientHost>("brameTix");

        static T Create<T>(string name)
        {
            AppDomain domain = AppDomain.CreateDomain(name, null, AppDomain.CurrentDomain.SetupInformation);
            return (T)domain.CreateInstanceAndUnwrap(typeof(T).Assembly.FullName, typeof(T).FullName);
        }

        public FirstStartFixture()
        {
            Client.Init(server.Port, Path.Combine(server.DataHome, "config"), "TestDB=Gastro\n");
        }

        public void Dispose()
        {
            Client.Stop();
            server.Stop();
        }
    }

    public class FirstStartTests : IClassFixture<FirstStartFixture>
    {
        readonly AdminClientHost client;

        public FirstStartTests(FirstStartFixture fixture)
        {
            client = fixture.Client;
        }

        [Fact]
        public void FirstStartCreatesAdminCompanyAndSampleAssortment()
        {
            Assert.True(client.RunStartAssistent("erika", "geheim1", "Salon Erika", "rbBarber"));
            Assert.True(client.UserMay(10100));

            Assert.True(client.CanLogIn("erika", "geheim1"));
            Assert.Equal("Salon Erika", client.CompanyName());
            Assert.Contains("Kid´s Haarschnitt: Schnitt Kid´s", client.Groups());
        }

        [Fact]
        public void PasswordShorterThanTheSettingKeepsTheRepeatFieldClosed()
        {
            Assert.Equal(new[] { false, true }, client.RepeatFieldOpensFor(6, "abc", "abcdef"));
            Assert.Equal(new[] { true, false }, client.RepeatConfirmedBeforeAndAfterAChange("abcdefg", "abcdefh"));
        }

        [Fact]
        public void TestDBFromTheIniSeedsOnceAndTheKeyIsRemoved()
        {
            Assert.DoesNotContain("TestDB", File.ReadAllText(client.IniFile));
            Assert.Equal("Gastro", client.RunTestDB("admin", "admin1"));

            Assert.Equal("", new brameTixAppSettings(client.IniFile).TestDB);
            Assert.True(client.CanLogIn("admin", "admin1"));
            Assert.Equal("Trattoria Esempio", client.CompanyName());
            Assert.Contains("Beilagen: Pommes Frites, Tomatenreis, Butterreis, Nudeln", client.Groups());
        }
    }
}

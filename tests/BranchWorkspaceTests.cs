using System;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Windows.Forms;
using brameTix;
using cashDESKi;
using Xunit;

namespace cashDESK.Tests
{
    /// <summary>
    /// The branch workspace of brameTix against the in-process server: the admin client is started as the
    /// program starts it (BrameTixApplication with its ini pointing at the server), its user logs in.
    /// </summary>
    [Collection("Server")]
    public class BranchWorkspaceTests
    {
        readonly ServerFixture server;

        public BranchWorkspaceTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Runs the steps in a started, logged-in admin client. The client lives in its own AppDomain, as in
        /// its own process: server and client each keep their Application.App and their channel there.
        /// </summary>
        void WithAdminClient(params CrossAppDomainDelegate[] steps)
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(server.DataHome, "config"));
            AppDomain domain = AppDomain.CreateDomain("brameTix", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.SetData("port", server.Port);
                domain.DoCallBack(StartAndLogIn);
                foreach (var step in steps)
                    domain.DoCallBack(step);
                domain.DoCallBack(() => App.GetRegistrationMgr().UnregisterClient(App.GUID));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        static BrameTixApplication App { get { return (BrameTixApplication)cashDESKi.Application.App; } }

        static void StartAndLogIn()
        {
            Directory.CreateDirectory(BrameTixApplication.DataPath);
            File.WriteAllText(Path.Combine(BrameTixApplication.DataPath, "brameTix.ini"),
                File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "brameTix.ini")).Replace("RemotePort=18093", "RemotePort=" + AppDomain.CurrentDomain.GetData("port")));
            var app = new BrameTixApplication();
            string login = "admin" + Guid.NewGuid().ToString("N").Substring(0, 8);
            IEmployee emp = (IEmployee)app.GetObjectMgr().GetEmployeeList().CreateElement(app.GUID);
            emp.GetPerson().SetFirstName(app.GUID, "Anna");
            emp.GetPerson().SetLastName(app.GUID, "Admin");
            emp.GetProgramUser().SetUserGroupActive(app.GUID, ((IDBO)app.GetObjectMgr().GetUserGroupList()[0]).Dbid, true);
            emp.GetProgramUser().SetUserName(app.GUID, login);
            emp.GetProgramUser().SetPassword(app.GUID, GlobalUtils.GetEncryptedData("pw", cashDESKi.Application.IV));
            emp.GetProgramUser().SetFlag(app.GUID, emp.GetProgramUser().Flag | 1);
            app.GetObjectMgr().GetEmployeeList().Save(app.GUID);
            Assert.True(app.LoginUser(false, null, false, login, "pw", null, 0, null));
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static ICompany Branch(string name)
        {
            ICompanyList list = App.GetObjectMgr().GetCompanyList();
            return Enumerable.Range(0, list.Count).Select(i => (ICompany)list[i]).SingleOrDefault(c => c.GetPerson().Company == name);
        }

        [Fact]
        public void BranchCreatedInFilialeDlgIsListed()
        {
            WithAdminClient(() =>
            {
                var dlg = new FilialeDlg(null);
                ICompany created = (ICompany)dlg.CreateNewEntry();
                dlg.LoadSelectEntry(created);
                Find<TextBox>(dlg, "txtName").Text = "Filiale Nord";
                Find<TextBox>(dlg, "txtCity").Text = "Kiel";
                Assert.True(dlg.SaveChangedData());

                Assert.Equal("Kiel", Branch("Filiale Nord").GetPerson().City);
                dlg = new FilialeDlg(Branch("Filiale Nord"));
                Assert.Equal("Filiale Nord", Find<Label>(dlg, "laEntryname").Text);
            },
            () =>
            {
                var janitor = new JanitorDlg(Branch("Filiale Nord"));
                janitor.Controls.OfType<TextBox>().ElementAt(2).Text = "Hausmann";
                Assert.True(janitor.DataChanged);
                Assert.True(janitor.SaveChangedData());
                Assert.Equal("Hausmann", Branch("Filiale Nord").GetJanitor().LastName);
            });
        }
    }
}

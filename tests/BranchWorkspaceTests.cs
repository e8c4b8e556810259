/*
 * Exercises the branch workspace of the admin client: branch, janitor, cash station, cash closing,
 * employee and assortment assignment, table plan and receipt dialogs. WithAdminClient starts a
 * fresh AppDomain per test, writes the client's ini there, creates and logs in a throwaway admin,
 * and then runs each step as a separate callback in that domain. Steps cannot share locals, so a
 * later step finds what an earlier one made by looking it up on the server by name through Branch.
 * The dialogs are driven by setting control text and clicking buttons. Find, Item and Answering
 * locate controls and answer modal dialogs.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Windows.Forms;
using brameTix;
using brameTix.dlg.changeMoney;
using cashDESKi.Client.payoff;
using cashDESKi;
using cashDESKi.QUAVEFEN;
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
            // Environment variables are process-wide, so the value set here is what the new domain
            // sees as well.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(server.DataHome, "config"));
            // The new domain gets the current domain's setup information, so it loads the same
            // assemblies and finds the same brameTix.ini in its base directory.
            AppDomain domain = AppDomain.CreateDomain("brameTix", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The port reaches the domain as domain data because a CrossAppDomainDelegate
                // takes no arguments; StartAndLogIn reads it with GetData.
                domain.SetData("port", server.Port);
                domain.DoCallBack(StartAndLogIn);
                // A step that throws ends the loop, and LogOutAndRemoveUser is then not reached;
                // the domain is still unloaded in finally.
                foreach (var step in steps)
                    domain.DoCallBack(step);
                domain.DoCallBack(LogOutAndRemoveUser);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Statics are per AppDomain, so when called from a step this reads the client domain's
        /// Application.App rather than the server's.
        /// </summary>
        static BrameTixApplication App { get { return (BrameTixApplication)cashDESKi.Application.App; } }

        /// <summary>The run's admin goes again, so that the server's user list is as the other tests expect it.</summary>
        static void LogOutAndRemoveUser()
        {
            App.Employee.SetDeleted(App.GUID);
            App.GetObjectMgr().GetEmployeeList().Save(App.GUID);
            // Deleting the employee before unregistering keeps the session's guid valid for the
            // save.
            App.GetRegistrationMgr().UnregisterClient(App.GUID);
        }

        static void StartAndLogIn()
        {
            Directory.CreateDirectory(BrameTixApplication.DataPath);
            File.WriteAllText(Path.Combine(BrameTixApplication.DataPath, "brameTix.ini"),
                File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "brameTix.ini")).Replace("RemotePort=18093", "RemotePort=" + AppDomain.CurrentDomain.GetData("port")));
            var app = new BrameTixApplication();
            // Eight hex characters of a new GUID make the login unique per run, so admins from
            // earlier runs or tests on the same server never collide.
            string login = "admin" + Guid.NewGuid().ToString("N").Substring(0, 8);
            IEmployee emp = (IEmployee)app.GetObjectMgr().GetEmployeeList().CreateElement(app.GUID);
            emp.GetPerson().SetFirstName(app.GUID, "Anna");
            emp.GetPerson().SetLastName(app.GUID, "Admin");
            // The admin joins the first user group in the server's list.
            emp.GetProgramUser().SetUserGroupActive(app.GUID, ((IDBO)app.GetObjectMgr().GetUserGroupList()[0]).Dbid, true);
            emp.GetProgramUser().SetUserName(app.GUID, login);
            emp.GetProgramUser().SetPassword(app.GUID, GlobalUtils.GetEncryptedData("pw", cashDESKi.Application.IV));
            // The OR keeps every flag bit already set and adds bit 1.
            emp.GetProgramUser().SetFlag(app.GUID, emp.GetProgramUser().Flag | 1);
            app.GetObjectMgr().GetEmployeeList().Save(app.GUID);
            // A failed login fails the test here, before any step runs.
            Assert.True(app.LoginUser(false, null, false, login, "pw", null, 0, null));
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            // Controls.Find searches all nested controls; Single throws when the name matches none
            // or more than one.
            return (T)form.Controls.Find(name, true).Single();
        }

        static void TypeCount(ValutaDisplay field, string count)
        {
            // The ValutaDisplay holds exactly one NumericUpDown, whose own child text box is the
            // field a user types into.
            TextBoxBase text = field.Controls.OfType<NumericUpDown>().Single().Controls.OfType<TextBoxBase>().Single();
            text.Focus();
            // Setting Text alone does not press Enter; the NumericUpDown takes the typed text as
            // its value only when it validates it, as when focus moves on.
            text.Text = count;
        }

        static ICompany Branch(string name)
        {
            ICompanyList list = App.GetObjectMgr().GetCompanyList();
            // SingleOrDefault gives null when no branch has the name and throws when two do, so
            // every test uses its own branch name on the shared server.
            return Enumerable.Range(0, list.Count).Select(i => (ICompany)list[i]).SingleOrDefault(c => c.GetPerson().Company == name);
        }

        [Fact]
        public void BranchCreatedInFilialeDlgIsListed()
        {
            WithAdminClient(() =>
            {
                // The dialog opens with no entry; CreateNewEntry makes a branch and
                // LoadSelectEntry binds the dialog to it before the text boxes are filled.
                var dlg = new FilialeDlg(null);
                ICompany created = (ICompany)dlg.CreateNewEntry();
                dlg.LoadSelectEntry(created);
                Find<TextBox>(dlg, "txtName").Text = "Filiale Nord";
                Find<TextBox>(dlg, "txtCity").Text = "Kiel";
                Assert.True(dlg.SaveChangedData());

                // Reading the city through Branch checks what the server list holds after the
                // save, not the dialog's copy.
                Assert.Equal("Kiel", Branch("Filiale Nord").GetPerson().City);
                dlg = new FilialeDlg(Branch("Filiale Nord"));
                Assert.Equal("Filiale Nord", Find<Label>(dlg, "laEntryname").Text);
            },
            () =>
            {
                // This step runs in a separate callback, so it fetches the branch again by name.
                var janitor = new JanitorDlg(Branch("Filiale Nord"));
                // The third TextBox among the dialog's direct children is taken as the last-name
                // field, so this depends on the order of the Controls collection.
                janitor.Controls.OfType<TextBox>().ElementAt(2).Text = "Hausmann";
                // Changing the text alone is expected to mark the dialog changed.
                Assert.True(janitor.DataChanged);
                Assert.True(janitor.SaveChangedData());
                Assert.Equal("Hausmann", Branch("Filiale Nord").GetJanitor().LastName);
            });
        }

        /// <summary>Clicks and answers the modal dialog of type T that the click opens (it runs its own message loop).</summary>
        static void Answering<T>(Action click, Action<T> answer) where T : Form
        {
            // A 100 ms Windows Forms timer polls for a visible form of type T. The click blocks in
            // the dialog's own message loop, and that loop keeps the timer ticking.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T open = System.Windows.Forms.Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (open == null) return;
                // The timer stops before answering, so the answer runs once even if answering
                // takes longer than one interval.
                timer.Stop();
                answer(open);
            };
            timer.Start();
            // The timer is disposed whether the click returns normally or throws.
            try { click(); }
            finally { timer.Dispose(); }
        }

        [Fact]
        public void CashClosingRecordsCountedCashAndDifference()
        {
            WithAdminClient(() =>
            {
                ICompany branch = (ICompany)App.GetObjectMgr().GetCompanyList().CreateElement(App.GUID);
                branch.GetPerson().SetCompany(App.GUID, "Filiale Kasse");
                // GetJanitor is called for its effect before the save, as in the other tests that
                // create a branch; its result is not used.
                branch.GetJanitor();
                ICashStation station = (ICashStation)branch.GetCashStationList().CreateElement(App.GUID);
                station.SetName(App.GUID, "Kasse 1");
                // Saving the company list saves the new branch together with its new cash station.
                App.GetObjectMgr().GetCompanyList().Save(App.GUID);
                IEmployee cashier = (IEmployee)App.GetObjectMgr().GetEmployeeList().CreateElement(App.GUID);
                cashier.GetPerson().SetLastName(App.GUID, "Kassierer");
                cashier.SetFilialeActive(App.GUID, branch.Dbid, true);
                App.GetObjectMgr().GetEmployeeList().Save(App.GUID);

                // the employees offered are those of the branch picked in the combo box
                var dlg = new KasseAbschlussDlg(branch, station);
                dlg.Show();
                ComboBox branches = Find<ComboBox>(dlg, "cbFiliale"), employees = Find<ComboBox>(dlg, "cbEmployee");
                Assert.Contains(cashier.GetPerson().NameBeginLast, employees.Items.Cast<string>());
                // The modulo wraps the index to 0 from the last entry, so another branch is picked
                // whichever one was selected first.
                branches.SelectedIndex = (branches.SelectedIndex + 1) % branches.Items.Count;
                Assert.DoesNotContain(cashier.GetPerson().NameBeginLast, employees.Items.Cast<string>());
                dlg.Close();

                dlg = new KasseAbschlussDlg(branch, station);
                dlg.Show();
                Answering<CMTemplateDlg>(() => Find<Button>(dlg, "bnChangeMoney").PerformClick(), cm =>
                {
                    // typed as a user does, neither count left with Enter: eight 5-euro notes left for the next field, one 10-euro note left by OK
                    TypeCount(Find<ValutaDisplay>(cm, "valutaDisplay9"), "8");
                    TypeCount(Find<ValutaDisplay>(cm, "valutaDisplay10"), "1");
                    Button ok = Find<Button>(cm, "bnOk");
                    // Giving OK the focus takes it away from the second count's text box, so that
                    // count is committed before the click, just as the first was when focus moved
                    // to the second field.
                    ok.Focus();
                    ok.PerformClick();
                });
                // Eight notes of 5 plus one of 10 give 8 × 5 + 10 = 50, shown with a decimal comma
                // as 50,00.
                Assert.Equal("50,00", Find<TextBox>(dlg, "txtSoll").Text);
                Answering<POFFTemplateDlg>(() => Find<Button>(dlg, "bnIst").PerformClick(), payOff =>
                {
                    Find<TextBox>(payOff, "txtAmount").Text = "45,50";
                    Find<Button>(payOff, "bnOk").PerformClick();
                });
                // The counted cash typed in the pay-off dialog is shown as the actual amount.
                Assert.Equal("45,50", Find<TextBox>(dlg, "txtIst").Text);
                Assert.True(dlg.SaveChangedData());
                // a pay-off entered and then discarded, as the answer No to the save question does, is not shown again
                Answering<POFFTemplateDlg>(() => Find<Button>(dlg, "bnIst").PerformClick(), payOff =>
                {
                    Find<TextBox>(payOff, "txtAmount").Text = "4,00";
                    Find<Button>(payOff, "bnOk").PerformClick();
                });
                // A further pay-off adds to the actual amount: 45,50 + 4,00 = 49,50.
                Assert.Equal("49,50", Find<TextBox>(dlg, "txtIst").Text);
                // Discarding the changes and loading the station again must show only the saved
                // 45,50.
                dlg.ResetChangedData();
                dlg.LoadSelectEntry(branch.GetCashStationList()[0]);
                Assert.Equal("45,50", Find<TextBox>(dlg, "txtIst").Text);
                dlg.Close();

                // The station is taken from the list again so the values read are those saved, not
                // the dialog's.
                station = (ICashStation)branch.GetCashStationList()[0];
                Assert.Equal(50f, station.ChangeMoney);
                Assert.Equal(45.5f, station.Credit);
                // Different is expected to equal Credit minus Debit.
                Assert.Equal(station.Credit - station.Debit, station.Different);
            },
            () =>
            {
                ICompany branch = Branch("Filiale Kasse");
                // The second step edits the station made in the first, found on the server by its
                // branch name.
                var dlg = new KassenDlg(branch, (ICashStation)branch.GetCashStationList()[0]);
                Find<TextBox>(dlg, "txtName").Text = "Theke";
                Find<TextBox>(dlg, "txtPrinter").Text = "bon1";
                Assert.True(dlg.SaveChangedData());
                ICashStation station = (ICashStation)Branch("Filiale Kasse").GetCashStationList()[0];
                Assert.Equal("Theke", station.Name);
                Assert.Equal("bon1", station.PrinterName);
            });
        }

        static ToolStripItem Item(Control form, string toolStrip, string name)
        {
            // Items.Find with true also searches drop-down items; Single throws unless exactly one
            // item has the name.
            ToolStripItem[] found = Find<ToolStrip>(form, toolStrip).Items.Find(name, true);
            return found.Single();
        }

        [Fact]
        public void BranchIsListedInMainControlAndAnEmployeeAssignedToItInEmployeeControl()
        {
            WithAdminClient(() =>
            {
                ICompany branch = (ICompany)App.GetObjectMgr().GetCompanyList().CreateElement(App.GUID);
                branch.GetPerson().SetCompany(App.GUID, "Filiale Süd");
                branch.GetJanitor();
                App.GetObjectMgr().GetCompanyList().Save(App.GUID);
                IEmployee emp = (IEmployee)App.GetObjectMgr().GetEmployeeList().CreateElement(App.GUID);
                emp.GetPerson().SetFirstName(App.GUID, "Ben");
                emp.GetPerson().SetLastName(App.GUID, "Bauer");
                App.GetObjectMgr().GetEmployeeList().Save(App.GUID);

                // The control is hosted in a shown 1000 × 700 form, so its grids are created and
                // filled as on screen.
                var form = new Form { ClientSize = new System.Drawing.Size(1000, 700) };
                var main = new MainControl { Dock = DockStyle.Fill };
                form.Controls.Add(main);
                form.Show();
                DataGridView branches = Find<DataGridView>(main, "tabCompany");
                // Rows carry their ICompany in Tag, so the branch row is picked by its company
                // name, not its position.
                DataGridViewRow south = branches.Rows.Cast<DataGridViewRow>().Single(r => ((ICompany)r.Tag).GetPerson().Company == "Filiale Süd");
                branches.CurrentCell = south.Cells[0];
                // Making the row current is expected to set MainControl's selected branch.
                Assert.Equal(branch.Dbid, main.SelectedFiliale.Dbid);

                DataGridView staff = Find<DataGridView>(main, "tabEmployee");
                // The row is looked up anew each time, since adding and filtering may rebuild the
                // grid's rows.
                Func<DataGridViewRow> ben = () => staff.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => ((IEmployee)r.Tag).Dbid == emp.Dbid);
                staff.CurrentCell = ben().Cells[0];
                // The assertions below expect the add button to assign the current employee to the
                // current branch.
                Item(Find<EmployeeControl>(main, "employeeControl"), "toolBar", "tbbEmployeeAdd").PerformClick();
                ((ToolStripDropDownItem)Item(Find<EmployeeControl>(main, "employeeControl"), "toolBar", "tbbEmployeeFilter")).DropDownItems["tbbmCompanyOnly"].PerformClick();
                Assert.NotNull(ben());
                // With the company-only filter on, Ben is still listed, and every listed employee
                // must be active in the branch.
                Assert.True(staff.Rows.Cast<DataGridViewRow>().All(r => ((IEmployee)r.Tag).IsFilialeActive(branch.Dbid)));
                form.Close();
            });
        }

        [Fact]
        public void ProductGroupAssignedInTheAssortmentTabIsActiveInTheBranch()
        {
            WithAdminClient(() =>
            {
                ICompany branch = (ICompany)App.GetObjectMgr().GetCompanyList().CreateElement(App.GUID);
                branch.GetPerson().SetCompany(App.GUID, "Filiale West");
                branch.GetJanitor();
                App.GetObjectMgr().GetCompanyList().Save(App.GUID);
                IProductGroupList groups = App.GetObjectMgr().GetProductGroupMainList();
                IProductGroup drinks = (IProductGroup)groups.CreateElement(App.GUID);
                drinks.SetName(App.GUID, "Getränke West");
                ((IDBO)groups).Save(App.GUID);

                var form = new Form { ClientSize = new System.Drawing.Size(1000, 700) };
                var main = new MainControl { Dock = DockStyle.Fill };
                form.Controls.Add(main);
                form.Show();
                DataGridView branches = Find<DataGridView>(main, "tabCompany");
                branches.CurrentCell = branches.Rows.Cast<DataGridViewRow>().Single(r => ((ICompany)r.Tag).Dbid == branch.Dbid).Cells[0];
                ProductControl assortment = Find<ProductControl>(main, "productControl");
                DataGridView table = Find<DataGridView>(assortment, "tabGroup");
                Func<DataGridViewRow> row = () => table.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => ((IProductGroup)r.Tag).Name == "Getränke West");
                // Making the group row current selects the group the add button then acts on.
                table.CurrentCell = row().Cells[1];
                Item(assortment, "toolBar", "tbbGroupAdd").PerformClick();
                ((ToolStripDropDownItem)Item(assortment, "toolBar", "tbbFilter")).DropDownItems["tbbmFilialeOnly"].PerformClick();
                Assert.NotNull(row());
                // The assignment is checked on the server's group list, found by name, not only in
                // the grid.
                Assert.True(App.GetObjectMgr().GetProductGroupMainList().GetByName("Getränke West").IsFilialeActive(branch.Dbid));
                form.Close();
            });
        }

        [Fact]
        public void TableAddedInTheTablePlanIsThereWhenItOpensAgain()
        {
            WithAdminClient(() =>
            {
                ICompany branch = (ICompany)App.GetObjectMgr().GetCompanyList().CreateElement(App.GUID);
                branch.GetPerson().SetCompany(App.GUID, "Filiale Tisch");
                branch.GetJanitor();
                App.GetObjectMgr().GetCompanyList().Save(App.GUID);

                var plan = new TablePlanDlg(branch);
                plan.Show();
                Find<Button>(plan, "bnAddTable").PerformClick();
                // Adding a table is expected to mark the plan changed, so the save has something
                // to write.
                Assert.True(plan.DataChanged);
                Assert.True(plan.SaveChangedData());
                plan.Close();

                // A new dialog on the branch read back from the server shows what was saved, not
                // what the first dialog held.
                plan = new TablePlanDlg(Branch("Filiale Tisch"));
                plan.Show();
                // Exactly one table figure is expected in the view after the single click.
                Assert.Single(Find<Control>(plan, "gbView").Controls.OfType<RWTTableFigure>());
                plan.Close();
            });
        }

        [Fact]
        public void ReceiptOfTheCashStationIsShownInBonDlg()
        {
            WithAdminClient(() =>
            {
                ICompany branch = (ICompany)App.GetObjectMgr().GetCompanyList().CreateElement(App.GUID);
                branch.GetPerson().SetCompany(App.GUID, "Filiale Bon");
                branch.GetJanitor();
                ICashStation station = (ICashStation)branch.GetCashStationList().CreateElement(App.GUID);
                station.SetName(App.GUID, "Kasse Bon");
                App.GetObjectMgr().GetCompanyList().Save(App.GUID);
                // The station is read back from the saved branch before bons are added to it.
                station = (ICashStation)Branch("Filiale Bon").GetCashStationList()[0];
                IBon bon = (IBon)station.GetBonList().CreateElement(App.GUID);
                // One booking of 11.9 with the tax found by its 19 % rate.
                bon.GetProductBookingList().CreateElement(App.GUID, 0, "Kaffee", 11.9f, "Stk", App.GetObjectMgr().GetTaxList().GetByTax(19f).Dbid, 0);
                // The bon is given the cash close state before its list is saved.
                bon.SetState(App.GUID, IBonConst.CloseState.Cash);
                ((IDBO)station.GetBonList()).Save(App.GUID);

                var dlg = new BonDlg(station, false, DateTime.Now);
                dlg.Show();
                DataGridView table = Find<DataGridView>(dlg, "table");
                // Exactly one row is expected: the single saved bon.
                Assert.Equal(1, table.Rows.Count);
                table.CurrentCell = table.Rows[0].Cells[1];
                // Making the row current is expected to show that bon's total: the one booking of
                // 11.9, shown as 11,90.
                Assert.Equal("11,90", Find<Label>(dlg, "labTotal").Text);
                dlg.Close();
            });
        }
    }
}

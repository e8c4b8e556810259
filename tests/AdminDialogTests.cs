using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Serialization.Formatters;
using System.Windows.Forms;
using brameTix;
using cashDESKi;
using Xunit;

namespace cashDESK.Tests
{
    /// <summary>
    /// brameTix's management dialogs in an AppDomain of their own (there Application.App is the client's,
    /// the fixture's server keeps its own), started as the program starts: BrameTixApplication with the
    /// server's port in its ini, an administrator logged in. Each method opens a dialog and runs its path.
    /// </summary>
    public class ManagementClient : MarshalByRefObject
    {
        BrameTixApplication app;

        public void Init(int port, string configHome)
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            Directory.CreateDirectory(BrameTixApplication.DataPath);
            File.WriteAllText(Path.Combine(BrameTixApplication.DataPath, "brameTix.ini"),
                File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "brameTix.ini")).Replace("RemotePort=18093", "RemotePort=" + port));
            app = new BrameTixApplication();
            // the server's first user, as ServerTests (whichever runs first) creates it
            if (app.GetObjectMgr().GetProgramUserList().Count == 0)
                CreateUser("chef", "geheim", (IUserGroup)app.GetObjectMgr().GetUserGroupList()[0]);
            Assert.True(app.LoginUser(false, null, false, "chef", "geheim", null, 0, null));
        }

        public void Stop()
        {
            app.GetRegistrationMgr().UnregisterClient(app.GUID);
        }

        /// <summary>An employee with a program login in the given user group (as the first-start assistant does).</summary>
        void CreateUser(string user, string pwd, IUserGroup group)
        {
            Guid guid = app.GUID;
            IEmployee emp = (IEmployee)app.GetObjectMgr().GetEmployeeList().CreateElement(guid);
            emp.GetPerson().SetLastName(guid, user);
            emp.GetProgramUser().SetUserGroupActive(guid, group.Dbid, true);
            emp.GetProgramUser().SetUserName(guid, user);
            emp.GetProgramUser().SetPassword(guid, GlobalUtils.GetEncryptedData(pwd, cashDESKi.Application.IV));
            emp.GetProgramUser().SetFlag(guid, emp.GetProgramUser().Flag | 1);
            if (app.GetObjectMgr().GetProgramUserList().Count == 0)
                emp.GetProgramUser().SetFlag(guid, emp.GetProgramUser().Flag | 2);
            app.GetObjectMgr().GetEmployeeList().Save(guid);
            app.GetObjectMgr().ResetProgramUserList();
        }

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

        IUserGroup Group(string name)
        {
            IUserGroupList groups = app.GetObjectMgr().GetUserGroupList();
            for (int i = 0; i < groups.Count; i++)
                if (((IUserGroup)groups[i]).Name == name)
                    return (IUserGroup)groups[i];
            return null;
        }

        /// <summary>A cashier group (as a new one starts) with one member.</summary>
        public void CreateGroupWithMember(string group, string user, string pwd)
        {
            IUserGroupList groups = app.GetObjectMgr().GetUserGroupList();
            IUserGroup g = (IUserGroup)groups.CreateElement(app.GUID);
            g.SetName(app.GUID, group);
            g.SetFlag(app.GUID, 8);
            groups.Save(app.GUID);
            app.GetObjectMgr().ResetUserGroupList();
            CreateUser(user, pwd, Group(group));
        }

        /// <summary>
        /// UserAccount as the menu opens it; the group's row clicked, the right's box in the function tree
        /// (node [main, sub]) checked or cleared, then OK. Returns the name the dialog showed.
        /// </summary>
        public string SetGroupRight(string group, int main, int sub, bool allowed)
        {
            // hidden at the end as fmAdminMain's ShowDialog leaves it (Mono's Dispose reselects grid rows)
            var dlg = new UserAccount(null);
            dlg.Show();
            System.Windows.Forms.Application.DoEvents();
            DataGridView table = Field<DataGridView>(dlg, "table");
            foreach (DataGridViewRow row in table.Rows)
                if ((string)row.Cells[1].Value == (group ?? ((IUserGroup)app.GetObjectMgr().GetUserGroupList()[0]).Name))
                    table.CurrentCell = row.Cells[1];
            string shown = Field<TextBox>(dlg, "txtName").Text;
            Field<TreeView>(dlg, "functions").Nodes[main].Nodes[sub].Checked = allowed;
            Field<Button>(dlg, "bnOk").PerformClick();
            Assert.False(dlg.DataChanged);
            dlg.Hide();
            return shown;
        }

        /// <summary>Text typed into a box of the dialog (its KeyUp handler runs as after a key).</summary>
        static void Type(Control dlg, string box, string text)
        {
            TextBoxBase txt = Field<TextBoxBase>(dlg, box);
            txt.Text = text;
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(txt, new object[] { new KeyEventArgs(Keys.End) });
        }

        /// <summary>
        /// EmployeeDlg as the menu opens it: a new employee with a login saved by Übernehmen; then in the same
        /// dialog his phone changed and another employee deleted, Übernehmen, OK. Returns the phone the server
        /// reads back for him and whether the other one is still there.
        /// </summary>
        public object[] EmployeeChangedAfterApply(string name, string other)
        {
            CreateUser(other, "kasse2", (IUserGroup)app.GetObjectMgr().GetUserGroupList()[0]);
            var dlg = new EmployeeDlg(null);
            dlg.Show();
            System.Windows.Forms.Application.DoEvents();
            Field<ToolStripButton>(dlg, "tbNew").PerformClick();
            Type(dlg, "txtLName", name);
            Type(dlg, "txtFName", "Eva");
            Type(dlg, "txtUserName", name);
            Type(dlg, "txtPwd", "1234");
            Type(dlg, "txtPwd2", "1234");
            // the password changed after its repeat: the repeat no longer confirms it until typed again
            Type(dlg, "txtPwd", "12345");
            bool repeatKept = Field<PictureBox>(dlg, "picPwdRepeat").Image.Equals(Field<PictureBox>(dlg, "picOk").Image);
            Type(dlg, "txtPwd2", "12345");
            Field<Button>(dlg, "bnResume").PerformClick();

            DataGridView table = Field<DataGridView>(dlg, "table");
            Func<string, DataGridViewCell> cell = last => table.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == last).Cells[1];
            table.CurrentCell = cell(name);
            Type(dlg, "txtPhone", "0711 4711");
            table.CurrentCell = cell(other);
            Field<ToolStripButton>(dlg, "tbDelete").PerformClick();
            Field<Button>(dlg, "bnResume").PerformClick();
            Field<Button>(dlg, "bnOk").PerformClick();
            dlg.Hide();

            app.GetObjectMgr().ResetEmployeeList();
            IEmployeeList list = app.GetObjectMgr().GetEmployeeList();
            IEmployee[] all = Enumerable.Range(0, list.Count).Select(i => (IEmployee)list[i]).ToArray();
            return new object[] { all.First(e => e.GetPerson().LastName == name).GetPerson().Fon, all.Any(e => e.GetPerson().LastName == other), repeatKept };
        }

        /// <summary>
        /// EmployeeDlg: a saved employee's second user group ticked with the mouse and nothing else changed, then OK.
        /// Returns whether Übernehmen lit up and whether the server reads the group back as his.
        /// </summary>
        public bool[] EmployeeGroupTicked(string name)
        {
            IUserGroupList groups = app.GetObjectMgr().GetUserGroupList();
            CreateUser(name, "kasse3", (IUserGroup)groups[0]);
            IEmployeeList list = app.GetObjectMgr().GetEmployeeList();
            IEmployee emp = Enumerable.Range(0, list.Count).Select(i => (IEmployee)list[i]).First(e => e.GetPerson().LastName == name);
            emp.GetPerson().SetFirstName(app.GUID, "Ida");
            list.Save(app.GUID);
            var dlg = new EmployeeDlg(null);
            dlg.Show();
            DataGridView table = Field<DataGridView>(dlg, "table");
            table.CurrentCell = table.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == name).Cells[1];
            Field<TabControl>(dlg, "tab").SelectedTab = Field<TabPage>(dlg, "tabUser");
            System.Windows.Forms.Application.DoEvents();
            DataGridView grid = Field<DataGridView>(dlg, "userGroups");
            IUserGroup second = (IUserGroup)groups[1];
            ClickBox(grid, second);
            bool resume = Field<Button>(dlg, "bnResume").Enabled;
            Field<Button>(dlg, "bnOk").PerformClick();
            dlg.Hide();

            app.GetObjectMgr().ResetEmployeeList();
            emp = (IEmployee)app.GetObjectMgr().GetEmployeeList().GetByDbid(emp.Dbid);
            return new[] { resume, emp.GetProgramUser().IsUserGroupActive(second.Dbid) };
        }

        /// <summary>The row's check box (the row of the given Tag) clicked: the button pressed and released on it, as the window system reports a click.</summary>
        static void ClickBox(DataGridView grid, object tag)
        {
            System.Drawing.Rectangle box = grid.GetCellDisplayRectangle(0, grid.Rows.Cast<DataGridViewRow>().First(r => r.Tag.Equals(tag)).Index, false);
            IntPtr at = (IntPtr)((box.Y + box.Height / 2) << 16 | (box.X + box.Width / 2));
            foreach (int msg in new[] { 0x201, 0x202 })
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Message.Create(grid.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), at) });
        }

        /// <summary>
        /// EmployeeDlg: a saved employee's second user group unticked, another employee selected and he again,
        /// then the group ticked again and OK. Returns whether the box showed the untick and whether the server
        /// reads the group back as his.
        /// </summary>
        public bool[] EmployeeGroupUntickedAndTickedAgain(string name)
        {
            IUserGroupList groups = app.GetObjectMgr().GetUserGroupList();
            IUserGroup second = (IUserGroup)groups[1];
            CreateUser(name, "kasse4", (IUserGroup)groups[0]);
            CreateUser(name + "2", "kasse5", (IUserGroup)groups[0]);
            IEmployeeList list = app.GetObjectMgr().GetEmployeeList();
            IEmployee[] emps = Enumerable.Range(0, list.Count).Select(i => (IEmployee)list[i]).Where(e => e.GetPerson().LastName.StartsWith(name)).ToArray();
            foreach (IEmployee e in emps)
                e.GetPerson().SetFirstName(app.GUID, "Ida");
            IEmployee emp = emps.First(e => e.GetPerson().LastName == name);
            emp.GetProgramUser().SetUserGroupActive(app.GUID, second.Dbid, true);
            list.Save(app.GUID);
            var dlg = new EmployeeDlg(null);
            dlg.Show();
            DataGridView table = Field<DataGridView>(dlg, "table");
            Action<string> select = last => table.CurrentCell = table.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == last).Cells[1];
            select(name);
            Field<TabControl>(dlg, "tab").SelectedTab = Field<TabPage>(dlg, "tabUser");
            System.Windows.Forms.Application.DoEvents();
            DataGridView grid = Field<DataGridView>(dlg, "userGroups");
            ClickBox(grid, second);
            select(name + "2");
            select(name);
            bool unticked = !(bool)grid.Rows.Cast<DataGridViewRow>().First(r => r.Tag.Equals(second)).Cells[0].Value;
            ClickBox(grid, second);
            Field<Button>(dlg, "bnOk").PerformClick();
            dlg.Hide();

            app.GetObjectMgr().ResetEmployeeList();
            emp = (IEmployee)app.GetObjectMgr().GetEmployeeList().GetByDbid(emp.Dbid);
            return new[] { unticked, emp.GetProgramUser().IsUserGroupActive(second.Dbid) };
        }

        /// <summary>DBSaveDlg with all backups: rows before and after "create backup", and the newest row's time.</summary>
        public object[] MakeBackup()
        {
            // the list as the server reads it from the current backup path setting
            app.GetObjectMgr().ResetDBSaveList();
            using (var dlg = new DBSaveDlg(null, IDBC.Filter.All))
            {
                dlg.Show();
                System.Windows.Forms.Application.DoEvents();
                DataGridView table = Field<DataGridView>(dlg, "table");
                int before = table.Rows.Count;
                Field<ToolStripButton>(dlg, "tbSave").PerformClick();
                return new object[] { before, table.Rows.Count, table.Rows.Count > 0 ? ((IDBSave)table.Rows[0].Tag).SaveDateTime : DateTime.MinValue };
            }
        }

        /// <summary>LicenseDlg: a code entered and added; the answer, the message shown, and each licence's state text.</summary>
        public object[] AddLicence(string code)
        {
            using (var dlg = new LicenseDlg())
            {
                dlg.Show();
                System.Windows.Forms.Application.DoEvents();
                Field<TextBox>(dlg, "txtCode").Text = code;
                Field<Button>(dlg, "bnInsert").PerformClick();
                DataGridView table = Field<DataGridView>(dlg, "table");
                string[] states = new string[table.Rows.Count];
                for (int i = 0; i < states.Length; i++)
                    states[i] = (string)table.Rows[i].Cells[2].Value;
                return new object[] { dlg.CodeState, states };
            }
        }
        /// <summary>
        /// ProductDlg as the menu opens it for a group: a new product, named, with a second variant added in
        /// VariantEditDlg (answered by a timer, as a user fills the modal dialog), then OK. Returns the names
        /// of the product's variants as the server reads them back.
        /// </summary>
        public string[] ProductWithTwoVariants(string name)
        {
            IProductGroupList groups = app.GetObjectMgr().GetProductGroupMainList();
            IProductGroup group = (IProductGroup)groups.CreateElement(app.GUID);
            group.SetName(app.GUID, "Kaffee");
            groups.Save(app.GUID);

            var dlg = new ProductDlg(group, null);
            dlg.Show();
            System.Windows.Forms.Application.DoEvents();
            Field<ToolStripButton>(dlg, "tbNew").PerformClick();
            Field<TextBox>(dlg, "txtName").Text = name;

            // the default variant gets its unit and price, then a second one is added
            DataGridView variantTable = Field<DataGridView>(dlg, "tableVariant");
            variantTable.CurrentCell = variantTable.Rows[0].Cells[1];
            EditVariant(Field<ToolStripButton>(dlg, "tbVariantEdit"), null, "2,50", "1");
            EditVariant(Field<ToolStripButton>(dlg, "tbAddVariant"), "groß", "3,20", "2");
            Field<Button>(dlg, "bnOk").PerformClick();
            Assert.False(dlg.DataChanged);
            dlg.Hide();

            app.GetObjectMgr().ResetProductGroupMainList();
            IProduct product = app.GetObjectMgr().GetProductGroupMainList().SearchProductByName(name);
            var names = new System.Collections.Generic.List<string>();
            IProductVariantList variants = product.GetVariantList();
            for (int i = 0; i < variants.Count; i++)
                if (!variants[i].Deleted)
                    names.Add(((IProductVariant)variants[i]).Name);
            return names.ToArray();
        }

        /// <summary>
        /// The product's first variant in VariantEditDlg with its number field emptied, then OK: whether the dialog
        /// stays open, the refusal told in a message box (closed as a user does).
        /// </summary>
        public bool VariantWithoutNumberIsRefused(string name)
        {
            IProduct product = app.GetObjectMgr().GetProductGroupMainList().SearchProductByName(name);
            using (var dlg = new VariantEditDlg(product, product.GetFirstVariant(), name))
            using (var closer = new Timer { Interval = 100 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                        f.Close();
                };
                closer.Start();
                dlg.Show();
                System.Windows.Forms.Application.DoEvents();
                Field<TextBox>(dlg, "txtNo").Text = "";
                dlg.DataChanged = true;
                Field<Button>(dlg, "bnOk").PerformClick();
                bool open = dlg.Visible;
                dlg.DataChanged = false;
                dlg.Close();
                return open;
            }
        }

        /// <summary>
        /// ChangePriceDlg: a price change for today made for a product (new price of its variant), saved by
        /// OK; then the server's day change (ChangeCheck) runs. Returns the variant's price before and after.
        /// </summary>
        public float[] PriceChangeApplied(string name)
        {
            IProductGroupList groups = app.GetObjectMgr().GetProductGroupMainList();
            IProductGroup group = (IProductGroup)groups.CreateElement(app.GUID);
            group.SetName(app.GUID, "Tee");
            IProduct product = (IProduct)group.GetProductList().CreateElement(app.GUID);
            product.SetName(app.GUID, name);
            IProductVariant variant = (IProductVariant)product.GetVariantList().CreateElement(app.GUID);
            variant.SetName(app.GUID, "Standard");
            variant.SetUnitID(app.GUID, ((IDBO)app.GetObjectMgr().GetUnitsList()[0]).Dbid);
            variant.SetSalesPrice(app.GUID, 2.5f);
            groups.Save(app.GUID);
            app.GetObjectMgr().ResetProductGroupMainList();
            product = app.GetObjectMgr().GetProductGroupMainList().SearchProductByName(name);
            float before = product.GetFirstVariant().SalesPrice;

            var dlg = new ChangePriceDlg(null);
            dlg.Show();
            System.Windows.Forms.Application.DoEvents();
            Field<ToolStripButton>(dlg, "tbNew").PerformClick();
            dlg.SelectProduct(product);
            dlg.SetNewPrice(0, 3.1f);
            dlg.SetChangeDate(DateTime.Today);
            Field<Button>(dlg, "bnOk").PerformClick();
            Assert.False(dlg.DataChanged);
            dlg.Hide();

            app.GetObjectMgr().GetPriceChangeList().ChangeCheck();
            app.GetObjectMgr().ResetProductGroupMainList();
            IProduct changed = app.GetObjectMgr().GetProductGroupMainList().SearchProductByName(name);
            return new[] { before, changed.GetFirstVariant().SalesPrice };
        }

        /// <summary>Clicks the button that opens VariantEditDlg modally and fills the dialog as a user does.</summary>
        static void EditVariant(ToolStripButton open, string name, string price, string no)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in System.Windows.Forms.Application.OpenForms)
                {
                    VariantEditDlg variant = f as VariantEditDlg;
                    if (variant == null || !variant.Visible)
                        continue;
                    timer.Stop();
                    if (name != null)
                        Field<TextBox>(variant, "txtName").Text = name;
                    Field<TextBox>(variant, "txtSalePrice").Text = price;
                    Field<TextBox>(variant, "txtNo").Text = no;
                    Field<TextBox>(variant, "txtCount").Text = "1";
                    Field<ComboBox>(variant, "cbUnits").SelectedIndex = 0;
                    Field<ComboBox>(variant, "cbTax").SelectedIndex = 1;
                    variant.DataChanged = true;
                    Field<Button>(variant, "bnOk").PerformClick();
                    break;
                }
            };
            timer.Start();
            open.PerformClick();
            timer.Dispose();
        }

        /// <summary>
        /// Offline data: a bon sold on the first cash station is in the file that "create offline data" writes
        /// (SaveAs); after it is gone from the server, DBChangesDlg lists it from the file and takes it over.
        /// Returns the bon names the dialog listed and whether the server has the bon again.
        /// </summary>
        public object[] OfflineRoundTrip(string file, string bonName)
        {
            ICashStation station = (ICashStation)((ICompany)app.GetObjectMgr().GetCompanyList()[0]).GetCashStationList()[0];
            IBonList bons = station.GetBonList();
            IBon bon = (IBon)bons.CreateElement(app.GUID);
            bon.SetName(app.GUID, bonName);
            bon.SetCashStationID(app.GUID, station.Dbid);
            bon.SetSalesTime(app.GUID, DateTime.Today.AddYears(-1));
            IProductBooking pb = (IProductBooking)bon.GetProductBookingList().CreateElement(app.GUID);
            pb.SetName(app.GUID, "Kaffee");
            pb.SetQuantity(app.GUID, 2);
            pb.SetPrice(app.GUID, 6.25f);
            bons.Save(app.GUID);

            app.GetObjectMgr().GetDBSaveList().SaveAs(app.GUID, file);
            bon.SetDeleted(app.GUID);
            bons.Save(app.GUID);

            var dlg = new DBChangesDlg(file);
            dlg.Show();
            System.Windows.Forms.Application.DoEvents();
            DataGridView table = Field<DataGridView>(dlg, "table");
            string[] listed = new string[table.Rows.Count];
            for (int i = 0; i < listed.Length; i++)
                listed[i] = (string)table.Rows[i].Cells[2].Value;
            Assert.True(dlg.TakeOver());
            dlg.Hide();

            bool found = false;
            bons = ((ICashStation)((ICompany)app.GetObjectMgr().GetCompanyList()[0]).GetCashStationList()[0]).GetBonList();
            for (int i = 0; i < bons.Count; i++)
            {
                IBon taken = (IBon)bons[i];
                if (taken.Deleted || taken.Name != bonName)
                    continue;
                found |= taken.Total == 12.5f;
                taken.SetDeleted(app.GUID);
            }
            bons.Save(app.GUID);
            return new object[] { listed, found };
        }
    }

    [Collection("Server")]
    public class AdminDialogTests
    {
        readonly ServerFixture server;

        public AdminDialogTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>Runs the call in a started management client; its AppDomain is unloaded afterwards.</summary>
        T WithClient<T>(Func<ManagementClient, T> call)
        {
            AppDomain domain = AppDomain.CreateDomain("mgmt", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var client = (ManagementClient)domain.CreateInstanceAndUnwrap(typeof(ManagementClient).Assembly.FullName, typeof(ManagementClient).FullName);
                client.Init(server.Port, Path.Combine(server.DataHome, "config14"));
                T res = call(client);
                client.Stop();
                return res;
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        bool MayChangePrices(string user, string pwd)
        {
            var reg = server.Get<IRegistrationMgr>("RegistrationMgr");
            Guid guid = reg.RegisterClient(ServerFixture.NewClient());
            try
            {
                return reg.UserLogin(guid, user, GlobalUtils.GetEncryptedData(pwd, cashDESKi.Application.IV)).IsFunctionAllowed(10206);
            }
            finally
            {
                reg.UnregisterClient(guid);
            }
        }

        [Fact]
        public void UserGroupLosesARightAndItsMemberIsRefused()
        {
            WithClient(client =>
            {
                client.CreateGroupWithMember("Aushilfe", "aushilfe", "kasse1");
                // node [1, 6] is "Preisänderungen verwalten" (10206)
                Assert.Equal("Aushilfe", client.SetGroupRight("Aushilfe", 1, 6, true));
                Assert.True(MayChangePrices("aushilfe", "kasse1"));
                client.SetGroupRight("Aushilfe", 1, 6, false);
                Assert.False(MayChangePrices("aushilfe", "kasse1"));

                // the locked administrator group keeps its rights whatever the tree shows
                client.SetGroupRight(null, 1, 6, false);
                Assert.True(MayChangePrices("chef", "geheim"));
                return 0;
            });
        }

        [Fact]
        public void EmployeeDlgSavesTheChangesMadeAfterUebernehmen()
        {
            object[] res = WithClient(client => client.EmployeeChangedAfterApply("Neumann", "Altmann"));
            Assert.Equal("0711 4711", res[0]);
            Assert.False((bool)res[1]);
            Assert.False((bool)res[2]);
        }

        [Fact]
        public void EmployeeDlgSavesAGroupTickedAlone()
        {
            Assert.Equal(new[] { true, true }, WithClient(client => client.EmployeeGroupTicked("Hakenmann")));
        }

        [Fact]
        public void EmployeeDlgShowsAPendingUntickAndTakesATickGivenAgain()
        {
            Assert.Equal(new[] { true, true }, WithClient(client => client.EmployeeGroupUntickedAndTickedAgain("Zurueck")));
        }

        [Fact]
        public void BackupMadeInTheDialogIsListed()
        {
            object[] res = WithClient(client => client.MakeBackup());
            Assert.Equal((int)res[0] + 1, (int)res[1]);
            Assert.True((DateTime.Now - (DateTime)res[2]).TotalMinutes < 5);
        }

        [Fact]
        public void LicenceCodeIsRefusedAndTheRefusalShown()
        {
            object[] res = WithClient(client => client.AddLicence("ABCD-EFGH-1234-5678"));
            Assert.NotEqual("", (string)res[0]);
            string[] states = (string[])res[1];
            Assert.True(states.Length >= 7);
            Assert.All(states, s => Assert.Equal(cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 82), s));
            Assert.Empty(server.Get<ILicenseMgr>("LicenseMgr").LoadAll());
        }

        [Fact]
        public void OfflineDataFileIsWrittenAndItsSalesTakenOver()
        {
            string file = Path.Combine(server.DataHome, "offline.cdb");
            object[] res = WithClient(client => client.OfflineRoundTrip(file, "OFF-1"));
            Assert.True(File.Exists(file));
            Assert.Contains("OFF-1", (string[])res[0]);
            Assert.True((bool)res[1]);
        }

        [Fact]
        public void ProductWithTwoVariantsIsReadBackWithBoth()
        {
            string[] variants = WithClient(client => client.ProductWithTwoVariants("Cappuccino"));
            Assert.Equal(new[] { cashDESKlan.LanMgr.Text(cashDESKlan.LanMgr.Section.Label, 215), "groß" }, variants);
            Assert.True(WithClient(client => client.VariantWithoutNumberIsRefused("Cappuccino")));
        }

        [Fact]
        public void PriceChangeIsAppliedByTheDayChange()
        {
            float[] prices = WithClient(client => client.PriceChangeApplied("Rooibos"));
            Assert.Equal(2.5f, prices[0]);
            Assert.Equal(3.1f, prices[1]);
        }
    }
}

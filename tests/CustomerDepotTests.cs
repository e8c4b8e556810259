/*
 * Drives the admin client's customer depot dialogs against a shared test server. Each scenario
 * runs inside a fresh application domain so that the client's static application object is
 * separate from the server's. CustomerDepotTests creates data directly on the server's object
 * manager under its own registered client GUID. InClient then points a client ini at the fixture's
 * port, creates a DepotClient across the domain boundary, logs in, runs one callback, and always
 * disconnects and unloads. DepotClient reaches private controls and handlers by reflection and
 * returns only strings and ints, which cross the domain boundary by value.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using brameTix;
using cashDESKi;
using cashDESKlan;
using Xunit;

namespace cashDESK.Tests
{
    /// <summary>
    /// The admin client in its own application domain (Application.App of the test domain is the server's),
    /// started and logged in as the program does; it drives the customer depot's dialogs and controls.
    /// </summary>
    public class DepotClient : MarshalByRefObject
    {
        /// <summary>
        /// The client application of this domain: Start must run before any other member, and Stop
        /// disconnects it.
        /// </summary>
        BrameTixApplication app;

        public void Start(string user, string pwd)
        {
            app = new BrameTixApplication();
            // A failed login throws, so the test fails at once instead of driving dialogs without
            // a session.
            if (!app.LoginUser(false, null, true, user, pwd, null, 1, null))
                throw new InvalidOperationException("login");
        }

        public void Stop()
        {
            app.Disconnect();
        }

        static T Field<T>(object owner, string name)
        {
            // GetField on a derived type does not return private fields declared in its base
            // classes, so the loop walks up the type chain and takes the first match. It throws
            // MissingFieldException when no type declares the name.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Runs the dialog's event handler as its control raises it.</summary>
        static void Raise(Form dlg, string handler, object sender, EventArgs e)
        {
            // The handler must be a non-public instance method taking (sender, e); any exception
            // it throws arrives wrapped in a TargetInvocationException.
            dlg.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { sender, e });
        }

        /// <summary>
        /// The customer's invoices as InvoiceDlg lists them ("RNR:open|paid|..."), after the first one is
        /// signed as paid the way the dialog signs it; then the state header of that invoice.
        /// </summary>
        public string[] SignFirstInvoicePaid()
        {
            using (InvoiceDlg dlg = new InvoiceDlg(null, null))
            {
                dlg.Show();
                DataGridView table = Field<DataGridView>(dlg, "table");
                // Row 0 is the first invoice the dialog lists after Show; its Tag holds the IBon.
                IBon first = (IBon)table.Rows[0].Tag;
                ((IBonList)first.Parent).SignBon(app.GUID, first, true, app.User.UserName);
                // The first listing uses the dialog's filter as shown; the second follows a click
                // on filterAll. The test expects the signed invoice to be missing from the first.
                string[] open = Rows(dlg, table);
                Field<ToolStripMenuItem>(dlg, "filterAll").PerformClick();
                string[] all = Rows(dlg, table);
                // Selecting the signed invoice's row (cell 1) is expected to update
                // headerActivityInfo, whose caption is read next.
                table.CurrentCell = table.Rows.Cast<DataGridViewRow>().First(r => ((IBon)r.Tag).Dbid == first.Dbid).Cells[1];
                // Layout: the first listing's rows, "|", the rows of the all filter, "|", and
                // "dbid:caption" of the signed invoice.
                return open.Concat(new[] { "|" }).Concat(all).Concat(new[] { "|", first.Dbid + ":" + Field<cashDESKi.QUAVEFEN.QUAVEFENHeader>(dlg, "headerActivityInfo").Caption }).ToArray();
            }
        }

        /// <summary>New entry, names typed in, saved: as a user does in CustomerDlg.</summary>
        public int NewCustomer(string first, string last)
        {
            using (CustomerDlg dlg = new CustomerDlg(null))
            {
                dlg.Show();
                // SelectedObj is read before saving so that its Dbid can be returned afterwards; 0
                // means SaveChangedData failed.
                Field<ToolStripButton>(dlg, "tbNew").PerformClick();
                Field<TextBox>(dlg, "txtFName").Text = first;
                Field<TextBox>(dlg, "txtLName").Text = last;
                ICustomer c = dlg.SelectedObj;
                return dlg.SaveChangedData() ? c.Dbid : 0;
            }
        }

        /// <summary>Last names the customer depot lists for a search text.</summary>
        public string[] ListedNames(string search)
        {
            using (Form form = new Form())
            using (MainCustomerControl main = new MainCustomerControl())
            {
                // The control needs a shown parent form for its handles; the test expects setting
                // txtSearch.Text to refilter tabCustomer.
                form.Controls.Add(main);
                form.Show();
                Field<ToolStripTextBox>(main, "txtSearch").Text = search;
                return Field<DataGridView>(main, "tabCustomer").Rows.Cast<DataGridViewRow>()
                    .Select(r => ((ICustomer)r.Tag).GetPerson().LastName).ToArray();
            }
        }

        /// <summary>
        /// A discount of 5 with a minimum sum of 20 for the customer, saved in DiscountDlg as opened from the
        /// customer overview; then the list row and the minimum sum the dialog shows for it when opened again.
        /// </summary>
        public string[] SaveDiscountWithMinSum(int customerID)
        {
            // The discount belongs to the first company, and passing customerID ties it to the
            // customer.
            ICompany company = (ICompany)app.GetObjectMgr().GetCompanyList()[0];
            IDiscount saved;
            using (DiscountDlg dlg = new DiscountDlg(company, null, customerID))
            {
                dlg.Show();
                saved = dlg.SelectedObj;
                // a decimal separator alone, as typed first, marks the field as not yet filled
                TextBox discount = Field<TextBox>(dlg, "txtDiscount");
                discount.Text = ",";
                // Setting Text raises no key events, so KeyUp is raised by hand. If the field
                // stays white, an empty array returns, and the test's comparison then fails.
                Raise(dlg, "txtNotEmpty_KeyUp", discount, new KeyEventArgs(Keys.Oemcomma));
                if (discount.BackColor == Color.White)
                    return new string[0];
                discount.Text = "5";
                Field<CheckBox>(dlg, "chbWithMinSum").Checked = true;
                Field<TextBox>(dlg, "txtMinSum").Text = "20";
                if (!dlg.SaveChangedData())
                    return new string[0];
            }
            // Reopened on the saved object with customer 0. The row is found by Dbid, and the
            // dialog returns the row's cell 1 text, the checkbox state with the min sum text, and
            // the bonus's customer ID.
            using (DiscountDlg dlg = new DiscountDlg(company, saved, 0))
            {
                dlg.Show();
                DataGridViewRow row = Field<DataGridView>(dlg, "table").Rows.Cast<DataGridViewRow>().Single(r => ((IDBO)r.Tag).Dbid == ((IDBO)saved).Dbid);
                return new[] { (string)row.Cells[1].Value, Field<CheckBox>(dlg, "chbWithMinSum").Checked + " " + Field<TextBox>(dlg, "txtMinSum").Text,
                    dlg.SelectedObj.GetBonus().CustomerID.ToString() };
            }
        }

        /// <summary>
        /// All newsletter customers added as recipients in NewsletterSendDlg, a text typed, the attachments named
        /// and sent (the send button itself waits for the Mailserver licence); returns the caption of the last
        /// message box shown.
        /// </summary>
        public string SendNewsletter(string text, string attachments)
        {
            using (NewsletterSendDlg dlg = new NewsletterSendDlg())
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                dlg.Show();
                Field<Button>(dlg, "bnAddAll").PerformClick();
                Field<TextBox>(dlg, "txtText").Text = text;
                Field<TextBox>(dlg, "txtAttachment").Text = attachments;
                string caption = null;
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                    {
                        caption = f.Text;
                        f.Close();
                    }
                };
                timer.Start();
                // Each tick overwrites caption, so the last box closed is returned; null means
                // none appeared.
                Raise(dlg, "bnSendMail_Click", null, EventArgs.Empty);
                return caption;
            }
        }

        /// <summary>
        /// SpecialDlg on a saved offer: the product to buy picked anew with the search button, nothing else
        /// changed, saved; then too many digits typed as the count to buy. Returns the product the server reads
        /// back for the offer (0 when the count was not marked).
        /// </summary>
        public int PickBuyProduct(int specialID, string product)
        {
            ICompany company = (ICompany)app.GetObjectMgr().GetCompanyList()[0];
            using (SpecialDlg dlg = new SpecialDlg(company, (ISpecial)app.GetObjectMgr().GetSpecialList().GetByDbid(specialID), 0))
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                dlg.Show();
                timer.Tick += (s, e) =>
                {
                    // Waits for a visible SearchProductDlg, then stops the timer so it acts once.
                    // It types the product into the dialog's only TextBox, picks the first list
                    // entry and clicks accept; Single throws if there is more than one box or
                    // list.
                    Form search = System.Windows.Forms.Application.OpenForms.OfType<cashDESKi.Client.dlg.SearchProductDlg>().FirstOrDefault(f => f.Visible);
                    if (search == null)
                        return;
                    timer.Stop();
                    search.Controls.OfType<TextBox>().Single().Text = product;
                    search.Controls.OfType<ListBox>().Single().SelectedIndex = 0;
                    ((Button)search.AcceptButton).PerformClick();
                };
                timer.Start();
                // Passes the dialog's bnSearch_1 button as the sender, as a click on it would.
                Raise(dlg, "bnSearch_Click", Field<Button>(dlg, "bnSearch_1"), EventArgs.Empty);
                if (!dlg.SaveChangedData())
                    return 0;
                // a count of more digits than a number holds marks the field as not yet filled
                TextBox buy = Field<TextBox>(dlg, "txtBuyUnit");
                // Eleven nines; DataChanged is cleared after the key event so the dialog ends
                // without a pending change.
                buy.Text = "99999999999";
                Raise(dlg, "txtNotEmpty_KeyUp", buy, new KeyEventArgs(Keys.D9));
                dlg.DataChanged = false;
                if (buy.BackColor == Color.White)
                    return 0;
            }
            // Resets the client's special list so that the following read fetches the offer again.
            app.GetObjectMgr().ResetSpecialList();
            return ((ISpecial)app.GetObjectMgr().GetSpecialList().GetByDbid(specialID)).ProductID;
        }

        /// <summary>
        /// Reloads the dialog with LoadData(null) and compares each row's cell 0 image by reference
        /// with the picOk and picOkGrey images, giving "Dbid:paid", "Dbid:open" or "Dbid:other".
        /// </summary>
        string[] Rows(InvoiceDlg dlg, DataGridView table)
        {
            dlg.LoadData(null);
            Image paid = Field<PictureBox>(dlg, "picOk").Image, open = Field<PictureBox>(dlg, "picOkGrey").Image;
            return table.Rows.Cast<DataGridViewRow>().Select(r => ((IBon)r.Tag).Dbid + ":" +
                (r.Cells[0].Value == paid ? "paid" : r.Cells[0].Value == open ? "open" : "other")).ToArray();
        }
    }

    [Collection("Server")]
    public class CustomerDepotTests
    {
        /// <summary>
        /// Shared by every test class in the "Server" collection; guid is this class's client
        /// registration, used for server-side setup.
        /// </summary>
        readonly ServerFixture server;
        readonly IObjMgr objMgr;
        readonly Guid guid;

        public CustomerDepotTests(ServerFixture server)
        {
            this.server = server;
            objMgr = server.Get<IObjMgr>("ObjectMgr");
            guid = server.Get<IRegistrationMgr>("RegistrationMgr").RegisterClient(ServerFixture.NewClient());
            // The user is created only when missing; InClient logs in with the same name and
            // password.
            if (objMgr.GetProgramUserList().GetByLogin("chef") == null)
                ServerTests.CreateUser(objMgr, guid, "chef", "geheim");
        }

        /// <summary>Runs call in a logged-in admin client in its own application domain, unloaded afterwards.</summary>
        T InClient<T>(Func<DepotClient, T> call)
        {
            string home = Path.Combine(server.DataHome, "depot");
            // Environment variables belong to the process, so the depot domain sees this value as
            // well; it is set before DataPath is used.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            Directory.CreateDirectory(BrameTixApplication.DataPath);
            // Only the text RemotePort=18093 is replaced by the fixture's port; if the template
            // held another value, the client ini would keep it.
            File.WriteAllText(Path.Combine(BrameTixApplication.DataPath, "brameTix.ini"),
                File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "brameTix.ini")).Replace("RemotePort=18093", "RemotePort=" + server.Port));
            // The same setup information lets the new domain load the test's assemblies from the
            // same folder.
            AppDomain domain = AppDomain.CreateDomain("depot", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // DepotClient derives from MarshalByRefObject, so this is a proxy: the callback
                // runs here, but each method it calls runs in the depot domain.
                var client = (DepotClient)domain.CreateInstanceAndUnwrap(typeof(DepotClient).Assembly.FullName, typeof(DepotClient).FullName);
                client.Start("chef", "geheim");
                try
                {
                    return call(client);
                }
                finally
                {
                    // Both finally blocks disconnect and unload even when the callback throws.
                    client.Stop();
                }
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        ICustomer NewCustomer(string last)
        {
            // Created straight on the server under this class's guid; saving the whole customer
            // list stores it.
            ICustomer customer = (ICustomer)((IDBOList)objMgr.GetCustomerList()).CreateElement(guid);
            customer.GetPerson().SetLastName(guid, last);
            ((IDBO)objMgr.GetCustomerList()).Save(guid);
            return customer;
        }

        /// <summary>Open invoices (flag 16) of the customer, on a cash station of a branch of their own.</summary>
        int[] NewInvoices(ICustomer customer, params float[] prices)
        {
            // A new company named "Depot" holds a new cash station, so these invoices sit apart
            // from those of other tests.
            ICompany company = (ICompany)((IDBOList)objMgr.GetCompanyList()).CreateElement(guid);
            company.GetPerson().SetCompany(guid, "Depot");
            company.GetJanitor();
            ICashStation cs = (ICashStation)company.GetCashStationList().CreateElement(guid);
            IBon[] bons = prices.Select(price =>
            {
                IBon bon = (IBon)cs.GetBonList().CreateElement(guid);
                // One booking per invoice at the given price, taxed at the rate found by
                // GetByTax(19f).
                bon.GetProductBookingList().CreateElement(guid, 0, "Haarschnitt", price, "Stk", objMgr.GetTaxList().GetByTax(19f).Dbid, 0);
                bon.SetCustomerID(guid, customer.Dbid);
                // The invoice-payment flag is OR'd into the existing flags and the state set to
                // NotPaid.
                bon.SetFlag(guid, bon.Flag | IBonConst.FLAG_INVOICE_PAYMENT);
                bon.SetState(guid, IBonConst.CloseState.NotPaid);
                return bon;
            }).ToArray();
            ((IDBO)objMgr.GetCompanyList()).Save(guid);
            // The Dbids are read after the save and keep the order of the prices.
            return bons.Select(bon => bon.Dbid).ToArray();
        }

        [Fact]
        public void NewsletterReachesTheMailServerOfTheSettings()
        {
            ICustomer customer = NewCustomer("Leserin");
            customer.GetPerson().SetEmail(guid, "leserin@example.org");
            customer.SetFlag(guid, customer.Flag | ICustomerConst.FLAG_NEWSLETTER);
            ((IDBO)objMgr.GetCustomerList()).Save(guid);
            string[] captions = null;
            // an attachment that cannot be read stops the send; the next one goes out
            string said = MailServer.Receive(objMgr.GetSettingsList(), guid, () => captions = InClient(c => new[] {
                c.SendNewsletter("Preisliste anbei", Path.Combine(server.DataHome, "fehlt.pdf")), c.SendNewsletter("Neue Preise ab Montag", "") }));
            Assert.Equal(new[] { LanMgr.Text(LanMgr.Section.Title, 3), LanMgr.Text(LanMgr.Section.Title, 1) }, captions);
            Assert.DoesNotContain("Preisliste anbei", said);
            Assert.Contains("RCPT TO:<leserin@example.org>", said);
            Assert.Contains("MAIL FROM:<kasse@example.org>", said);
            Assert.Contains("Neue Preise ab Montag", said);
        }

        [Fact]
        public void CustomerSavedInTheDialogIsFoundByThePrefixSearch()
        {
            string[][] listed = InClient(c =>
            {
                // A failed save returns null, which fails the NotNull check.
                if (c.NewCustomer("Erika", "Musterfrau") == 0 || c.NewCustomer("Hans", "Amuster") == 0)
                    return null;
                return new[] { c.ListedNames("MUST"), c.ListedNames(""), c.ListedNames("erika") };
            });
            Assert.NotNull(listed);
            // "MUST" matches Musterfrau but not Amuster, where it is not at the start, and "erika"
            // is only a first name, so the search is expected to be a case-insensitive last-name
            // prefix.
            Assert.Equal(new[] { "Musterfrau" }, listed[0]);
            Assert.Contains("Amuster", listed[1]);
            Assert.Empty(listed[2]);
        }

        [Fact]
        public void DiscountWithMinimumSumIsSavedAndListed()
        {
            ICustomer customer = NewCustomer("Rabattkunde");
            string[] shown = InClient(c => c.SaveDiscountWithMinSum(customer.Dbid));
            // The amounts are expected with a decimal comma: the discount with the currency sign,
            // the minimum sum as "20,00" after the checkbox state.
            Assert.Equal(new[] { "5,00 " + ValutaMgr.Instance.Sign, "True 20,00", customer.Dbid.ToString() }, shown);
            IDiscount discount = objMgr.GetDiscountList().GetAllClientsObj(guid).Cast<IDiscount>().Single(d => d.GetBonus().CustomerID == customer.Dbid);
            Assert.Equal(20f, discount.MinSum);
        }

        [Fact]
        public void SpecialOfferTakesTheProductPickedInTheSearch()
        {
            IProductGroupList groups = objMgr.GetProductGroupMainList();
            IProductGroup group = (IProductGroup)groups.CreateElement(guid);
            group.SetName(guid, "Angebote");
            IProduct bread = (IProduct)group.GetProductList().CreateElement(guid);
            bread.SetName(guid, "Angebotsbrot");
            IProduct tea = (IProduct)group.GetProductList().CreateElement(guid);
            tea.SetName(guid, "Angebotstee");
            ((IDBO)groups).Save(guid);
            ISpecial special = (ISpecial)objMgr.GetSpecialList().CreateElement(guid);
            special.GetBonus();
            special.SetProductID(guid, bread.Dbid);
            special.SetBuyUnit(guid, 2);
            special.SetGiftID(guid, bread.Dbid);
            special.SetGiftUnit(guid, 1);
            ((IDBO)objMgr.GetSpecialList()).Save(guid);

            // The offer was saved buying bread; picking tea in the search must change the product
            // the server holds.
            Assert.Equal(tea.Dbid, InClient(c => c.PickBuyProduct(special.Dbid, "Angebotstee")));
        }

        [Fact]
        public void InvoiceSignedPaidShowsAsPaid()
        {
            ICustomer customer = NewCustomer("Rechnungskunde");
            int[] ab = NewInvoices(customer, 23.8f, 11.9f);
            int a = ab[0], b = ab[1];

            string[] shown = InClient(c => c.SignFirstInvoicePaid());
            // Example: ["7:open","|","6:paid","7:open","|","6:caption"] gives s1 = 1 and s2 = 4,
            // so open = ["7:open"], all = ["6:paid","7:open"], and first = 6.
            int s1 = Array.IndexOf(shown, "|"), s2 = Array.LastIndexOf(shown, "|");
            string[] open = shown.Take(s1).ToArray(), all = shown.Skip(s1 + 1).Take(s2 - s1 - 1).ToArray();
            int first = int.Parse(shown[s2 + 1].Split(':')[0]);
            Assert.Contains(first, new[] { a, b });
            int other = first == a ? b : a;
            Assert.DoesNotContain(first + ":open", open);
            Assert.Contains(other + ":open", open);
            Assert.Contains(first + ":paid", all);
            Assert.Contains(other + ":open", all);
            Assert.Equal(first + ":" + LanMgr.Text(LanMgr.Section.Info, 153), shown[s2 + 1]);
        }
    }
}

/*
 * Runs the admin client's report dialogs against bons recorded on the shared in-process server and
 * checks what they show or print. The constructor records one branch with two cash bons, once per
 * test domain, guarded by a static flag. Each test calls InClient, which points the client's
 * config and device folders into the server's data home and writes an ini carrying the server's
 * port. InClient then runs RunReport in a fresh application domain and passes the report name in
 * and a string array out through domain data. The pages test records a second branch of its own
 * before calling InClient.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using brameTix;
using brameTix.dlg.report;
using cashDESKi;
using cashDESKi.device;
using cashDESKi.QUAVEFEN;
using Xunit;

namespace cashDESK.Tests
{
    /// <summary>
    /// Reports of the admin client on bons recorded on the in-process server. The client runs in its own
    /// application domain, as Application.App of this one is the server's.
    /// </summary>
    [Collection("Server")]
    public class ReportTests
    {
        readonly ServerFixture server;
        /// <summary>
        /// Static because xUnit builds a new ReportTests for each test; without it every test would
        /// add two more bons and the expected day totals would double.
        /// </summary>
        static bool recorded;

        public ReportTests(ServerFixture server)
        {
            this.server = server;
            // Set only after the save below succeeds, so a constructor that throws is retried by
            // the next test.
            if (recorded)
                return;
            // today two bons on the branch's cash station: 11,90 (19 %), and 11,90 (19 %) + 10,70 (7 %)
            IObjMgr objMgr = server.Get<IObjMgr>("ObjectMgr");
            Guid guid = server.Get<IRegistrationMgr>("RegistrationMgr").RegisterClient(ServerFixture.NewClient());
            // The login may already exist on the shared server, so it is created only when the
            // lookup returns null.
            if (objMgr.GetProgramUserList().GetByLogin("chef") == null)
                ServerTests.CreateUser(objMgr, guid, "chef", "geheim");
            ITax[] taxes = objMgr.GetTaxList().GetAllClientsObj(guid).Cast<ITax>().ToArray();
            // First throws if the tax list has no 19 % or no 7 % rate; only the Dbid of each rate
            // is kept for the bookings.
            int full = taxes.First(t => t.Percent == 19).Dbid, reduced = taxes.First(t => t.Percent == 7).Dbid;
            // a branch of its own: the other tests of the shared server sell on the first one
            ICompany company = (ICompany)objMgr.GetCompanyList().CreateElement(guid);
            company.GetPerson().SetCompany(guid, "Report-Filiale");
            company.GetJanitor();
            ((IDBO)objMgr.GetCompanyList()).Save(guid);
            ICashStation cs = (ICashStation)company.GetCashStationList().CreateElement(guid);
            ((IDBO)company.GetCashStationList()).Save(guid);
            // Prices are gross: 11,90 / 1,19 = 10,00 twice plus 10,70 / 1,07 = 10,00 gives 30,00
            // net, 3,80 and 0,70 tax and 34,50 gross, with 2 bons and 3 products, as the sales and
            // quick tests expect.
            IBon bon = (IBon)cs.GetBonList().CreateElement(guid);
            bon.GetProductBookingList().CreateElement(guid, 0, "Kaffee", 11.9f, "Stk", full, 0);
            bon.SetState(guid, IBonConst.CloseState.Cash);
            bon = (IBon)cs.GetBonList().CreateElement(guid);
            bon.GetProductBookingList().CreateElement(guid, 0, "Kaffee", 11.9f, "Stk", full, 0);
            bon.GetProductBookingList().CreateElement(guid, 0, "Kuchen", 10.7f, "Stk", reduced, 0);
            bon.SetState(guid, IBonConst.CloseState.Cash);
            ((IDBO)cs.GetBonList()).Save(guid);
            recorded = true;
        }

        /// <summary>Runs report(dialog of the first branch) in a logged-in admin client; returns what it hands back.</summary>
        string[] InClient(string report)
        {
            // Environment variables are process-wide, so the client domain created below sees the
            // values set here.
            string home = Path.Combine(server.DataHome, "client");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            // RunReport reads the printed receipts back as "<device>.txt" from this folder.
            Environment.SetEnvironmentVariable("CASHDESK_DEVICES", Path.Combine(home, "devices"));
            Directory.CreateDirectory(BrameTixApplication.DataPath);
            File.WriteAllText(Path.Combine(BrameTixApplication.DataPath, "brameTix.ini"),
                File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "brameTix.ini")).Replace("RemotePort=18093", "RemotePort=" + server.Port));
            // Same setup information, so the domain loads the same assemblies from the same base
            // directory while keeping its own static state.
            AppDomain client = AppDomain.CreateDomain("brameTix", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // DoCallBack takes a static method without arguments, so the report name travels
                // in a domain data slot.
                client.SetData("report", report);
                client.DoCallBack(RunReport);
                return (string[])client.GetData("result");
            }
            finally
            {
                // Unloaded in finally, so a report that throws does not leave the client domain
                // and its login behind.
                AppDomain.Unload(client);
            }
        }

        /// <summary>
        /// Runs inside the client domain and reads the report name from, and writes the result to,
        /// that domain's data.
        /// </summary>
        static void RunReport()
        {
            var app = new BrameTixApplication();
            app.LoginUser(false, null, true, "chef", "geheim", null, 1, null);
            ICompanyList list = app.GetObjectMgr().GetCompanyList();
            // The "pages" report reads the branch the pages test records; all others read the
            // constructor's branch.
            string branch = (string)AppDomain.CurrentDomain.GetData("report") == "pages" ? "Seiten-Filiale" : "Report-Filiale";
            // Single throws unless exactly one branch carries the name.
            ICompany company = Enumerable.Range(0, list.Count).Select(i => (ICompany)list[i]).Single(c => c.GetPerson().Company == branch);
            string[] result;
            if ((string)AppDomain.CurrentDomain.GetData("report") == "pages")
            {
                // the pages of the product report and of the returns report, all rows listed
                result = new QUAVEFENReportDialog[] { new ProductReportDlg(company), new ProductBackReportDlg(company) }.Select(dlg =>
                {
                    dlg.Show();
                    ((RadioButton)dlg.Controls.Find("rbAll", true)[0]).Checked = true;
                    dlg.Reload();
                    // The preview may sit inside nested containers, hence the recursive search;
                    // its column count is the number of pages shown side by side.
                    string pages = Controls(dlg).OfType<PrintPreviewControl>().Single().Columns.ToString();
                    dlg.Close();
                    return pages;
                }).ToArray();
            }
            else if ((string)AppDomain.CurrentDomain.GetData("report") == "sales")
            {
                var dlg = new SalesReportDlg(company, true);
                dlg.Show();
                // lines of the summary beside the preview: caption | value
                var captions = ((ListBox)dlg.Controls.Find("lbDesc", true)[0]).Items.Cast<object>().Select(o => o.ToString()).ToArray();
                var values = ((Label)dlg.Controls.Find("labSData", true)[0]).Text.Split('\n');
                // Pairs each caption with the label line of the same index, giving e.g. "Umsatz
                // (Netto) | 30,00 €"; a caption without a line gets an empty value.
                result = captions.Select((c, i) => c + " | " + (i < values.Length ? values[i] : "")).ToArray();
                dlg.Close();
            }
            else if ((string)AppDomain.CurrentDomain.GetData("report") == "bon twice")
            {
                var dlg = new QuickReportDlg(company);
                dlg.Show();
                // the Bon button twice, its printer dialog answered with the printer "twice"
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // a machine without printer: the preview's error message is answered as a user would
                    foreach (Form box in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                        box.Close();
                    var picker = System.Windows.Forms.Application.OpenForms.OfType<POSDeviceTester>().FirstOrDefault(f => f.Visible);
                    // No picker shown yet: the next tick tries again.
                    if (picker == null)
                        return;
                    // The device name "twice" routes the receipt to twice.txt in the device
                    // folder, which is read after both clicks.
                    picker.Controls.Find("cbDevice", false)[0].Text = "twice";
                    picker.AcceptButton.PerformClick();
                };
                timer.Start();
                ((Button)dlg.Controls.Find("bnBonPrint", true)[0]).PerformClick();
                ((Button)dlg.Controls.Find("bnBonPrint", true)[0]).PerformClick();
                // Stopped after both clicks, so no tick touches the forms during the later steps.
                timer.Stop();
                result = File.ReadAllLines(Path.Combine(Environment.GetEnvironmentVariable("CASHDESK_DEVICES"), "twice.txt"));
                dlg.Close();
            }
            else
            {
                var dlg = new QuickReportDlg(company);
                dlg.Show();
                // Prints straight to the device "quick" without a picker; its output is read from
                // quick.txt.
                var printer = new CashDESKPrinter("quick");
                printer.ConnectToPrinter();
                dlg.BonPrint(printer);
                printer.DisconnectFromPrinter();
                result = File.ReadAllLines(Path.Combine(Environment.GetEnvironmentVariable("CASHDESK_DEVICES"), "quick.txt"));
                dlg.Close();
            }
            app.Disconnect();
            AppDomain.CurrentDomain.SetData("result", result);
        }

        static IEnumerable<Control> Controls(Control parent)
        {
            // Depth first: each control comes before its own children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        [Fact]
        public void ProductReportsPutTheRowsBeyondAPageOnTheNextPage()
        {
            // 63 products sold and 63 taken back in a branch of their own: with two blank rows and the total
            // each report has 66 rows, one more than a page holds
            IObjMgr objMgr = server.Get<IObjMgr>("ObjectMgr");
            Guid guid = server.Get<IRegistrationMgr>("RegistrationMgr").RegisterClient(ServerFixture.NewClient());
            ICompany company = (ICompany)objMgr.GetCompanyList().CreateElement(guid);
            company.GetPerson().SetCompany(guid, "Seiten-Filiale");
            company.GetJanitor();
            ((IDBO)objMgr.GetCompanyList()).Save(guid);
            ICashStation cs = (ICashStation)company.GetCashStationList().CreateElement(guid);
            ((IDBO)company.GetCashStationList()).Save(guid);
            // 0 leaves the sale bon unflagged; FLAG_CANCELING is ORed into the second bon's flags,
            // making it the returns bon.
            foreach (int flag in new[] { 0, IBonConst.FLAG_CANCELING })
            {
                IBon bon = (IBon)cs.GetBonList().CreateElement(guid);
                for (int i = 1; i <= 63; i++)
                    bon.GetProductBookingList().CreateElement(guid, 0, "Artikel " + i, 1f, "Stk", 0, 0);
                bon.SetFlag(guid, bon.Flag | flag);
                bon.SetState(guid, IBonConst.CloseState.Cash);
            }
            ((IDBO)cs.GetBonList()).Save(guid);
            // One page count per dialog, in the order product report, then returns report.
            Assert.Equal(new[] { "2", "2" }, InClient("pages"));
        }

        [Fact]
        public void SalesReportOfTheDayShowsTheBonsSumAndTaxSplit()
        {
            // Expected values follow from the constructor's bons: 20,00 + 10,00 net, 2 × 1,90 and
            // 0,70 tax, 34,50 gross.
            string[] lines = InClient("sales");
            Assert.Contains("Umsatz (Netto) | 30,00 €", lines);
            Assert.Contains("zzgl. 19,00% USt | 3,80 €", lines);
            Assert.Contains("zzgl. 7,00% USt | 0,70 €", lines);
            Assert.Contains("Gesamtumsatz | 34,50 €", lines);
            // the payments and counts beside them, as the report and the session receipt read them
            ICompanyList list = server.Get<IObjMgr>("ObjectMgr").GetCompanyList();
            ICompany company = Enumerable.Range(0, list.Count).Select(i => (ICompany)list[i]).Single(c => c.GetPerson().Company == "Report-Filiale");
            // The period runs from today's midnight through 23:59:59.
            Report report = company.GetCashDeskReport(DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1), null, null);
            Assert.Equal(34.5f, report.Get(ReportKey.CashPayment), 2);
            // 2 bons count as 2 customers and 3 bookings as 3 products.
            Assert.Equal(new[] { 2f, 3f }, new[] { report.Get(ReportKey.Customers), report.Get(ReportKey.Products) });
        }

        [Fact]
        public void QuickReportOfTheDayShowsTheSales()
        {
            string[] lines = InClient("quick");
            // each figure's caption, then the branch's value on the next line
            Func<string, string> valueOf = caption => lines[Array.FindIndex(lines, l => l.TrimEnd() == caption) + 1].TrimEnd();
            // The leading space makes the value match whole, so a value such as "134,50 €" would
            // not pass.
            Assert.EndsWith(" 34,50 €", valueOf("Umsatz"));
            Assert.EndsWith(" 2", valueOf("Kunden"));
            Assert.EndsWith(" 3", valueOf("Verkaufte Produkte"));
        }

        [Fact]
        public void QuickReportPrintsItsFiguresOnEachBon()
        {
            // the Bon button leaves the report as a new print expects: the second receipt has the figures too
            Assert.Equal(2, InClient("bon twice").Count(l => l.TrimEnd() == "Umsatz"));
        }
    }
}

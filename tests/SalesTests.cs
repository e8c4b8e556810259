/*
 * Checks sales bookkeeping, statistics, vouchers, message archives, mail, price changes, settings
 * and backups on the shared in-process server, through the proxies of a registered client. The
 * constructor fetches the object manager and registers a fresh client, whose guid every create,
 * set and save call takes; Dispose unregisters it again. Each test records its own customers, cash
 * stations and bons, so the assertions filter by those ids instead of reading the whole shared
 * data. Tests that change settings restore them in finally blocks, because the server and its
 * settings outlive each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using cashDESKi;
using cashDESKlan;
using Xunit;

namespace cashDESK.Tests
{
    /// <summary>
    /// Recorded sales, bonus codes, backups, text archives and price changes on the in-process server, through the
    /// proxies a client holds.
    /// </summary>
    [Collection("Server")]
    public class SalesTests : IDisposable
    {
        readonly ServerFixture server;
        readonly IObjMgr objMgr;
        readonly Guid guid;

        public SalesTests(ServerFixture server)
        {
            this.server = server;
            objMgr = server.Get<IObjMgr>("ObjectMgr");
            // xUnit creates a new instance per test, so each test runs under its own registration.
            guid = server.Get<IRegistrationMgr>("RegistrationMgr").RegisterClient(ServerFixture.NewClient());
        }

        public void Dispose()
        {
            // Only CashDeskException is swallowed; the backup test's client is already
            // unregistered when Dispose runs.
            try { server.Get<IRegistrationMgr>("RegistrationMgr").UnregisterClient(guid); }
            catch (CashDeskException) { }  // the backup test signs its client off itself
        }

        ICustomer NewCustomer()
        {
            // The customer is saved so that it has the Dbid that bons and statistic queries filter
            // by.
            ICustomer customer = (ICustomer)objMgr.GetCustomerList().CreateElement(guid);
            customer.GetPerson().SetLastName(guid, "Kunde");
            ((IDBO)objMgr.GetCustomerList()).Save(guid);
            return customer;
        }

        [Fact]
        public void BonWithTwoBookingsIsFoundByPeriodAndSummedInTheDaysStatistic()
        {
            ICustomer customer = NewCustomer();
            ICompany company = (ICompany)objMgr.GetCompanyList()[0];
            // A new cash station on the shared first branch, so the statistic filtered by this
            // station and customer sees only this bon.
            ICashStation cs = (ICashStation)company.GetCashStationList().CreateElement(guid);
            ((IDBO)company.GetCashStationList()).Save(guid);

            IBon bon = (IBon)cs.GetBonList().CreateElement(guid);
            bon.SetCustomerID(guid, customer.Dbid);
            var coffee = (IProductBooking)bon.GetProductBookingList().CreateElement(guid, 0, "Kaffee", 2f, "Stk", 0, 0);
            // Kaffee is 2 × 2,5 = 5 and Kuchen 3 × 1 = 3, so the bon totals 8, the Sales value
            // checked below.
            coffee.SetQuantity(guid, 2.5f);
            bon.GetProductBookingList().CreateElement(guid, 0, "Kuchen", 3f, "Stk", 0, 0);
            bon.SetState(guid, IBonConst.CloseState.Cash);
            ((IDBO)cs.GetBonList()).Save(guid);

            IBon found = (IBon)customer.GetBonArray(guid, DateTime.Today, IDBC.Filter.Today).Single();
            Assert.Equal(bon.Dbid, found.Dbid);
            Assert.Equal(new[] { "Kaffee", "Kuchen" }, found.GetProductBookingList().GetAllClientsObj(guid).Cast<IProductBooking>().Select(b => b.Name).OrderBy(n => n));
            Assert.Single(customer.GetBonArray(guid, DateTime.Today, IDBC.Filter.ThisMonth));
            // A date one year back with the ThisYear filter covers last year only, so today's bon
            // is not found.
            Assert.Empty(customer.GetBonArray(guid, DateTime.Today.AddYears(-1), IDBC.Filter.ThisYear));

            Statistic day = objMgr.GetCompanyList().GetStatistic(DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1), 0, cs.Dbid, customer.Dbid, 0, null);
            Assert.Equal(1, day.Customer);
            Assert.Equal(8f, day.Sales, 2);
            Assert.Equal(8f, day.SaveSales, 2);
            Assert.Equal(2, objMgr.GetStatisticMgr().GetProductSalesCount(customer.Dbid, "Kaffee", DateTime.Today, IDBC.Filter.Today));
            string top;
            // The count comes back as the return value and the top product's name through the out
            // parameter.
            Assert.Equal(2, objMgr.GetStatisticMgr().GetCustomerTopSale(customer.Dbid, DateTime.Today, IDBC.Filter.Today, out top));
            Assert.Equal("Kaffee", top);

            // regrouped positions: a product booked again adds to its position, but not to one that was deleted
            objMgr.GetSettingsList().SetBoolValue(guid, ISettingsConst.KEY_REGROUP_PRODUCTS, true, true);
            try
            {
                // A new bon that is never saved; only its booking list is used.
                IProductBookingList bookings = ((IBon)cs.GetBonList().CreateElement(guid)).GetProductBookingList();
                var tea = (IProductBooking)bookings.CreateElement(guid, 4711, "Tee", 2f, "Stk", 0, 0);
                // Booking the same tea again adds to its position, raising the quantity from 1 to
                // 2.
                Assert.Equal(2f, ((IProductBooking)bookings.CreateElement(guid, tea, null)).Quantity);
                tea.SetDeleted(guid);
                // After the position is deleted, booking tea yields a position that is not
                // deleted.
                Assert.False(bookings.CreateElement(guid, tea, null).Deleted);
            }
            finally
            {
                // Reset in finally, so later tests book without regrouping even when an assertion
                // fails.
                objMgr.GetSettingsList().SetBoolValue(guid, ISettingsConst.KEY_REGROUP_PRODUCTS, false, true);
            }
        }

        [Fact]
        public void CashClosingMovesTheClosedBonsToTheMonthsArchive()
        {
            ICompany company = (ICompany)objMgr.GetCompanyList()[0];
            ICashStation cs = (ICashStation)company.GetCashStationList().CreateElement(guid);
            ((IDBO)company.GetCashStationList()).Save(guid);
            IBon bon = (IBon)cs.GetBonList().CreateElement(guid);
            bon.GetProductBookingList().CreateElement(guid, 0, "Kaffee", 2f, "Stk", 0, 0);
            bon.GetProductBookingList().CreateElement(guid, 0, "Kuchen", 3f, "Stk", 0, 0);
            // Paid in cash, signed now and flagged closed: the bon the closing should archive.
            bon.SetState(guid, IBonConst.CloseState.Cash);
            bon.SetSignDateTime(guid, DateTime.Now);
            bon.SetFlag(guid, IBonConst.FLAG_CLOSED);
            // No close state: this bon stays open.
            IBon open = (IBon)cs.GetBonList().CreateElement(guid);
            open.GetProductBookingList().CreateElement(guid, 0, "Tee", 1f, "Stk", 0, 0);
            IBon invoice = (IBon)cs.GetBonList().CreateElement(guid);
            invoice.SetFlag(guid, IBonConst.FLAG_INVOICE_PAYMENT | IBonConst.FLAG_CLOSED);
            invoice.GetProductBookingList().CreateElement(guid, 0, "Miete", 9f, "Stk", 0, 0);
            // Flagged closed but not paid, so it stays with the station as an open invoice.
            invoice.SetState(guid, IBonConst.CloseState.NotPaid);
            ((IDBO)cs.GetBonList()).Save(guid);

            // the open bon and the unpaid invoice stay
            cs.CloseCurrentSession(guid);
            // Only the open bon and the unpaid invoice remain, compared in Dbid order.
            Assert.Equal(new[] { open.Dbid, invoice.Dbid }, cs.GetBonList().GetAllClientsObj(guid).Select(b => b.Dbid).OrderBy(id => id));
            IBon archived = (IBon)objMgr.GetArchiveBonList(DateTime.Now, cs.Dbid).GetAllClientsObj(guid).Single();
            Assert.Equal(bon.Dbid, archived.Dbid);
            // 2 + 3 = 5 from the two bookings.
            Assert.Equal(5f, archived.Total, 2);
            Assert.Equal(2, archived.GetProductBookingList().Count);

            // a product report from two months back (no archive there) still reads this month's archive
            object[] sold = company.GetReportData(ReportObj.REPORT_TYPE.PRODUCT, ReportObj.REPORT_FILTER.fREPORT_SEPERATE, DateTime.Today.AddMonths(-2), DateTime.Now, null);
            Assert.Contains("Kuchen", sold.Cast<ReportObj>().Select(r => r.Caption));
        }

        [Fact]
        public void InvoicesOfACustomerAreCountedOpenUntilSigned()
        {
            ICustomer customer = NewCustomer();
            ICompany company = (ICompany)objMgr.GetCompanyList()[0];
            ICashStation cs = (ICashStation)company.GetCashStationList().CreateElement(guid);
            ((IDBO)company.GetCashStationList()).Save(guid);
            // Two invoices, 10 and 5, give 2 open invoices summing to 15.
            IBonList bons = cs.GetBonList();
            foreach (float price in new[] { 10f, 5f })
            {
                IBon invoice = (IBon)bons.CreateElement(guid);
                invoice.SetCustomerID(guid, customer.Dbid);
                invoice.SetFlag(guid, IBonConst.FLAG_INVOICE_PAYMENT);
                invoice.GetProductBookingList().CreateElement(guid, 0, "Miete", price, "Stk", 0, 0);
                invoice.SetState(guid, IBonConst.CloseState.NotPaid);
            }
            ((IDBO)bons).Save(guid);
            IStatisticMgr stat = objMgr.GetStatisticMgr();
            Assert.Equal(2, stat.GetOpenInvoiceCount(customer.Dbid));
            Assert.Equal(15f, stat.GetAllInvoiceSum(customer.Dbid), 2);

            // Total > 9 picks the 10 invoice.
            IBon first = bons.GetAllClientsObj(guid).Cast<IBon>().First(b => b.CustomerID == customer.Dbid && b.Total > 9f);
            // true signs it as paid: 1 invoice stays open with 5, and the count of all invoices
            // stays 2.
            bons.SignBon(guid, first, true, "Erika");
            Assert.Equal(1, stat.GetOpenInvoiceCount(customer.Dbid));
            Assert.Equal(5f, stat.GetOpenInvoiceSum(customer.Dbid), 2);
            Assert.Equal(2, stat.GetAllInvoiceCount(customer.Dbid));
            Assert.Equal(company.Dbid, stat.GetFilialeDBID(first.Dbid));

            // an invoice recorded yesterday and paid today counts as paid in today's cash report, not as today's sale
            IBon payment = (IBon)bons.CreateElement(guid);
            payment.SetFlag(guid, IBonConst.FLAG_INVOICE_PAYMENT);
            payment.GetProductBookingList().CreateElement(guid, 0, "Zahlung", 7f, "Stk", 0, 0);
            // Dated yesterday, then signed as paid today.
            payment.SetSalesTime(guid, DateTime.Today.AddDays(-1));
            payment.SetState(guid, IBonConst.CloseState.NotPaid);
            ((IDBO)bons).Save(guid);
            bons.SignBon(guid, payment, true, "Erika");
            Report report = cs.GetCashDeskReport(DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1), null, null);
            // 10 + 7: the invoice signed earlier and the one dated yesterday, both paid today.
            Assert.Equal(17f, report.Get(ReportKey.PaidTotalInvoice), 2);
            // 15 is the sum of the two invoices recorded today, 10 + 5; the 7 from yesterday is
            // not among them.
            Assert.Equal(15f, report.Get(ReportKey.InvoicePayment), 2);
            Assert.Equal(5f, report.Get(ReportKey.OpenTotalInvoice), 2);

            // signed as not paid, the other one is written off: no longer open
            bons.SignBon(guid, bons.GetAllClientsObj(guid).Cast<IBon>().First(b => b.CustomerID == customer.Dbid && b.Total < 9f), false, "Erika");
            Assert.Equal(0, stat.GetOpenInvoiceCount(customer.Dbid));
            Assert.Equal(5f, cs.GetCashDeskReport(DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1), null, null).Get(ReportKey.NotPaidTotalInvoice), 2);
        }

        [Fact]
        public void VoucherIsFoundByItsPrintedCodeAndEan()
        {
            IVoucherList vouchers = objMgr.GetVoucherList();
            IVoucher voucher = (IVoucher)vouchers.CreateElement(guid);
            voucher.SetValue(guid, 20);
            ((IDBO)vouchers).Save(guid);

            string ean = voucher.GetEAN();
            Assert.Matches("^" + IBonusConst.VOUCHER_EAN_PREFIX + "[0-9]{10}$", ean);
            // EAN-13 check over the first 12 digits with weights 1, 3, 1, 3…; e.g. a weighted sum
            // of 87 gives (10 − 7) % 10 = 3 as the 13th digit.
            int sum = ean.Take(12).Select((c, i) => (c - '0') * (i % 2 == 0 ? 1 : 3)).Sum();
            Assert.Equal((10 - sum % 10) % 10, ean[12] - '0');
            Assert.Equal(voucher.Dbid, vouchers.GetVoucher(guid, ean).Dbid);
            Assert.Matches("^[0-9]{10,}$", voucher.GetCode());
            Assert.Equal(voucher.Dbid, vouchers.GetVoucher(guid, voucher.GetCode()).Dbid);
            // One extra digit is not found, so the lookup matches the whole code.
            Assert.Null(vouchers.GetVoucher(guid, voucher.GetCode() + "1"));

            // the day change's expiry: an expired voucher is no longer found
            voucher.GetBonus().SetEndDate(guid, DateTime.Today.AddDays(-1));
            ((IDBO)vouchers).Save(guid);
            // Runs the expiry check on the end date saved just before.
            vouchers.CheckEnddate();
            Assert.Null(vouchers.GetVoucher(guid, ean));
        }

        [Fact]
        public void SignedMessageIsExportedToTheArchiveAndImportedBack()
        {
            IMessageList messages = objMgr.GetMessageList();
            // A random suffix lets Single find exactly this message among others on the shared
            // server.
            string text = "Archivtest " + Guid.NewGuid().ToString("N");
            messages.CreateMessage(guid, 0, IMessageConst.MsgType.Info, text);
            IMessage msg = messages.GetAllClientsObj(guid).Cast<IMessage>().Single(m => m.Text == text);
            messages.SignMessage(guid, msg, "Erika");

            // Once signed, the message is gone from the live list and is read back below from
            // today's archive.
            Assert.DoesNotContain(objMgr.GetMessageList().GetAllClientsObj(guid).Cast<IMessage>(), m => m.Text == text);
            IMessage archived = messages.Import(IDBC.Filter.Today).Cast<IMessage>().Single(m => m.Text == text);
            Assert.Equal("Erika", archived.SignEmployee);
            // The archive file is named by month and year plus the message postfix, in the
            // server's database folder.
            Assert.True(File.Exists(Path.Combine(server.App.DataPathDB, string.Format("{0:MMyyyy}_{1}.txt", DateTime.Now, IMessageConst.MSG_POSTFIX))));
        }

        [Fact]
        public void WarningMailLogsInWithTheStoredPasswordAndNamesTheWarning()
        {
            ISettingsList settings = objMgr.GetSettingsList();
            settings.SetValue(guid, "mail.to", "chef@example.org", true);
            settings.SetValue(guid, "mail.username", "kasse", true);
            // Stored encrypted with Application.IV; the mail log-in must send the decrypted
            // password, which appears below in base64.
            settings.SetValue(guid, "mail.password", GlobalUtils.GetEncryptedData("geheim", cashDESKi.Application.IV), true);  // as S_Email stores it
            settings.SetBoolValue(guid, "mail.send.msg", true, true);
            try
            {
                // The warning is created inside the callback, so the mail it sends is part of the
                // returned text.
                string said = MailServer.Receive(settings, guid, () => objMgr.GetMessageList().CreateMessage(guid, 0, IMessageConst.MsgType.Warning, "Kasse 2: Bon storniert"));
                Assert.Contains(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("geheim")), said);
                Assert.Contains(LanMgr.Text(LanMgr.Section.Title, 2) + Environment.NewLine + "Kasse 2: Bon storniert", said);
            }
            finally
            {
                // Mail sending is switched off again and saved, so later messages send no mail.
                settings.SetBoolValue(guid, "mail.send.msg", false, true);
                ((IDBO)settings).Save(guid);
            }
        }

        [Fact]
        public void PriceChangeDueTodayIsAppliedAndLogged()
        {
            IProductGroupList groups = objMgr.GetProductGroupMainList();
            IProductGroup group = (IProductGroup)groups.CreateElement(guid);
            group.SetName(guid, "Getränke");
            IProduct product = (IProduct)group.GetProductList().CreateElement(guid);
            product.SetName(guid, "Tee");
            ((IDBO)groups).Save(guid);

            IPriceChangeList changes = objMgr.GetPriceChangeList();
            IPriceChange change = (IPriceChange)changes.CreateElement(guid);
            change.SetOriginalID(guid, product.Dbid);
            change.SetChangeDate(guid, DateTime.Today);
            // The change renames the product on a date due today.
            change.GetNewProduct().SetName(guid, "Tee groß");
            ((IDBO)changes).Save(guid);

            // Applies the due change and logs it, which the two checks below read back.
            changes.ChangeCheck();
            Assert.Equal("Tee groß", objMgr.GetProductGroupMainList().SearchProduct(product.Dbid).Name);
            Assert.Contains(changes.Import(IDBC.Filter.Today).Cast<IPriceChange>(), c => c.Message.Contains("Tee groß"));
        }

        [Fact]
        public void TimeOfTheLastDayChangeIsReadBackAfterASave()
        {
            // the server keeps it as "last.timecheck" so that a restart on the same day makes no second day change
            DateTime time = new DateTime(2026, 3, 7, 14, 5, 9);
            objMgr.GetSettingsList().SetDateTimeValue(guid, "test.timecheck", time, true);
            ((IDBO)objMgr.GetSettingsList()).Save(guid);
            // Drops the settings list, so the next GetSettingsList reads the stored value back
            // instead of the object just set.
            objMgr.ResetSettingsList();
            Assert.Equal(time, objMgr.GetSettingsList().GetDateTimeValue("test.timecheck", DateTime.MinValue));
        }

        [Fact]
        public void ValutaIsReadFromTheSignTheDatabaseHolds()
        {
            ISettingsList settings = objMgr.GetSettingsList();
            // Precondition: the database holds the euro sign.
            Assert.Equal(ValutaMgr.GetSign(ValutaMgr.Type.Euro), settings.GetValue("valuta", ""));
            try
            {
                settings.SetValue(guid, "valuta", ValutaMgr.GetSign(ValutaMgr.Type.USDollar), false);
                ((IDBO)settings).Save(guid);
                // Re-reads the currency from the saved setting.
                server.App.InitValuta();
                Assert.Equal(ValutaMgr.Type.USDollar, ValutaMgr.Instance.Current);
            }
            finally
            {
                // Euro is restored and re-read in finally, because other tests expect amounts with
                // "€".
                settings.SetValue(guid, "valuta", ValutaMgr.GetSign(ValutaMgr.Type.Euro), false);
                ((IDBO)settings).Save(guid);
                server.App.InitValuta();
            }
        }

        [Fact]
        public void BackupIsRestoredThroughTheRestartPathAndDeleted()
        {
            ISettingsList settings = objMgr.GetSettingsList();
            // The marker is 1 in the backup and 2 after it, so a restore shows as 1 again.
            settings.SetIntValue(guid, "test.backup", 1, true);
            ((IDBO)settings).Save(guid);
            objMgr.ResetDBSaveList();  // the list of the backup folder set now
            objMgr.GetDBSaveList().CreateDBSave(guid);
            objMgr.ResetDBSaveList();
            // The newest backup by save time is the one just made.
            IDBSave save = objMgr.GetDBSaveList().GetAllClientsObj(guid).Cast<IDBSave>().OrderBy(s => s.SaveDateTime).Last();
            // The backup carries the running application's version number.
            Assert.Equal(cashDESKi.Application.VERSION_INT, save.Version);
            settings.SetIntValue(guid, "test.backup", 2, true);
            ((IDBO)settings).Save(guid);

            // the restart after the restore stops the service through cashDESKupdate: no service runs under this lock folder
            string lockDir = Path.Combine(server.DataHome, "lock");
            Directory.CreateDirectory(lockDir);
            Environment.SetEnvironmentVariable("CASHDESK_LOCKDIR", lockDir);
            var reg = server.Get<IRegistrationMgr>("RegistrationMgr");
            try
            {
                objMgr.GetDBSaveList().RestoreDBSave(guid, save);
                // Signs the client off here, so Dispose's unregister throws and is caught.
                reg.UnregisterClient(guid);
                Assert.True(server.App.IsRestart);
                Thread.Sleep(3000);
            }
            finally
            {
                Environment.SetEnvironmentVariable("CASHDESK_LOCKDIR", null);
                // the fixture's server must not start a service when it stops
                typeof(ServerApplication).GetProperty("IsRestart").SetValue(server.App, false);
            }
            objMgr.ResetSettingsList();
            // Reads the restored marker, 1, after dropping the cached settings list.
            Assert.Equal(1, objMgr.GetSettingsList().GetIntValue("test.backup", 0));

            // A new registration, because the test's own client was signed off above.
            Guid admin = reg.RegisterClient(ServerFixture.NewClient());
            IDBSaveList saves = objMgr.GetDBSaveList();
            // The count before the delete; after saving and re-reading the list it must be one
            // lower.
            int count = saves.Count;
            ((IDBO)saves.GetAllClientsObj(admin).Single(s => ((IDBSave)s).FileName == save.FileName)).SetDeleted(admin);
            ((IDBO)saves).Save(admin);
            objMgr.ResetDBSaveList();
            Assert.Equal(count - 1, objMgr.GetDBSaveList().Count);
        }
    }
}

/*
 * Exercises the server's master-data lists as a client does: create elements, set fields under the
 * client's registration id, save the list, reset it, then read back and compare. It covers
 * branches with cash stations, closing a cash-station session, customers and employees, and
 * product groups with units and taxes. It also checks the update announcement a save sends to the
 * other registered clients. The reset between save and read makes each check read the list again.
 */
using System;
using System.Collections.Concurrent;
using cashDESKi;
using Xunit;

namespace cashDESK.Tests
{
    /// <summary>Master data as the admin client keeps it: lists of the in-process server through client proxies.</summary>
    [Collection("Server")]
    public class MasterDataTests
    {
        readonly ServerFixture server;
        readonly IObjMgr objMgr;
        readonly Guid guid;

        /// <summary>
        /// xUnit builds a new instance per test, so each test registers a client of its own and
        /// passes that id to every change and save.
        /// </summary>
        public MasterDataTests(ServerFixture server)
        {
            this.server = server;
            objMgr = server.Get<IObjMgr>("ObjectMgr");
            guid = server.Get<IRegistrationMgr>("RegistrationMgr").RegisterClient(ServerFixture.NewClient());
        }

        /// <summary>
        /// Linear scan that casts each element to T and returns the first match, or null; an
        /// element not of type T throws on the cast.
        /// </summary>
        static T Find<T>(IDBOList list, Func<T, bool> match) where T : class, IDBO
        {
            for (int i = 0; i < list.Count; i++)
                if (match((T)list[i]))
                    return (T)list[i];
            return null;
        }

        [Fact]
        public void BranchWithACashStationIsCreatedChangedAndDeleted()
        {
            ICompany company = (ICompany)objMgr.GetCompanyList().CreateElement(guid);
            company.GetPerson().SetCompany(guid, "Filiale Hafen");
            company.GetJanitor();
            ICashStation cs = (ICashStation)company.GetCashStationList().CreateElement(guid);
            cs.SetName(guid, "Kasse 1");
            cs.SetIP(guid, "10.9.8.7");
            objMgr.GetCompanyList().Save(guid);

            // Resetting makes the next GetCompanyList call read the list again, so the checks
            // below see the saved branch.
            objMgr.ResetFilialeList();
            company = Find<ICompany>(objMgr.GetCompanyList(), c => c.GetPerson().Company == "Filiale Hafen");
            // Finds the station by the IP set above, through the company list rather than one
            // branch.
            cs = objMgr.GetCompanyList().SearchCashStation("10.9.8.7");
            Assert.Equal("Kasse 1", cs.Name);
            Assert.Equal(company.Dbid, cs.CompanyID);
            Assert.False(cs.Inactive);

            cs.SetName(guid, "Theke");
            objMgr.GetCompanyList().Save(guid);
            objMgr.ResetFilialeList();
            Assert.Equal("Theke", objMgr.GetCompanyList().SearchCashStation("10.9.8.7").Name);

            // Deleting the branch takes its cash station with it: both lookups below come back
            // null.
            Find<ICompany>(objMgr.GetCompanyList(), c => c.GetPerson().Company == "Filiale Hafen").SetDeleted(guid);
            objMgr.GetCompanyList().Save(guid);
            objMgr.ResetFilialeList();
            Assert.Null(Find<ICompany>(objMgr.GetCompanyList(), c => c.GetPerson().Company == "Filiale Hafen"));
            Assert.Null(objMgr.GetCompanyList().SearchCashStation("10.9.8.7"));
        }

        [Fact]
        public void ClosingACashStationRecordsTheSessionAndStartsANewPeriod()
        {
            ICompany company = (ICompany)objMgr.GetCompanyList().CreateElement(guid);
            company.GetPerson().SetCompany(guid, "Filiale Markt");
            company.GetJanitor();
            ICashStation cs = (ICashStation)company.GetCashStationList().CreateElement(guid);
            cs.SetName(guid, "Kasse M");
            objMgr.GetCompanyList().Save(guid);
            // A message is created first so that the close can be seen to clear the message list;
            // the apostrophe must survive the save.
            cs.GetMsgList().CreateMessage(guid, "Wechselgeld's eingelegt");
            cs.SetChangeMoney(guid, 100f);
            cs.Save(guid);
            Assert.Equal(100f, cs.Debit);
            // the drawer should hold the change money and the cash takings, not what was paid by card
            foreach (IBonConst.CloseState paid in new[] { IBonConst.CloseState.Cash, IBonConst.CloseState.Card })
            {
                IBon bon = (IBon)cs.GetBonList().CreateElement(guid);
                bon.GetProductBookingList().CreateElement(guid, 0, "Brot", 20f, "Stk", 0, 0);
                bon.SetState(guid, paid);
            }
            ((IDBO)cs.GetBonList()).Save(guid);
            Assert.Equal(120f, cs.Debit, 2);

            // Counted 110 against a debit of 120. After the close, the statistic shows change
            // money 100 and a difference of 110 − 120 = −10.
            cs.SetCredit(guid, 110f);
            cs.CloseCurrentSession(guid);
            Assert.Equal(0f, cs.Debit);
            Assert.Equal(0, cs.GetMsgList().Count);
            // The window runs from midnight today to one minute ahead, so the session just closed
            // falls inside it.
            DiffStatistic diff = company.GetStatistic(DateTime.Today, DateTime.Now.AddMinutes(1), cs.Dbid, (DiffStatistic)null);
            Assert.Equal(100f, diff.ChangeMoney);
            Assert.Equal(-10f, diff.Different, 2);
        }

        [Fact]
        public void EmployeeAndCustomerAreSavedAndReadBack()
        {
            ICustomer customer = (ICustomer)objMgr.GetCustomerList().CreateElement(guid);
            customer.GetPerson().SetFirstName(guid, "Seamus");
            // Apostrophes in the names and a fractional invoice limit check that text and float
            // fields come back unchanged.
            customer.GetPerson().SetLastName(guid, "O'Brien");
            customer.GetPerson().SetBirth(guid, new DateTime(1980, 5, 17));
            customer.SetInvoiceMax(guid, 250.5f);
            customer.SetSince(guid, new DateTime(2024, 12, 3));
            objMgr.GetCustomerList().Save(guid);

            IEmployee employee = (IEmployee)objMgr.GetEmployeeList().CreateElement(guid);
            employee.GetPerson().SetLastName(guid, "D'Angelo");
            employee.SetStart(guid, new DateTime(2023, 1, 31));
            objMgr.GetEmployeeList().Save(guid);

            objMgr.ResetCustomerList();
            objMgr.ResetEmployeeList();
            customer = Find<ICustomer>(objMgr.GetCustomerList(), c => c.GetPerson().LastName == "O'Brien");
            // Name is built as last name, a comma, then first name.
            Assert.Equal("O'Brien, Seamus", customer.GetPerson().Name);
            Assert.Equal(new DateTime(1980, 5, 17), customer.GetPerson().Birth);
            Assert.Equal(250.5f, customer.InvoiceMax);
            Assert.Equal(new DateTime(2024, 12, 3), customer.Since);
            employee = Find<IEmployee>(objMgr.GetEmployeeList(), e => e.GetPerson().LastName == "D'Angelo");
            Assert.Equal(new DateTime(2023, 1, 31), employee.Start);

            // saved before their person was ever asked for: each gets a person of its own
            customer = (ICustomer)objMgr.GetCustomerList().CreateElement(guid);
            // 77.5 is exact in binary, so the exact float comparison in the lookup below can
            // match.
            customer.SetInvoiceMax(guid, 77.5f);
            objMgr.GetCustomerList().Save(guid);
            employee = (IEmployee)objMgr.GetEmployeeList().CreateElement(guid);
            employee.SetStart(guid, new DateTime(2022, 7, 1));
            objMgr.GetEmployeeList().Save(guid);
            objMgr.ResetCustomerList();
            objMgr.ResetEmployeeList();
            // A Dbid above 0 shows that a person record was stored for the element.
            Assert.True(Find<ICustomer>(objMgr.GetCustomerList(), c => c.InvoiceMax == 77.5f).GetPerson().Dbid > 0);
            Assert.True(Find<IEmployee>(objMgr.GetEmployeeList(), e => e.Start == new DateTime(2022, 7, 1)).GetPerson().Dbid > 0);
        }

        [Fact]
        public void ProductGroupWithTwoProductsAUnitAndATax()
        {
            // Unit and tax are saved first, so the variants below can look up their stored Dbid by
            // name and by percent.
            IUnits unit = (IUnits)objMgr.GetUnitsList().CreateElement(guid);
            unit.SetName(guid, "Kiste");
            unit.SetSign(guid, "Ki");
            objMgr.GetUnitsList().Save(guid);
            ITax tax = (ITax)objMgr.GetTaxList().CreateElement(guid);
            tax.SetSign(guid, "C");
            tax.SetName(guid, "Sondersatz");
            tax.SetPercent(guid, 10.7f);
            objMgr.GetTaxList().Save(guid);

            IProductGroup group = (IProductGroup)objMgr.GetProductGroupMainList().CreateElement(guid);
            group.SetName(guid, "Bäcker's Brot");
            foreach (string name in new[] { "Roggen", "Dinkel's" })
            {
                IProduct product = (IProduct)group.GetProductList().CreateElement(guid);
                product.SetName(guid, name);
                IProductVariant variant = (IProductVariant)product.GetVariantList().CreateElement(guid);
                variant.SetName(guid, "Standard");
                variant.SetSalesPrice(guid, 3.2f);
                variant.SetUnitID(guid, objMgr.GetUnitsList().GetByName("Kiste").Dbid);
                variant.SetTaxID(guid, objMgr.GetTaxList().GetByTax(10.7f).Dbid);
            }
            // Saving the group list saves the products and variants created under it; the reads
            // below find both products.
            objMgr.GetProductGroupMainList().Save(guid);

            objMgr.ResetUnitsList();
            objMgr.ResetTaxList();
            objMgr.ResetProductGroupMainList();
            // After the resets, both products, the price, and the unit and tax signs are read back
            // through the ids stored on the variant.
            group = Find<IProductGroup>(objMgr.GetProductGroupMainList(), g => g.Name == "Bäcker's Brot");
            Assert.Equal(2, group.GetProductList().Count);
            IProduct read = Find<IProduct>(group.GetProductList(), p => p.Name == "Dinkel's");
            IProductVariant v = (IProductVariant)read.GetVariantList()[0];
            Assert.Equal(3.2f, v.SalesPrice);
            Assert.Equal("Ki", ((IUnits)objMgr.GetUnitsList().GetByDbid(v.UnitID)).Sign);
            Assert.Equal("C", ((ITax)objMgr.GetTaxList().GetByDbid(v.TaxID)).Sign);
        }

        [Fact]
        public void AListSavedByOneClientIsAnnouncedToTheOther()
        {
            var reg = server.Get<IRegistrationMgr>("RegistrationMgr");
            // The blocking collection lets the test wait for callbacks that come in outside the
            // test's own calls.
            var seen = new BlockingCollection<string>();
            Guid[] guids = new Guid[2];
            for (int i = 0; i < 2; i++)
            {
                ClientInfo info = ServerFixture.NewClient();
                var callback = new cashDESKi.Client.ClientCallback();
                string name = "client" + i;
                // Each callback tags what it receives with its client's name, so the test can tell
                // which client was told.
                callback.OnUpdateClient += cb => seen.Add(name + ":" + cb.Id);
                info.updateClientFct = callback.ClientUpdate;
                guids[i] = reg.RegisterClient(info);
            }
            try
            {
                ITax tax = (ITax)objMgr.GetTaxList().CreateElement(guids[0]);
                tax.SetSign(guids[0], "D");
                tax.SetName(guids[0], "Ermäßigt");
                tax.SetPercent(guids[0], 3.5f);
                objMgr.GetTaxList().Save(guids[0]);

                string got, more;
                Assert.True(seen.TryTake(out got, 10000));
                // Only client1 is told: the first announcement is for it, and none follows within
                // 500 ms, so the saving client0 gets no callback of its own.
                Assert.Equal("client1:" + CallbackInfoID.CID_TAXLIST_UPDATE, got);
                Assert.False(seen.TryTake(out more, 500));
            }
            finally
            {
                // Both clients are unregistered in finally, even when an assertion fails.
                reg.UnregisterClient(guids[0]);
                reg.UnregisterClient(guids[1]);
            }
        }
    }
}

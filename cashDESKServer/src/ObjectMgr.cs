/*
 * Serves as the parent object that creates, caches and drops the server's data lists and managers,
 * and opens read-only views of archived receipts and sessions. Each list is built on first
 * request, registered as a child with AddChild, and returned from its field on later calls. The
 * matching Reset call unregisters it and clears the field, so the next request builds a new one.
 * ResetAll does this for every cached child. The two archive getters are different: they build a
 * new list on each call and do not cache or register it.
 */
using System;
using cashDESKi;

namespace cashDESKServer
{
    internal class ObjectMgr : DBOMgr, cashDESKi.IObjMgr
    {
        /// <summary>
        /// Every field below stays null until its getter first runs, and becomes null again after
        /// its Reset method, so a non-null field always means the object is also registered as a
        /// child.
        /// </summary>
        private ProductMgr productMgr = null;
        private StatisticMgr statisticMgr = null;
        private SettingsList settingsList = null;
        private AlarmList alarmList = null;
        private MessageList messageList = null;
        private DBSaveList dbSaveList = null;
        private CInfoList cInfoList = null;
        private FunctionList functionList = null;
        private UserGroupList userGroupList = null;
        private ProgramUserList programUserList = null;
        private EmployeeList employeeList = null;
        private CustomerList customerList = null;
        private FilialeList filialeList = null;
        private SignatureList signatureList = null;
        private ProductGroupList productGroupList = null;
        private ProductGroupList newGroupList = null;
        private TaxList taxList = null;
        private PriceChangeList priceChangeList = null;
        private UnitsList unitsList = null;
        private VoucherList voucherList = null;
        private SpecialList specialList = null;
        private DiscountList discountList = null;
        private HappyHourList happyHourList = null;

        /// <summary>
        /// Passes a null parent, which makes this object the top of the child tree that every list
        /// below hangs from.
        /// </summary>
        public ObjectMgr() : base(null)
        {
        }

        /// <summary>
        /// Hands the client id to the base class. What gets reset for that client is decided there,
        /// not in this class.
        /// </summary>
        public void ResetClient(Guid inactiveClient)
        {
            ResetInactiveClient(inactiveClient);
        }

        /// <summary>
        /// Drops every cached list and manager. Nothing is rebuilt here: each one is created again
        /// only when its getter is next called, so stale in-memory data is discarded without
        /// reloading anything up front.
        /// </summary>
        public void ResetAll()
        {
            ResetProductMgr();
            ResetStatisticMgr();
            ResetSettingsList();
            ResetAlarmList();
            ResetMessageList();
            ResetDBSaveList();
            ResetCInfoList();
            ResetFunktionsListe();
            ResetUserGroupList();
            ResetProgramUserList();
            ResetEmployeeList();
            ResetCustomerList();
            ResetFilialeList();
            ResetSignatureList();
            ResetProductGroupMainList();
            ResetNewProductGroupList();
            ResetTaxList();
            ResetPriceChangeList();
            ResetUnitsList();
            ResetVoucherList();
            ResetSpecialList();
            ResetDiscountList();
            ResetHappyHourList();
        }

        /// <summary>
        /// Does nothing unless both guards pass. Otherwise it clears company data from the given
        /// start and saves the company list straight away.
        /// </summary>
        public void ClearTo(Guid id, DateTime start)
        {
            // Only the application's own GUID may trigger the clear; calls from any other client
            // id return without effect.
            if (!id.Equals(App.GUID))
                return;
            // A start date with a year below 2011 is ignored, so a default or very early date
            // cannot clear the company data.
            if (start.Year < 2011)
                return;
            // GetCompanyList may create the company list here if it was not loaded yet. The second
            // call returns the same cached instance, so the save acts on the list that was just
            // cleared.
            this.GetCompanyList().ClearTo(id, start);
            ((IDBO)this.GetCompanyList()).Save(id);
        }

        /// <summary>
        /// Shows the lazy pattern that every getter in this class follows. The first call
        /// constructs the object with this as its parent and registers it with AddChild. Every
        /// later call returns the same instance until the matching Reset runs.
        /// </summary>
        public IProductMgr GetProductMgr()
        {
            if (productMgr == null)
            {
                productMgr = new ProductMgr(this);
                AddChild(productMgr);
            }
            return productMgr;
        }

        /// <summary>
        /// Shows the reset pattern that every Reset method in this class follows. RemoveChild comes
        /// before the field is cleared, and a second call does nothing because the field is already
        /// null.
        /// </summary>
        public void ResetProductMgr()
        {
            if (productMgr != null)
            {
                RemoveChild(productMgr);
                productMgr = null;
            }
        }

        public IStatisticMgr GetStatisticMgr()
        {
            if (statisticMgr == null)
            {
                statisticMgr = new StatisticMgr(this);
                AddChild(statisticMgr);
            }
            return statisticMgr;
        }

        public void ResetStatisticMgr()
        {
            if (statisticMgr != null)
            {
                RemoveChild(statisticMgr);
                statisticMgr = null;
            }
        }

        /// <summary>
        /// Other getters depend on this list; GetDBSaveList reads its save options from here and
        /// may create it as a side effect.
        /// </summary>
        public cashDESKi.ISettingsList GetSettingsList()
        {
            if (settingsList == null)
            {
                settingsList = new SettingsList(this);
                AddChild(settingsList);
            }
            return settingsList;
        }

        public void ResetSettingsList()
        {
            if (settingsList != null)
            {
                RemoveChild(settingsList);
                settingsList = null;
            }
        }

        public IAlarmList GetAlarmList()
        {
            if (alarmList == null)
            {
                alarmList = new AlarmList(this);
                AddChild(alarmList);
            }
            return alarmList;
        }

        public void ResetAlarmList()
        {
            if (alarmList != null)
            {
                RemoveChild(alarmList);
                alarmList = null;
            }
        }

        public IMessageList GetMessageList()
        {
            if (messageList == null)
            {
                messageList = new MessageList(this);
                AddChild(messageList);
            }
            return messageList;
        }

        public void ResetMessageList()
        {
            if (messageList != null)
            {
                RemoveChild(messageList);
                messageList = null;
            }
        }

        /// <summary>
        /// The path and the delete option are read once, when the list is built. Changes to these
        /// settings only take effect after ResetDBSaveList and the next call here.
        /// </summary>
        public IDBSaveList GetDBSaveList()
        {
            if (dbSaveList == null)
            {
                // "save.deleteflag" counts as true only when its value is exactly 1. For example,
                // 1 gives true, while 0, 2 or a missing key (default 0) give false. A missing
                // "save.path" becomes an empty string.
                dbSaveList = new DBSaveList(this, GetSettingsList().GetValue("save.path", ""), GetSettingsList().GetIntValue("save.deleteflag", 0) == 1);
                AddChild(dbSaveList);
            }
            return dbSaveList;
        }

        public void ResetDBSaveList()
        {
            if (dbSaveList != null)
            {
                RemoveChild(dbSaveList);
                dbSaveList = null;
            }
        }

        public cashDESKi.ICInfoList GetCInfoList()
        {
            if (cInfoList == null)
            {
                cInfoList = new CInfoList(this);
                AddChild(cInfoList);
            }
            return cInfoList;
        }

        public void ResetCInfoList()
        {
            if (cInfoList != null)
            {
                RemoveChild(cInfoList);
                cInfoList = null;
            }
        }

        public IFunctionList GetFunctionList()
        {
            if (functionList == null)
            {
                functionList = new FunctionList(this);
                AddChild(functionList);
            }
            return functionList;
        }

        /// <summary>
        /// Drops the list returned by GetFunctionList; ResetAll calls it under this name.
        /// </summary>
        public void ResetFunktionsListe()
        {
            if (functionList != null)
            {
                RemoveChild(functionList);
                functionList = null;
            }
        }

        public IUserGroupList GetUserGroupList()
        {
            if (userGroupList == null)
            {
                userGroupList = new UserGroupList(this);
                AddChild(userGroupList);
            }
            return userGroupList;
        }

        public void ResetUserGroupList()
        {
            if (userGroupList != null)
            {
                RemoveChild(userGroupList);
                userGroupList = null;
            }
        }

        public IProgramUserList GetProgramUserList()
        {
            if (programUserList == null)
            {
                programUserList = new ProgramUserList(this);
                AddChild(programUserList);
            }
            return programUserList;
        }

        public void ResetProgramUserList()
        {
            if (programUserList != null)
            {
                RemoveChild(programUserList);
                programUserList = null;
            }
        }

        public IEmployeeList GetEmployeeList()
        {
            if (employeeList == null)
            {
                employeeList = new EmployeeList(this);
                AddChild(employeeList);
            }
            return employeeList;
        }

        public void ResetEmployeeList()
        {
            if (employeeList != null)
            {
                RemoveChild(employeeList);
                employeeList = null;
            }
        }

        public ICustomerList GetCustomerList()
        {
            if (customerList == null)
            {
                customerList = new CustomerList(this);
                AddChild(customerList);
            }
            return customerList;
        }

        public void ResetCustomerList()
        {
            if (customerList != null)
            {
                RemoveChild(customerList);
                customerList = null;
            }
        }

        /// <summary>
        /// The company interface is backed by the filialeList field, so ResetFilialeList is the
        /// matching reset for this getter.
        /// </summary>
        public ICompanyList GetCompanyList()
        {
            if (filialeList == null)
            {
                filialeList = new FilialeList(this);
                AddChild(filialeList);
            }
            return filialeList;
        }

        public void ResetFilialeList()
        {
            if (filialeList != null)
            {
                RemoveChild(filialeList);
                filialeList = null;
            }
        }

        public ISignatureList GetSignatureList()
        {
            if (signatureList == null)
            {
                signatureList = new SignatureList(this);
                AddChild(signatureList);
            }
            return signatureList;
        }

        public void ResetSignatureList()
        {
            if (signatureList != null)
            {
                RemoveChild(signatureList);
                signatureList = null;
            }
        }

        /// <summary>
        /// The main group list and the one from GetNewProductGroupList are separate cached
        /// instances. They differ only in the third constructor argument (true here, false there),
        /// and each has its own reset.
        /// </summary>
        public IProductGroupList GetProductGroupMainList()
        {
            if (productGroupList == null)
            {
                productGroupList = new ProductGroupList(this, 0, true);
                AddChild(productGroupList);
            }
            return productGroupList;
        }

        public void ResetProductGroupMainList()
        {
            if (productGroupList != null)
            {
                RemoveChild(productGroupList);
                productGroupList = null;
            }
        }

        /// <summary>
        /// Resetting this list leaves the main product group list untouched, and resetting the main
        /// list leaves this one untouched.
        /// </summary>
        public IProductGroupList GetNewProductGroupList()
        {
            if (newGroupList == null)
            {
                newGroupList = new ProductGroupList(this, 0, false);
                AddChild(newGroupList);
            }
            return newGroupList;
        }

        public void ResetNewProductGroupList()
        {
            if (newGroupList != null)
            {
                RemoveChild(newGroupList);
                newGroupList = null;
            }
        }

        public ITaxList GetTaxList()
        {
            if (taxList == null)
            {
                taxList = new TaxList(this);
                AddChild(taxList);
            }
            return taxList;
        }

        public void ResetTaxList()
        {
            if (taxList != null)
            {
                RemoveChild(taxList);
                taxList = null;
            }
        }

        public IPriceChangeList GetPriceChangeList()
        {
            if (priceChangeList == null)
            {
                priceChangeList = new PriceChangeList(this);
                AddChild(priceChangeList);
            }
            return priceChangeList;
        }

        public void ResetPriceChangeList()
        {
            if (priceChangeList != null)
            {
                RemoveChild(priceChangeList);
                priceChangeList = null;
            }
        }

        public IUnitsList GetUnitsList()
        {
            if (unitsList == null)
            {
                unitsList = new UnitsList(this);
                AddChild(unitsList);
            }
            return unitsList;
        }

        public void ResetUnitsList()
        {
            if (unitsList != null)
            {
                RemoveChild(unitsList);
                unitsList = null;
            }
        }

        public IDiscountList GetDiscountList()
        {
            if (discountList == null)
            {
                discountList = new DiscountList(this);
                AddChild(discountList);
            }
            return discountList;
        }

        public void ResetDiscountList()
        {
            if (discountList != null)
            {
                RemoveChild(discountList);
                discountList = null;
            }
        }

        public IVoucherList GetVoucherList()
        {
            if (voucherList == null)
            {
                voucherList = new VoucherList(this);
                AddChild(voucherList);
            }
            return voucherList;
        }

        public void ResetVoucherList()
        {
            if (voucherList != null)
            {
                RemoveChild(voucherList);
                voucherList = null;
            }
        }

        /// <summary>
        /// SpecialList reads all of its rows in its constructor, so the first call here loads every
        /// special. Each special also loads its bonus when its row is read.
        /// </summary>
        public ISpecialList GetSpecialList()
        {
            if (specialList == null)
            {
                specialList = new SpecialList(this);
                AddChild(specialList);
            }
            return specialList;
        }

        public void ResetSpecialList()
        {
            if (specialList != null)
            {
                RemoveChild(specialList);
                specialList = null;
            }
        }

        public IHappyHourList GetHappyHourList()
        {
            if (happyHourList == null)
            {
                happyHourList = new HappyHourList(this);
                AddChild(happyHourList);
            }
            return happyHourList;
        }

        public void ResetHappyHourList()
        {
            if (happyHourList != null)
            {
                RemoveChild(happyHourList);
                happyHourList = null;
            }
        }

        /// <summary>
        /// Returns null when no archive database is available for the date. Otherwise it returns a
        /// new, uncached receipt list read from that archive.
        /// </summary>
        public IBonList GetArchiveBonList(DateTime date, int cashStationID)
        {
            // The second argument is passed as false. What that flag controls is decided inside
            // GetArchiveInstance.
            cashDESKi.db.IDatabase inst = GetArchiveInstance(date, false);
            if (inst != null)
            {
                // A positive station id narrows the query to that station; 0 or a negative id
                // returns all rows with cID above 0. For example, station 3 gives "... and
                // (cID_tCashStation=3)".
                if (cashStationID > 0)
                    return new BonList(inst, string.Format("select * from tBon where (cID>0) and (cID_tCashStation={0})", cashStationID));
                else
                    return new BonList(inst, "select * from tBon where (cID>0)");
            }
            return null;
        }

        /// <summary>
        /// Works like GetArchiveBonList, but reads tSession rows with the same archive lookup, the
        /// same station filter and the same null result when no archive exists.
        /// </summary>
        public ISessionList GetArchiveSessionList(DateTime date, int cashStationID)
        {
            cashDESKi.db.IDatabase inst = GetArchiveInstance(date, false);
            if (inst != null)
            {
                if (cashStationID > 0)
                    return new SessionList(inst, string.Format("select * from tSession where (cID>0) and (cID_tCashStation={0})", cashStationID));
                else
                    return new SessionList(inst, "select * from tSession where (cID>0)");
            }
            return null;
        }
    }
}

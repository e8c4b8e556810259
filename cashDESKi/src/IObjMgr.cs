/*
 * Declares the server's object manager, one entry point that hands out the shared lists and the
 * product and statistic managers. _new_IDBOMgr is an empty marker that IProductMgr also extends.
 * IObjMgr adds IDBO, so the manager itself also has Save, Reset and the state flags.
 */
using System;
namespace cashDESKi
{
	/// <summary>
	/// Summary description for iObjMgr.
	/// </summary>
	/// <summary>
	/// Gemeinsame Basis der Objekt-Manager des Servers (ObjectMgr, ProductMgr, StatisticMgr).
	/// </summary>
	public interface _new_IDBOMgr
	{
	}

	public interface IObjMgr : _new_IDBOMgr, IDBO
	{		
		/// <summary>
		/// Cleanup calls: ResetClient takes the Guid of an inactive client, ClearTo takes a start
		/// time, and ResetAll takes no arguments.
		/// </summary>
		void ResetClient(Guid inactiveClient);
		void ClearTo(System.Guid id, DateTime start);
		void ResetAll();

		/// <summary>
		/// The getters and Reset calls below come in adjacent pairs. The Reset beside
		/// GetFunctionList is ResetFunktionsListe, and the one beside GetCompanyList is
		/// ResetFilialeList.
		/// </summary>
		IProductMgr GetProductMgr();
		void ResetProductMgr();

		IStatisticMgr GetStatisticMgr();
		void ResetStatisticMgr();

		ISettingsList GetSettingsList();
		void ResetSettingsList();

		IAlarmList GetAlarmList();
		void ResetAlarmList();

		IMessageList GetMessageList();
		void ResetMessageList();

		IDBSaveList GetDBSaveList();
		void ResetDBSaveList();

		ICInfoList GetCInfoList();
		void ResetCInfoList();

		IFunctionList GetFunctionList();
		void ResetFunktionsListe();

		IUserGroupList GetUserGroupList();
		void ResetUserGroupList();

		IProgramUserList GetProgramUserList();
		void ResetProgramUserList();

		IEmployeeList GetEmployeeList();
		void ResetEmployeeList();

		ICustomerList GetCustomerList();
		void ResetCustomerList();

		ICompanyList GetCompanyList();
		void ResetFilialeList();

		ISignatureList GetSignatureList();
		void ResetSignatureList();

		/// <summary>
		/// There are two product group lists, a main one and a new one, and each has its own Reset.
		/// </summary>
		IProductGroupList GetProductGroupMainList();
		void ResetProductGroupMainList();
		IProductGroupList GetNewProductGroupList();
		void ResetNewProductGroupList();

		ITaxList GetTaxList();
		void ResetTaxList();

		IPriceChangeList GetPriceChangeList();
		void ResetPriceChangeList();

		IUnitsList GetUnitsList();
		void ResetUnitsList();

		IDiscountList GetDiscountList();
		void ResetDiscountList();

		IVoucherList GetVoucherList();
		void ResetVoucherList();

		ISpecialList GetSpecialList();
		void ResetSpecialList();

		IHappyHourList GetHappyHourList();
		void ResetHappyHourList();

		/// <summary>
		/// Archive lists are fetched per date and cash station id and, unlike the lists above, have
		/// no Reset partner.
		/// </summary>
		IBonList GetArchiveBonList(DateTime date, int cashStationID);
		ISessionList GetArchiveSessionList(DateTime date, int cashStationID);
	}
}

/*
 * Declares a company record with tax and bank details, its person data, a janitor person, its cash
 * station list and its table plans. Like ICashStation, it combines IDBO, IReportPrintable and
 * IStatistic and adds an object array overload of GetReportData. Each text detail changes through
 * its own Guid-taking setter.
 */
using System;
namespace cashDESKi
{
	/// <summary>
	/// Summary description for ICompany.
	/// </summary>
	public interface ICompany : IDBO, IReportPrintable, IStatistic
	{
		IPerson					GetPerson();
		IKasseList				GetCashStationList();
		IPerson GetJanitor();
		ITablePlanList GetTablePlanList();

		string TaxNumber		{ get; }
		string SalesTaxNumber	{ get; }
		string Bank				{ get; }
		string BankAccount		{ get; }
		string BankCode			{ get; }

		void SetTaxNumber		(System.Guid clientID, string taxNumber);
		void SetSalesTaxNumber	(System.Guid clientID, string salesTaxNumber);
		void SetBank			(System.Guid clientID, string txt);
		void SetBankAccount		(System.Guid clientID, string txt);
		void SetBankCode		(System.Guid clientID, string txt);

		object[] GetReportData(ReportObj.REPORT_TYPE type, ReportObj.REPORT_FILTER filter, DateTime beginn, DateTime end, object obj);

		int GetActiveCashStation();
	}
}

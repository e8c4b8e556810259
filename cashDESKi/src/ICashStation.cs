/*
 * Declares one cash station: its name, IP, printers, drawer, receipt header, footer and prefixes,
 * limits and money totals, plus per-session user logins, a slip counter and child lists of
 * receipts, station messages and favourites. It combines IDBO persistence with IReportPrintable
 * and IStatistic. Most changes go through Set methods that carry a client Guid. Read-only members
 * such as Inactive, Debit and Different have no setter in this interface.
 */
using System;
namespace cashDESKi
{
	/// <summary>
	/// Schnittstelle für die Klasse CashDESKStation 
	/// </summary>
	public interface ICashStation : IDBO, IReportPrintable, IStatistic
	{
		/// <summary>
		/// Session users can be reached by name or by position. AddSessionUser takes a name and
		/// password and returns an int, not the SessionUser itself.
		/// </summary>
		int GetSessionUserCount();
		SessionUser GetSessionUser(string user);
		void KeyPrinted(string user);
		SessionUser GetSessionUser(int index);
		int AddSessionUser(string user, string pwd);
		
		bool Inactive		{ get; }
		string Name		{ get; }
		string Description				{ get; }
		string IP					{ get; }
		int Warnlimit				{ get; }
		int CompanyID				{ get; }
		int SignatureID				{ get; }
		string PrinterName			{ get; }
		string PrinterName2			{ get; }
		string UserDisplayName		{ get; }
		string CashDrawerName		{ get; }
		string BonHeader				{ get; }
		string BonFooter				{ get; }
		string BonPrefix				{ get; }
		string BonCookPrefix			{ get; }
		/// <summary>
		/// SettingsFlag is changed with SetSFlag and tested with IsSFlagExists. It is kept apart
		/// from the Flag, SetFlag and IsFlagExists members inherited from IDBO.
		/// </summary>
		int SettingsFlag			{ get; }
		int SlipCounter				{ get; }
		DateTime ClosedTime			{ get; }
		float ChangeMoney			{ get; }
		int EmployeeID					{ get; }
		float Credit				{ get; }	// Kreditkarten
		float Debit					{ get; }	// Ec-Karten
		float Different				{ get; }	// Unterschied Abrechnung (Eineinander und Differenz zu Abrechnung)

		void SetName					(System.Guid clientID, string name);
		void SetDescription				(System.Guid clientID, string desc);
		void SetIP						(System.Guid clientID, string ip);
		void SetWarnlimit				(System.Guid clientID, int limit);
		void SetFilialeID				(System.Guid clientID, int id);
		void SetSignatureID				(System.Guid clientID, int id);
		void SetPrinterName				(System.Guid clientID, string printer);
		void SetPrinterName2			(System.Guid clientID, string scanner);
		void SetUserDisplayName			(System.Guid clientID, string userDisplay);
		void SetCashDrawerName			(System.Guid clientID, string cashDrawer);
		void SetBonHeader				(System.Guid clientID, string header);
		void SetBonFooter				(System.Guid clientID, string footer);
		void SetBonPrefix				(System.Guid clientID, string prefix);
		void SetBonCookPrefix			(System.Guid clientID, string prefix);
		void SetSFlag					(System.Guid clientID, int flag);
		bool IsSFlagExists(int flag);
		/// <summary>
		/// Unlike the SlipCounter getter, GetNextSlipCounter takes a client Guid, which puts it
		/// with the changing calls.
		/// </summary>
		int GetNextSlipCounter(System.Guid clientID);
		void SetEmployeeID(System.Guid clientID, int id);
		void SetClosedTime(System.Guid clientID, DateTime obj);
		void SetChangeMoney(System.Guid clientID, float value);
		void SetCredit(System.Guid clientID, float value);

		/// <summary>
		/// The child lists come from getters with no client Guid. The PLU entries come back as an
		/// IFavoritesList.
		/// </summary>
		IBonList				GetBonList();
		ICashStationMsgList	GetMsgList();
		IFavoritesList			GetPLUList();
		void CloseCurrentSession(System.Guid clientID);

		/// <summary>
		/// This overload takes the same leading parameters as IReportPrintable.GetReportData,
		/// without the final ReportObjHashtable, and returns a plain object array instead.
		/// </summary>
		object[] GetReportData(ReportObj.REPORT_TYPE type, ReportObj.REPORT_FILTER filter, DateTime beginn, DateTime end, object obj);
	}
}

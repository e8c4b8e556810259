/*
 * Contracts for receipts, invoices and orders of a cash station, and for their list. A receipt
 * exposes its totals, numbers and times as read-only properties, changes them through setters that
 * take the client ID, holds its product bookings and contributes to statistics and reports. The
 * list creates, signs, archives and looks up receipts and gathers report data over them.
 */
using System;
namespace cashDESKi
{
	/// <summary>
	/// Bon (Beleg, Rechnung, Auftrag) einer Kasse
	/// </summary>
	public interface IBon : IDBO
	{
		float Total { get; }
		int Position { get; }
		/// <summary>
		/// Quantity is a float, while StatisticQuantity is an int.
		/// </summary>
		float Quantity { get; }
		int StatisticQuantity { get; }
		float BackMoney { get; }
		string RNR { get; }
		int CashStationID { get; }
		int CustomerID { get; }
		int EmployeeID { get; }
		int Percent { get; }
		int LfdNr { get; }
		string Name { get; }
		DateTime CreateTime { get; }
		DateTime SalesTime { get; }
		float Money { get; }
		IBonConst.CloseState State { get; }
		float TotalThis { get; }
		string SignEmployee { get; }
		DateTime SignDateTime { get; }
		DateTime TargetDate { get; }

		/// <summary>
		/// Every setter takes the caller's client ID as its first argument.
		/// </summary>
		void SetCashStationID(Guid clientID, int id);
		void SetCustomerID(Guid clientID, int id);
		void SetEmployeeID(Guid clientID, int id);
		void SetName(Guid clientID, string name);
		void SetSalesTime(Guid clientID, DateTime value);
		void SetMoney(Guid clientID, float value);
		void SetTotalThis(Guid clientID, float value);
		void SetLfdNr(Guid clientID, int nr);
		void SetPercent(Guid clientID, int id);
		void SetState(Guid clientID, IBonConst.CloseState state);
		void SetSignEmployee(Guid clientID, string signEmployee);
		void SetSignDateTime(Guid clientID, DateTime date);
		void SetTargetDate(Guid clientID, DateTime date);

		IProductBookingList GetProductBookingList();
		/// <summary>
		/// Customer count, sum and product count come back through the ref parameters. The
		/// overloads below take an init object and return one of the same type, so the caller
		/// supplies the starting values.
		/// </summary>
		void GetStatistic(DateTime start, DateTime end, int employeeID, int customerID, ref int customer, ref float sum, ref int product);
		ReportObjHashtable GetReportData(ReportObj.REPORT_TYPE type, ReportObj.REPORT_FILTER filter, DateTime beginn, DateTime end, object obj, ReportObjHashtable init);
		Report GetCashDeskReport(bool intervalBon, Report report, object obj);
		Statistic GetStatistic(DateTime start, DateTime end, int comp, int cs, int cid, int eid, Statistic init);
		InvoiceStatistic GetStatistic(int cid, InvoiceStatistic init);
		OrderStatistic GetStatistic(int cid, OrderStatistic init);
	}

	public interface IBonList : IDBOList, IReportPrintable, IStatistic
	{
		int CashStationID { get; }
		int CustomerID { get; }

		IBon CreateElement(Guid clientID, IBon sample);
		void GetStatistic(DateTime start, DateTime end, int employeeID, int customerID, ref int customer, ref float sum, ref int product);
		/// <summary>
		/// Archiving works on closed receipts up to the given time.
		/// </summary>
		void ArchiveClosedBons(Guid clientID, DateTime toTime);
		void SignBon(Guid clientID, IBon order, bool paid, string signEmployee);
		string GetNextSubName(string name, int subIndex);
		IBon GetByNo(string ean);
		IBon GetOpenBonByName(string name);
		object[] GetReportData(ReportObj.REPORT_TYPE type, ReportObj.REPORT_FILTER filter, DateTime beginn, DateTime end, object obj);
	}
}

/*
 * Declares the company collection. Besides list access, it finds a cash station by IP string or by
 * id, maps a bon id to its company, and offers activity, reservation and ClearTo housekeeping
 * calls.
 */
using System;


namespace cashDESKi
{
	public interface ICompanyList : IDBOList, IReportPrintable, IStatistic
	{
		ICashStation		SearchCashStation(string ip);
		ICashStation		SearchCashStation(int cashStationID);
		void CheckCashStationActivity();
		int GetActiveCashStation();

		object[] GetReportData(ReportObj.REPORT_TYPE type, ReportObj.REPORT_FILTER filter, DateTime beginn, DateTime end, object obj);

		void ClearTo(System.Guid id, DateTime start);
		void CheckReservations();

		ICompany GetByBonID(int bonID);
	}
}

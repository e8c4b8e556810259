using System;
namespace cashDESKi
{
	/// <summary>
	/// Interface für die Datenabfrage die Report-Objekte
	/// </summary>
	public interface IReportPrintable
	{
		Report GetCashDeskReport(DateTime start, DateTime end, Report report, object obj);
		ReportObjHashtable GetReportData(ReportObj.REPORT_TYPE type, ReportObj.REPORT_FILTER filter, DateTime beginn, DateTime end, object obj, ReportObjHashtable init);
	}
}

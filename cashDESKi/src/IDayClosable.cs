using System;
namespace cashDESKi
{
	/// <summary>
	/// Interface zum Tag abschließen. Der Mechanismus wird für den Tag und die Monatsabrechnung benutzt
	/// </summary>
	public interface IDayClosable
	{
		int GetDay();
		int GetMonth();
		int GetYear();

		void SetData(System.Guid clientID, object[] objects);
		object[] GetData(object[] sum);
	}

	/// <summary>
	/// Interface zum Tag abschließen. Der Mechanismus wird für den Tag und die Monatsabrechnung benutzt
	/// </summary>
	public interface IDayClosableList
	{
		void CompressMonthData(System.Guid clientID, System.DateTime date);
		void CompressYearData(System.Guid clientID, System.DateTime date);

		IDayClosable GetByDate(DateTime date);
		IDayClosable GetByMonth(DateTime date);
		IDayClosable GetByYear(DateTime date);

		object[] GetDayData(DateTime date, object[] data);
		object[] GetMonthData(DateTime date, object[] data);
		object[] GetYearData(DateTime date, object[] data);

		void AddToNowData(System.Guid clientID, object[] objects);

		void CloseDay(System.Guid clientID, System.DateTime lastClosedDay, System.DateTime closeDay);
	}
}

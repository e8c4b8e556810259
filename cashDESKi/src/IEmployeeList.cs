using System;

namespace cashDESKi
{
	/// <summary>
	/// Summary description for iEmployeeList.
	/// </summary>
	public interface IEmployeeList : IDBOList
	{
		IDBO[]			GetByCompany	(int id);
		IEmployee		GetByUser		(int id);

		void CloseDay(System.Guid clientID, System.DateTime lastClosedDay, System.DateTime closeDay);
	}
}

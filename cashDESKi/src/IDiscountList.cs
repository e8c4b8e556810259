using System;

namespace cashDESKi
{
	/// <summary>
	/// Summary description for iDiscoutnList.
	/// </summary>
	public interface IDiscountList : IDBOList, IArchiveList
	{
		IDBO[]		GetByCustomer		(System.Guid clientID, int customerID);
		IDiscount	GetDiscount			(System.Guid clientID, string code);
		void CheckEnddate();
	}
}

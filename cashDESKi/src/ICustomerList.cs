/*
 * Declares the customer collection, with list-wide voucher, special and discount resets and a
 * sorted newsletter query.
 */
using System;

namespace cashDESKi
{
	public interface ICustomerList : IDBOList
	{
		void ResetVoucherByAll();
		void ResetSpecialByAll();
		void ResetDiscountByAll();

		ICustomer[] GetSortWithNewsletter(System.Guid clientID, IDBC.SortMode sortMode, bool ascending);
	}
}

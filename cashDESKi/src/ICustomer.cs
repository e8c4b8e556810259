/*
 * Declares a customer record with person data, a start date, a saldo, an invoice maximum, a last
 * visit and a description list. Voucher, special, discount and bon arrays are fetched per client
 * Guid, and each kind has a separate Reset call beside its getter. The bon array is also filtered
 * by date and an IDBC.Filter.
 */
using System;

namespace cashDESKi
{
	/// <summary>
	/// Summary description for ICustomer.
	/// </summary>
	public interface ICustomer : IDBO
	{
		IPerson GetPerson();
		DateTime Since			{ get; }
		float Saldo				{ get; }
		float InvoiceMax		{ get; }
		DateTime LastVisit		{ get; }

		void SetSince			(System.Guid clientID, DateTime beginn);
		void SetSaldo			(System.Guid clientID, float money);
		void SetInvoiceMax		(System.Guid clientID, float invoiceMax);
		void SetLastVisit		(System.Guid clientID, DateTime visit);

		IDescriptionList GetDescriptionList();
		IDBO[] GetVoucherArray(System.Guid clientID);
		void ResetVoucherArray();
		IDBO[] GetSpecialArray(System.Guid clientID);
		void ResetSpecialByAll();
		IDBO[] GetDiscountArray(System.Guid clientID);
		void ResetDiscountByAll();
		IDBO[] GetBonArray(System.Guid clientID, DateTime date, IDBC.Filter filter);
		void ResetBonArray();
	}
}

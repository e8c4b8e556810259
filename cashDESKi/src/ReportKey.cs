/*
 * Names the figures a report collects, such as payments, invoices and orders.
 */
using log4net;

namespace cashDESKi
{
	/// <summary>
	/// Digitale Parameterliste
	/// </summary>
	public enum ReportKey
	{
		ChangeMoney,
		BackMoney,
		Canceling,
		CashPayment,
		CardPayment,
		InvoicePayment,
		OpenInvoice,
		OpenTotalInvoice,
		PaidTotalInvoice,
		NotPaidInvoice,
		NotPaidTotalInvoice,
		OrderPayment,
		OpenOrder,
		OpenTotalOrder,
		PaidTotalOrder,
		NotPaidOrder,
		NotPaidTotalOrder,
		Voucher,
		Customers,
		Products,
		/// <summary>
		/// Being last, totalIndex equals 20, the count of the members above.
		/// </summary>
		totalIndex,
	}
}

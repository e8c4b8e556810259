namespace cashDESKi
{
	/// <summary>Which invoices a customer's invoice list shows (InvoiceControl.FilterInvoice).</summary>
	public static class InvoiceSelection
	{
		public const int All = 0;
	}

	/// <summary>Which orders a customer's order list shows (OrderControl.FilterOrder).</summary>
	public static class OrderSelection
	{
		public const int All = 0;
	}
}

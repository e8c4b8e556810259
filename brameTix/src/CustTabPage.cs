namespace brameTix
{
	/// <summary>Pages of the customer depot (MainCustomerControl.tab).</summary>
	public enum CustTabPage
	{
		Overview = 0,
		Invoices = 1,
		Orders = 2,
		History = 3
	}
}

using System;
namespace cashDESKi
{
	/// <summary>
	/// Umsatzstatistik (Kunden, Umsatz, Artikel); Save hält die Werte des Vergleichszeitraums.
	/// </summary>
	[Serializable]
	public class Statistic
	{
		public int Customer;
		public float Sales;
		public int Products;
		public Statistic Save;

		public int SaveCustomer { get { return Save == null ? 0 : Save.Customer; } }
		public float SaveSales { get { return Save == null ? 0 : Save.Sales; } }
		public int SaveProducts { get { return Save == null ? 0 : Save.Products; } }
	}

	/// <summary>
	/// Wechselgeld und Kassendifferenz
	/// </summary>
	[Serializable]
	public class DiffStatistic
	{
		public float ChangeMoney;
		public float Different;
		public DiffStatistic Save;

		public float SaveChangeMoney { get { return Save == null ? 0 : Save.ChangeMoney; } }
		public float SaveDifferent { get { return Save == null ? 0 : Save.Different; } }
	}

	/// <summary>
	/// Anzahl und Summe aller und der offenen Rechnungen
	/// </summary>
	[Serializable]
	public class InvoiceStatistic
	{
		public int Count;
		public float Sum;
		public int Open;
		public float OpenSum;
		public InvoiceStatistic Save;

		public int SaveCount { get { return Save == null ? 0 : Save.Count; } }
		public float SaveSum { get { return Save == null ? 0 : Save.Sum; } }
		public int SaveOpen { get { return Save == null ? 0 : Save.Open; } }
		public float SaveOpenSum { get { return Save == null ? 0 : Save.OpenSum; } }
	}

	/// <summary>
	/// Anzahl und Summe aller und der offenen Aufträge
	/// </summary>
	[Serializable]
	public class OrderStatistic
	{
		public int Count;
		public float Sum;
		public int Open;
		public float OpenSum;
		public OrderStatistic Save;

		public int SaveCount { get { return Save == null ? 0 : Save.Count; } }
		public float SaveSum { get { return Save == null ? 0 : Save.Sum; } }
		public int SaveOpen { get { return Save == null ? 0 : Save.Open; } }
		public float SaveOpenSum { get { return Save == null ? 0 : Save.OpenSum; } }
	}
}

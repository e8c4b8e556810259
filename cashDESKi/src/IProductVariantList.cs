using System;
namespace cashDESKi
{
	/// <summary>
	/// Summary description for IArticleAlternativeList.
	/// </summary>
	public interface IProductVariantList : IDBOList
	{
		int ProductID { get; }
		bool SearchEan(string ean);
		void RemoveAllTaxID(System.Guid clientID, int taxID);
	}
}

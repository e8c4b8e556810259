/*
 * Declares an extra link from one product to another product and a product group. LoadLinkProduct
 * returns the linked IProduct, and IProductLinkList holds the links for one ProductID.
 */
using System;
namespace cashDESKi
{
	/// <summary>
	/// Zusatzlinks zu diesem Produkt
	/// </summary>
	public interface IProductLink : IDBO
	{
		int ProductID			{ get; }
		int LinkProductID		{ get; }
		int LinkProductGroupID		{ get; }

		void SetProductID			(System.Guid clientID, int id);
		void SetLinkProductID		(System.Guid clientID, int no);
		void SetLinkProductGroupID	(System.Guid clientID, int no);
		IProduct LoadLinkProduct();
	}

	public interface IProductLinkList : IDBOList
	{
		int ProductID { get; }
	}
}

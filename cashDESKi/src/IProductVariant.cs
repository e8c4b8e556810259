/*
 * Declares one variant of a product, tied to it by ProductID. It has its own name, EAN, number,
 * tax id, quantity, unit id, sales price, info text and image. Info has no setter here; the other
 * fields change through Guid-taking setters. CopyFrom fills the variant from another one for a
 * client.
 */
using System;
namespace cashDESKi
{
	/// <summary>
	/// Summary description for IArticleAlternative.
	/// </summary>
	public interface IProductVariant : IDBO
	{
		int ProductID			{ get; }
		string Name					{ get; }
		string EAN					{ get; }
		int No					{ get; }
		int TaxID					{ get; }
		float Quantity				{ get; }
		int UnitID					{ get; }
		float SalesPrice			{ get; }
		string Info					{ get; }

		byte[] GetImageData();
		void SetImageData(System.Guid clientID, byte[] imageData);
		void SetProductID			(System.Guid clientID, int id);
		void SetName				(System.Guid clientID, string name);
		void SetEAN					(System.Guid clientID, string ean);
		void SetNo				(System.Guid clientID, int no);
		void SetTaxID				(System.Guid clientID, int id);
		void SetQuantity			(System.Guid clientID, float lot);
		void SetUnitID				(System.Guid clientID, int id);
		void SetSalesPrice			(System.Guid clientID, float price);
		void CopyFrom(System.Guid clientID, IProductVariant variant);
	}
}

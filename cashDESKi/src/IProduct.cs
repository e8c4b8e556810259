/*
 * Declares a product with a group id, name, description, colour, id number and image. It owns link
 * and variant lists, and the variants carry the EAN and sales price. It can copy from another
 * product, give a data string, and find a variant by number.
 */
using System;

namespace cashDESKi
{
	/// <summary>
	/// Summary description for IProduct.
	/// </summary>
	public interface IProduct : IDBO
	{
		/// <summary>
		/// ImportID has a public setter that takes no client Guid, unlike the Set methods below.
		/// </summary>
		int		ImportID			{ get; set; }

		IHappyHour HH { get; }
		DateTime HHEnd { get; }
		/// <summary>
		/// SetHappyHour and ResetHappyHour take no client Guid, unlike the setters for the
		/// product's own fields.
		/// </summary>
		void SetHappyHour(IHappyHour hh, DateTime end);
		void ResetHappyHour();
		int			ProductGroupID			{ get; }
		string Name				{ get; }
		string Description		{ get; }
		int Color				{ get; }
		string IdNo				{ get; }

		void SetProductGroupID(System.Guid clientID, int id);
		void SetName			(System.Guid clientID, string name);
		void SetDescription		(System.Guid clientID, string desc);
		void SetColor			(System.Guid clientID, int color);
		byte[] GetImageData();
		void SetImageData		(System.Guid clientID, byte[] imageData);
		void SetIdNo			(System.Guid clientID, string idNo);

		IProductLinkList GetProductLinkList();
		IProductVariantList GetVariantList();
		IProductVariant GetFirstVariant();
		void ResetVariantList();
		void CopyFrom(System.Guid clientID, IProduct prod);
		string GetDataString();

		IProductVariant SearchVariant(int no);
	}
}

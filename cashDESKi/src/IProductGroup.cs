/*
 * Declares a node in the product group tree: ParentID links it upward, and it owns a product list
 * and a child group list. It carries a name, description, colour, image and per-Filiale active
 * flags. It searches its products by EAN, id, name or import id, and its variants by number.
 */
using System;

namespace cashDESKi
{
	/// <summary>
	/// Schnittstelle zur Artikelgruppe
	/// </summary>
	public interface IProductGroup : IDBO
	{
		/// <summary>
		/// ImportID can be assigned directly without a client Guid.
		/// </summary>
		int		ImportID			{ get; set; }

		IHappyHour HH { get; }
		DateTime HHEnd { get; }
		void SetHappyHour(IHappyHour hh, DateTime end);
		void ResetHappyHour();
		int ParentID				{ get; }
		string Name					{ get; }
		string Description			{ get; }
		int Color					{ get; }
		int Depth					{ get; }

		void SetParentID(System.Guid clientID, int id);
		void SetName(System.Guid clientID, string name);
		void SetDescription(System.Guid clientID, string desc);
		void SetColor(System.Guid clientID, int color);
		byte[] GetImageData();
		void SetImageData(System.Guid clientID, byte[] imageData);

		IProductList GetProductList();
		IProductGroupList GetProductGroupList();

		bool IsFilialeActive	(int id_table2);
		void SetFilialeActive	(System.Guid clientID, int id_table2, bool active);

		/// <summary>
		/// SetDepth, unlike SetParentID and the other Set methods, takes no client Guid.
		/// </summary>
		void SetDepth(int depth);

		IProduct SearchProduct(string ean);
		IProduct SearchProduct(int id);
		IProduct SearchProductByName(string name);
		IProduct SearchProductByImportID(int id);
		IProductVariant SearchVariant(int no);
	}
}

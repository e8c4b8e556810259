/*
 * Declares the group list for one ParentID. It looks up groups by id, name or import id, searches
 * products and variants the same way IProductGroup does, and sets or resets happy hour for the
 * whole list.
 */
using System;

namespace cashDESKi
{
	/// <summary>
	/// iProdGroupList - iGroupList
	/// </summary>
	public interface IProductGroupList : IDBOList
	{
		int ParentID			{ get;}

		IProductGroup GetPawnProductGroup();
		IProductGroup[]	GetAllProductGroups();

		IProductGroup SearchProductGroup(int id);

		// Sucht nach einem bestimmten Produkt in gesamter Hierarchie
		IProduct SearchProduct(string ean);
		IProduct SearchProduct(int id);
		IProduct SearchProductByName(string name);
		IProduct SearchProductByImportID(int id);
		IProductVariant SearchVariant(int no);
		IProductGroup GetByName(string name);
		IProductGroup SearchByImportID(int id);
		/// <summary>
		/// These happy-hour calls match those on IProductGroup and IProductList and take no client
		/// Guid.
		/// </summary>
		void SetHappyHour(IHappyHour hh, DateTime end);
		void ResetHappyHour();
	}
}

/*
 * Declares the products of one group, given by GroupID. It offers a bulk RemoveAllTaxID for a tax
 * id, a list-wide happy-hour set and reset, and a variant search.
 */
using System;

namespace cashDESKi
{
	/// <summary>
	/// iArtikelliste
	/// </summary>
	public interface IProductList : IDBOList
	{
		int				GroupID		{ get; }	// ProductGroup Foreign Key

		void RemoveAllTaxID(System.Guid clientID, int taxID);

		void SetHappyHour(IHappyHour hh, DateTime end);
		void ResetHappyHour();
		IProductVariant SearchVariant(int no);
	}
}

using System;

namespace cashDESKi
{
	/// <summary>
	/// Declares a PLU entry for one cash station that points at a product and a product group.
	/// GetProduct returns the linked IProduct, and ResetProduct sits beside it.
	/// </summary>
	public interface IFavorites : IDBO
	{
		int CashStationID			{ get; }
		int ProductGroupID				{ get; }
		int ProductID			{ get; }
		int Plu						{ get; }

		void SetKasseID			(System.Guid clientID, int id);
		void SetProductGroupID		(System.Guid clientID, int id);
		void SetProductID		(System.Guid clientID, int id);
		void SetPLU				(System.Guid clientID, int plu);

		IProduct GetProduct();
		void ResetProduct();
	}
}

using System;

namespace cashDESKi
{
	/// <summary>
	/// Summary description for iPLUKasseList.
	/// </summary>
	public interface IFavoritesList : IDBOList
	{
		void DeleteByProduct(System.Guid clientID, int id);
		IFavorites GetByPLU(int plu);
		IFavorites GetByProductID(int productID);
	}
}

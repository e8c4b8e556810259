using System;

namespace cashDESKi
{
	/// <summary>
	/// Summary description for IDescription.
	/// </summary>
	public interface IDescription : IDBO
	{
		int CustomerID		{ get; }	// DBID from the customer
		string Text			{ get; }	// Kundeninfo - Textinfo
		string SignText		{ get; }

		void SetCustomerID	(System.Guid clientID, int id);
		void SetText		(System.Guid clientID, string text);
	}

	public interface IDescriptionList : IDBOList
	{
	}
}

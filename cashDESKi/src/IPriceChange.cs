/*
 * Declares an archivable price-change event. It holds an original id, a change date and time, a
 * message, and removed and added data strings. It can return the new and the original product and
 * reload the original.
 */
using System;

namespace cashDESKi
{
	/// <summary>
	///  Preisanpassungstags-Evenset einer Produkt- und/oder Produktgruppen-Aenderung
	/// </summary>
	public interface IPriceChange : IDBO, IArchive
	{
		/// <summary>
		/// These four properties can be assigned directly without a client Guid, unlike OriginalID
		/// and ChangeDate.
		/// </summary>
		string Message { get; set;}
		string RemoveData { get; set;}
		string AddData { get; set;}
		DateTime	ChangeTime			{ get; set;}
		// the original Originally
		int			OriginalID			{ get; }
		DateTime	ChangeDate			{ get; }

		void SetOriginalID(System.Guid clientID, int id);
		void SetChangeDate(System.Guid clientID, DateTime date);

		IProduct GetNewProduct();
		IProduct GetOriginalProduct();
		void ReloadOriginalProduct();
	}
}

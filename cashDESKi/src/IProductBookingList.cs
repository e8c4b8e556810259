/*
 * Declares the bookings of one receipt, given by BonID. It can create bookings from objects or
 * from raw product values, refresh them, give totals and quantities, and merge another list in.
 */
using System;

namespace cashDESKi
{
	/// <summary>
	/// Summary description for IProductBookingtList.
	/// </summary>
	public interface IProductBookingList : IDBOList, IArchiveList
	{
		int BonID			{ get; }

		IDBO CreateElement(System.Guid clientID, IDBO obj, IDBO addObj);
		/// <summary>
		/// The raw overload takes a tax id rather than a tax rate, plus an int flag. The overload
		/// above takes a pair of IDBO objects.
		/// </summary>
		IDBO CreateElement(System.Guid clientID, int productID, string name, float price, string unitSign, int taxID, int flag);

		void RefreshBookings(System.Guid clientID);

		float GetTotal();
		float GetQuantity();
		int GetStatisticQuantity();
		IProductBooking GetFirstBooking(int flag);
		/// <summary>
		/// AddAll merges another booking list, taking an int percent and a grouping switch.
		/// </summary>
		void AddAll(System.Guid clientID, IProductBookingList list, int percent, bool gruppieren);
		IProductBooking GetByProductID(int id, string variantName);
	}
}

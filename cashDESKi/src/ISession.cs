/*
 * Declares a cash station session with its station id, close time, change money, and credit and
 * debit card totals, plus statistics through IStatistic. Each of these fields has a Guid-taking
 * setter, including SetDebit, which ICashStation does not offer.
 */
using System;
namespace cashDESKi
{
	/// <summary>
	/// Schnittstelle für die Klasse CashDESKStation 
	/// </summary>
	public interface ISession : IDBO, IStatistic
	{
		int CashStationID			{ get; }
		DateTime ClosedTime			{ get; }
		float ChangeMoney			{ get; }
		float Credit				{ get; }	// Kreditkarten
		float Debit					{ get; }	// Ec-Karten

		void SetCashStationID				(System.Guid clientID, int id);
		void SetClosedTime					(System.Guid clientID, DateTime obj);
		void SetChangeMoney					(System.Guid clientID, float value);
		void SetCredit						(System.Guid clientID, float value);
		void SetDebit						(System.Guid clientID, float value);
	}
}

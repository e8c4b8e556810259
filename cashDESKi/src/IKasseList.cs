/*
 * Declares the cash station collection, with statistics, lookup of a station by IP, and a ClearTo
 * call.
 */
using System;

namespace cashDESKi
{
	/// <summary>
	/// iKassenListe
	/// </summary>
	public interface IKasseList : IDBOList, IStatistic
	{
		ICashStation SearchCashDesk(string ip);
		
		void ClearTo(System.Guid id, DateTime start);
	}
}

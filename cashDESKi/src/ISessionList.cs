using System;
namespace cashDESKi
{
	/// <summary>
	/// TimeReport, Berechnung welcher Mitarbeiter wieviel Stunden gearbeitet hat. Benutzt den einen Kassenschnitt
	/// </summary>
	public interface ISessionList : IDBOList, IStatistic
	{
		void ArchiveSession(System.Guid clientID, System.DateTime toTime);
	}
}

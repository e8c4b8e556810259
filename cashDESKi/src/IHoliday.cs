using System;

namespace cashDESKi
{
	/// <summary>
	/// Summary description for iHoliday.
	/// </summary>
	public interface IHoliday : IDBO
	{
		DateTime Date			{ get; }			// Datum
		string Name			{ get; }			// Name
		int Mode			{ get; }			// Feiertagin
		bool IsChristDay		{ get; }			// Feiertag am 24.12. auf ganzen Tag
		bool IsHalfHoliday		{ get; }			// Feiertag am 24.12. auf halben Tag
		bool IsFlexibleDay		{ get; }			// Feiertag ist zweitrangig, kann ignoriert werden

		void SetDate			(System.Guid clientID, DateTime date);
		void SetName			(System.Guid clientID, string name);
		void SetMode			(System.Guid clientID, int mode);
		void SetChristDay		(System.Guid clientID, bool flag);
		void SetHalfHoliday		(System.Guid clientID, bool flag);
		void SetFlexibleDay		(System.Guid clientID, bool flag);
	}
}

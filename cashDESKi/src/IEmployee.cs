/*
 * Declares an employee that links person data and a program login with a start date. It keeps
 * Filiale active flags keyed by id and has a CloseDay call that takes the last and the current
 * close day.
 */
using System;

namespace cashDESKi
{
	/// <summary>
	/// Summary description for iEmployee.
	/// </summary>
	public interface IEmployee : IDBO
	{
		IPerson GetPerson();
		IProgramUser GetProgramUser();
		DateTime Start			{ get; }

		void SetStart			(System.Guid clientID, DateTime beginn);

		bool IsFilialeActive	(int id_table2);
		void SetFilialeActive	(System.Guid clientID, int id_table2, bool active);

		int[] GetAllActiveFilialID();

		void CloseDay(System.Guid clientID, System.DateTime lastClosedDay, System.DateTime closeDay);
	}
}

/*
 * Declares a pair of ids that links a row of one table to a row of another.
 */
using System;
namespace cashDESKi
{
	public interface IRelation : IDBO
	{
		int DB_ID_Table1			{ get; }
		int DB_ID_Table2			{ get; }

		void SetDB_ID_Table1(System.Guid clientID, int id);
		void SetDB_ID_Table2(System.Guid clientID, int id);
	}
}

/*
 * Declares relation entries that are added or deleted by their second-table id, or all deleted at
 * once.
 */
using System;
namespace cashDESKi
{
	public interface IRelationList : IDBOList
	{
		void AddEntry(System.Guid clientID, int id_table2);
		void DeleteEntry(System.Guid clientID, int id_table2);
		void DeleteAll(System.Guid clientID);
	}
}

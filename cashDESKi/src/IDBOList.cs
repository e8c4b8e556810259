/*
 * Declares a collection that is itself an IDBO. It offers lookup by index and by Dbid, element
 * creation, and all objects for a client, optionally sorted.
 */
using System;
namespace cashDESKi
{
	public interface IDBOList : IDBO
	{
		int Count { get; }
		IDBO this[int index] { get; }

		IDBO GetByDbid(int dbid);
		IDBO CreateElement(System.Guid clientID);

		IDBO[] GetAllClientsObj(System.Guid clientID);
		IDBO[] GetSortAllClientsObj(System.Guid clientID, IDBC.SortMode sortMode, bool ascending);
	}
}

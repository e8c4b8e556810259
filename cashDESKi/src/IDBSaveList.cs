/*
 * Declares the list of saves. A client can create a new save, write one to a chosen path, restore
 * a listed IDBSave, or call Restart.
 */
using System;

namespace cashDESKi
{
	/// <summary>
	/// Summary description for IDBSaveList.
	/// </summary>
	public interface IDBSaveList : IDBOList
	{
		void CreateDBSave(System.Guid clientID);
		void SaveAs(System.Guid clientID, string fileNameWithPath);
		void RestoreDBSave(System.Guid clientID, IDBSave dbSave);
		void Restart(System.Guid clientID);
	}
}

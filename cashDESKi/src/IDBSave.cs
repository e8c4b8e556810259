/*
 * Declares a read-only entry describing one save: its version, save time and file name.
 */
using System;
namespace cashDESKi
{
	public interface IDBSave : IDBO
	{
		int Version				{ get; }
		string VersionStr		{ get; }
		DateTime SaveDateTime	{ get; }
		string FileName			{ get; }
	}
}

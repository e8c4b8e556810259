/*
 * Declares the base contract shared by the record and list interfaces: a parent link, a Dbid,
 * Created, Changed and Deleted state, an int Flag, and Save and Reset calls.
 */
using System;
namespace cashDESKi
{
	public interface IDBO
	{
		IDBO Parent			{ get; }
		bool Created		{ get; }
		bool Changed		{ get; }
		bool Deleted		{ get; }

		void Save			(System.Guid clientID);
		void Reset			(System.Guid clientID);

		void SetDeleted		(System.Guid clientID);
		void SetChanged		(System.Guid clientID);

		int Dbid { get; }
		int Flag { get; }
		void SetFlag(System.Guid clientID, int flag);
		bool IsFlagExists(int flag);
	}
}

/*
 * Declares a login account with a user name and password and with group memberships keyed by id.
 * Rights are checked by function number. ReloadUserRights and GetAllUserGroupFlags take no client
 * Guid.
 */
using System;

namespace cashDESKi
{
	/// <summary>
	/// Anbieten einer Benutzeranmeldung
	/// </summary>
	public interface IProgramUser : IDBO
	{
		string UserName					{ get; }
		string Password					{ get; }

		void SetUserName		(System.Guid clientID, string userName);
		void SetPassword		(System.Guid clientID, string password);

		// Wird benötigt um die Funktionschecks durchzuführen
		bool IsFunctionAllowed		(int funcNo);

		bool IsUserGroupActive		(int id_table2);
		void SetUserGroupActive	(System.Guid clientID, int id_table2, bool active);

		int[] GetAllActiveUserGroupsID();

		void ReloadUserRights();

		int GetAllUserGroupFlags();
	}
}

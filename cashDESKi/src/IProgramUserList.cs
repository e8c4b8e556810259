/*
 * Declares the login account collection, with lookup by login name and access to the root account.
 */
namespace cashDESKi
{
	public interface IProgramUserList : IDBOList
	{
		IProgramUser GetByLogin(string user);
		IProgramUser GetRoot();
	}
}

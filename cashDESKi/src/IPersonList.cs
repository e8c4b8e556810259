/*
 * Declares a person collection that also exposes the janitor person directly.
 */
namespace cashDESKi
{
	public interface IPersonList : IDBOList
	{
		IPerson Janitor { get; }

	}
}

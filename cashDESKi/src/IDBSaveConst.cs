

/*
 * Declares an abstract class that inherits IDBC and adds no members.
 */
namespace cashDESKi
{
   public abstract class IDBSaveConst : IDBC
   {
	}
}

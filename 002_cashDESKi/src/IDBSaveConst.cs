using alvelio.generate.db.IDBC_C;


namespace cashDESKi
{
   public abstract class IDBSaveConst : IDBC
   {
	}
}

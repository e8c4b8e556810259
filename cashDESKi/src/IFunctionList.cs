namespace cashDESKi
{
	/// <summary>
	/// Summary description for iFunctionList.
	/// </summary>
	public interface IFunctionList : IDBOList
	{
		IFunction GetByNo(int no);
	}
}

namespace cashDESKi
{
	/// <summary>
	/// Summary description for IPriceChangeList.
	/// </summary>
	public interface IPriceChangeList : IDBOList, IArchiveList
	{
		void ChangeCheck();
	}
}

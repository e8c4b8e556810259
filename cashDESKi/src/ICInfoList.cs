namespace cashDESKi
{
	/// <summary>
	///  Liste der Zusatzinformationen für Systeme
	/// </summary>
	public interface ICInfoList : IDBOList
	{
		bool AdminClientAccept(int max, string hostname, string ip, bool create);
	}
}

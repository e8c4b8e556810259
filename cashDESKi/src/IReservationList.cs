namespace cashDESKi
{
	/// <summary>
	/// Liste aller Reservationen eines Tisches
	/// </summary>
	public interface IReservationList : IDBOList, IArchiveList
	{
		int TablePlanID
		{
			get;
		}
		void CheckReservations();
	}
}

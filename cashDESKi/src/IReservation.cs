/*
 * Declares an archivable table reservation: a table plan id, a person count, a name, a begin time
 * and an int length, each changed through a Guid-taking setter.
 */
using System;
namespace cashDESKi
{
	public interface IReservation : IDBO, IArchive
	{
		int		TablePlanID			{ get; }
		int		PersonCount			{ get; }
		string	Name				{ get; }
		DateTime ReserveBegin		{ get; }
		int		ReserveLength		{ get; }

		void SetTablePlanID	(System.Guid clientID, int id);
		void SetPersonCount	(System.Guid clientID, int count);
		void SetName		(System.Guid clientID, string name);
		void SetReserveBegin(System.Guid clientID, DateTime obj);
		void SetReserveLength(System.Guid clientID, int length);
	}
}

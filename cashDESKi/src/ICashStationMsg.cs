/*
 * Declares a text message tied to one cash station by KasseID, with its creation time. It is
 * archivable, and all of its fields change through Guid-taking setters.
 */
using System;
namespace cashDESKi
{
	public interface ICashStationMsg : IDBO, IArchive
	{
		int		KasseID			{ get; }// CashDeskStation Foreign Key
		DateTime CreateDateTime { get; }// Erstelldatum
		string	Text			{ get; }// Nachricht

		void SetKasseID			(System.Guid clientID, int id);
		void SetCreateDateTime	(System.Guid clientID, DateTime time);
		void SetText			(System.Guid clientID, string name);
	}
}

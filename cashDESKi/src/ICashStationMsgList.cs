/*
 * Declares a cash station's message list: it can fetch messages for a date, create one from text,
 * and archive messages for a close day.
 */
using System;
namespace cashDESKi
{
	public interface ICashStationMsgList : IDBOList, IArchiveList
	{
		int				KasseID			{ get; }	// CashDeskStation Foreign Key

		ICashStationMsg[]GetMessages(DateTime date);
		void				CreateMessage		(System.Guid clientID, string txt);
		void ArchiveMessages(System.Guid clientID, System.DateTime closeDay);
	}
}

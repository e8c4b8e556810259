/*
 * Declares the message collection. It can create a typed message for a filialID, sign a message or
 * mark it read for a client, and test whether new messages exist.
 */
using System;
namespace cashDESKi
{
	/// <summary>
	/// IMessageList
	/// </summary>
	public interface IMessageList : IDBOList, IArchiveList
	{
		void CreateMessage(System.Guid clientID, int filialID, IMessageConst.MsgType type, string message);
		void SignMessage(System.Guid clientID, IMessage msg, string signEmployee);
		void SetReaded(System.Guid clientID, IMessage msg);
		bool IsNewMessageExists();
	}
}

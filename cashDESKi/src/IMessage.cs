/*
 * Declares an archivable company message with a type, a state, a creation date and text, all
 * changed through Guid-taking setters. The signature pair, SignEmployee and SignDateTime, are
 * plain settable properties instead. Company returns an ICompany alongside the CompanyID.
 */
using System;
namespace cashDESKi
{
	public interface IMessage : IDBO, IArchive
	{
		int				CompanyID			{ get; }	// Firmen ID
		IMessageConst.MsgType MsgType		{ get; }	// MsgType
		DateTime		CreateDate			{ get; }
		string			Text				{ get; }	// Nachricht
		IMessageConst.MsgState MsgState	{ get; }
		string			SignEmployee		{ get; set; }	// Unterschrift
		DateTime		SignDateTime		{ get; set; }	// Unterschrift
		ICompany		Company				{ get; }

		void SetCompanyID		(System.Guid clientID, int id);
		void SetMsgType			(System.Guid clientID, IMessageConst.MsgType type);
		void SetCreateDate		(System.Guid clientID, DateTime date);
		void SetText			(System.Guid clientID, string text);
		void SetMsgState		(System.Guid clientID, IMessageConst.MsgState state);
	}
}

using System;

namespace cashDESKi
{
	/// <summary>
	/// Zusatzinformationen für CashDesk Tabelle cs
	/// </summary>
	public interface ICInfo : IDBO
	{
		string Hostname		{ get; }
		string IP			{ get; }

		void SetHostname		(System.Guid clientID, string text);
		void SetIP				(System.Guid clientID, string text);
	}
}

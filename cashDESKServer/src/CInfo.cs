/*
 * Represents one client entry of table tClientInfo with hostname, IP and flag, and builds the SQL
 * insert and update text for it. It is filled either from a reader row or by Read for a given id.
 * Its setters mark it changed for the client and store the text after CheckMaxSign with a limit of
 * 40. Writing is refused with a logged CashDeskException when the hostname is empty.
 */
using System;
using System.Data.Odbc;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
	internal class CInfo : DBO, ICInfo
	{
		public string Hostname { get; private set; }
		public string IP { get; private set; }

		public CInfo(DBO parent)
			: base(parent)
		{
			Hostname = IP = "";
		}

		public CInfo(DBO parent, int dbid)
			: base(parent, dbid)
		{
			Read();
		}

		public CInfo(DBO parent, OdbcDataReader reader)
			: base(parent, reader)
		{
			Init(reader);
		}

		protected override string Table
		{
			get { return "tClientInfo"; }
		}

		protected override string InsertCommand
		{
			get
			{
				return string.Format("insert into {0} " +
									 "(cHostname, " +
									 "cIp, " +
									 "cFlag) " +
									 "values " +
									 "('{1}', '{2}', {3})",
									  Table,
									  Quote(Hostname),
									  Quote(IP),
									  Flag);
			}
		}

		protected override string UpdateCommand
		{
			get
			{
				return string.Format("update {0} set " +
									 "cHostname='{1}', " +
									 "cIp='{2}', " +
									 "cFlag={3} " +
									 "where cID={4}",
									  Table,
									  Quote(Hostname),
									  Quote(IP),
									  Flag,
									  Dbid);
			}
		}

		private static string Quote(string value)
		{
			// Doubles each single quote so the value fits inside the quoted SQL literal; null
			// stays null, and string.Format then writes it as empty.
			return value == null ? null : value.Replace("'", "''");
		}

		protected override void Init(OdbcDataReader reader)
		{
			Hostname = reader["cHostname"].ToString();
			IP = reader["cIp"].ToString();
			// The flag goes through its string form; a value that is not numeric makes Convert
			// throw.
			Flag = Convert.ToInt32(reader["cFlag"].ToString());
		}

		protected override void Write()
		{
			if (String.IsNullOrEmpty(this.Hostname))
			{
				CashDeskException ex = new CashDeskException(110006, LanMgr.ErrorMessage(110006, "hostname"));
				LogMgr.Error("Daten können nicht gespeichert werden.", ex);
				throw ex;
			}
			base.Write();
		}

		public void SetHostname(Guid clientID, string text)
		{
			// Marks the entry changed whenever the stored hostname is empty, even if the text is
			// the same, or when the text differs.
			if (String.IsNullOrEmpty(Hostname) || !Hostname.Equals(text))
			{
				SetChanged(clientID);
				Hostname = CheckMaxSign(text, 40);
			}
		}

		public void SetIP(Guid clientID, string text)
		{
			if (String.IsNullOrEmpty(IP) || !IP.Equals(text))
			{
				SetChanged(clientID);
				IP = CheckMaxSign(text, 40);
			}
		}
	}
}

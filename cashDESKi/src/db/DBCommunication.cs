/*
 * Base class for ODBC-backed databases. It holds a single OdbcConnection whose being non-null is
 * what IsConnected reports, opens and closes it, runs commands and queries on it, and formats
 * table names for the database type. Subclasses build the connection string and pass it to the
 * protected Connect.
 */
using System;
using System.Data;
using System.Data.Odbc;

using cashDESKlan;

namespace cashDESKi.db
{
	public abstract class DBCommunication
	{
		#region Type
		public enum Type
		{
			Excel,
			Access,
			Oracle,
			SQL
		}
		#endregion

		protected OdbcConnection Connection { get; private set; }
		public bool IsConnected { get { return (Connection != null); } }

		public string DBName { get; private set; }
		public Type DBType { get; private set; }

		protected DBCommunication(Type type, string db)
		{
			DBType = type;
			DBName = db;
		}

		/// <summary>
		/// Replaces any existing connection. If Open fails, the connection is disposed and nulled
		/// before rethrowing, so IsConnected stays false.
		/// </summary>
		protected void Connect(string connStr)
		{
			if (Connection != null) Disconnect();
			Connection = new OdbcConnection(connStr);
			try
			{
				Connection.Open();
			}
			catch
			{
				Disconnect();
				throw;
			}
		}

		public void Disconnect()
		{
			if (!IsConnected)
				return;
			try
			{
				Connection.Close();
				Connection.Dispose();
			}
			catch
			{ }
			Connection = null;
		}

		protected void RunSQLCommand(string commandText)
		{
			LogMgr.Debug(string.Format("run sql command:>{0}", commandText), true);
			using (var cmd = new OdbcCommand(commandText, Connection))
				cmd.ExecuteNonQuery();
		}

		protected OdbcDataReader RunSQLQuery(string selectQuery)
		{
			LogMgr.Debug(string.Format("run sql query:>{0}", selectQuery), true);
			// The command is not disposed; the caller owns the returned reader.
			var cmd = new OdbcCommand(selectQuery, Connection);
			return cmd.ExecuteReader();
		}

		protected OdbcDataReader CopyFrom(string selectQuery)
		{
			LogMgr.Debug(string.Format("run sql query:>{0}", selectQuery), true);
			var cmd = new OdbcCommand(selectQuery, Connection);
			var adapter = new OdbcDataAdapter(selectQuery, Connection);
			var ds = new DataSet();
			adapter.Fill(ds);
			return cmd.ExecuteReader();
		}

		/// <summary>
		/// For example, Excel "Sheet1" becomes "[Sheet1$]", Oracle with DBName "X" becomes
		/// "X.Sheet1", and Access and SQL names are unchanged.
		/// </summary>
		public string GetTable(string tableName)
		{
			switch (DBType)
			{
				case Type.Excel:
					return string.Format("[{0}$]", tableName);
				case Type.Oracle:
					return string.Format("{0}.{1}", DBName, tableName);
				default:
					return tableName;
			}
		}

		/// <summary>
		/// Checks only when the OS major version is 6 or higher and the path has a drive letter, as
		/// in "D:\data", which checks "D:". Other paths are skipped, and a CashDeskException is
		/// thrown when free space is below minSpace.
		/// </summary>
		public void CheckFreeSpace(string path, long minSpace)
		{
			if (Environment.OSVersion.Version.Major < 6)
				return; // so far OS < Vista

			if (path.IndexOf(':') == 1)
			{
				LogMgr.Info("Speicherplatz für die neue Datenbank wird geprüft...");

				var diskId = path.Substring(0, 2);
				var freeSpace = Win32.GetFreeSpace(diskId);

				if (freeSpace < Convert.ToInt64(minSpace))
				{
					LogMgr.Error(string.Format("Nicht ausreichend Speicherplatz für die Datenbank auf {0}.", diskId));
					throw new CashDeskException("free space");
				}
			}
		}
	}
}

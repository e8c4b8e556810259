/*
 * Manages Access .mdb archive databases, keeping one shared instance per database name in a static
 * registry that CreateArchive fills and FreeArchive or FreeAllArchive empty. CheckVersion drives
 * the lifecycle: it reads the stored version from tSettings, rebuilds the file through Install
 * when that yields 0, steps the schema up through Update until it reaches the wanted version, and
 * finally leaves an ODBC connection open. SQL calls lock the instance and hand off to the base
 * class's RunSQL methods. The same password field is used in both the ODBC and the Jet OLEDB
 * connection strings.
 */
using System;
using System.IO;
using System.Linq;
using System.Data.Odbc;
using System.Collections.Generic;

using ADOX;
using ADODB;

using cashDESKlan;

namespace cashDESKi.db
{
	public class CDArchiveDB : DBCommunication, IDatabase
	{
		/// <summary>
		/// Keyed by database name, and also the lock object for the static create and free methods;
		/// 5 is only the initial capacity.
		/// </summary>
		private static Dictionary<string, CDArchiveDB> Archive
			= new Dictionary<string, CDArchiveDB>(5);

		private readonly string _user;
		private readonly string _sp;

		private CDTables Tables { get; set; }
		public string PathData { get; private set; }
		public string DBFile { get; private set; }

		protected CDArchiveDB(string pathCashDESKArchive, string db, string user, string sp)
			: base(Type.Access, db)
		{
			_user = user;
			_sp = sp;
			// For example, PathData "C:\arch" with db "res" gives DBFile "C:\arch\res.mdb".
			PathData = pathCashDESKArchive; // einzige Editstelle
			DBFile = Path.Combine(PathData, DBName + ".mdb");
			Tables = new CDTables();
		}

		~CDArchiveDB()
		{
			if (IsConnected)
				Disconnect();
		}

		/// <summary>
		/// A name that is already registered returns the existing instance, and the path, user and
		/// password passed in this call are ignored.
		/// </summary>
		public static CDArchiveDB CreateArchive(string pathCashDESKArchive, string db, 
			string user, string sp)
		{
			lock (Archive)
			{
				if (!Archive.ContainsKey(db))
					Archive.Add(db, new CDArchiveDB(pathCashDESKArchive, db, user, sp));

				return Archive[db];
			}
		}

		/// <summary>
		/// An unknown name is ignored.
		/// </summary>
		public static void FreeArchive(string db)
		{
			lock (Archive)
			{
				if (Archive.ContainsKey(db))
				{
					Archive[db].Disconnect();
					Archive.Remove(db);
				}
			}
		}

		public static void FreeAllArchive()
		{
			lock (Archive)
			{
				// Every instance is disconnected before the registry is cleared.
				for (int i = 0; i < Archive.Count; ++i )
					Archive.ElementAt(i).Value.Disconnect();
				Archive.Clear();
			}
		}
		#region private
		/// <summary>
		/// Connects if needed and rethrows after logging, so a failed write stops CheckVersion's
		/// install branch.
		/// </summary>
		private void WriteDBVersion(int version)
		{
			try
			{
				if (!IsConnected)
					Connect();
				// If no row has cKey 'dbversion', the UPDATE changes nothing and no error is
				// raised.
				ExecuteSQL(string.Format("UPDATE tSettings SET cValue='{0}' WHERE cKey='dbversion'", version));
			}
			catch (Exception ex)
			{
				LogMgr.Error("Datenbank kann nicht aktualisiert werden.", ex);
				throw;
			}
		}

		/// <summary>
		/// Returns 0 when there is no row or when connecting, querying or converting fails.
		/// CheckVersion reads 0 as "no tables", so any read error leads to a full reinstall.
		/// </summary>
		public int ReadDBVersion()
		{
			try
			{
				if (!IsConnected)
					Connect();
				using (var reader = QuerySQL("SELECT * FROM tSettings where cKey='dbversion'"))
				if (reader.HasRows && reader.Read())
					return Convert.ToInt32(reader["cValue"].ToString());
			}
			catch (Exception ex)
			{
				LogMgr.Error("Datenbank kann nicht aktualisiert werden.", ex);
			}
			return 0;
		}

		/// <summary>
		/// Unlike WriteDBVersion, this does not connect first; without a prior Connect the failure
		/// is logged and swallowed.
		/// </summary>
		public void WriteValuta(int valuta)
		{
			try
			{
				ExecuteSQL(string.Format("UPDATE tSettings SET cValue='{0}' WHERE cKey='{1}'",
					ValutaMgr.GetSign((ValutaMgr.Type)valuta), "valuta"));
			}
			catch (Exception ex)
			{
				LogMgr.Error("Datenbank kann nicht aktualisiert werden.", ex);
			}
		}

		/// <summary>
		/// Compares the stored sign against the Euro, Rubel and SFranken signs. Any other value,
		/// including an empty one, gives USDollar, while a missing row or an error gives Euro.
		/// </summary>
		public int ReadValuta()
		{
			try
			{
				using (var reader = QuerySQL(string.Format("SELECT * FROM tSettings WHERE cKey='{0}'", "valuta")))
				if (reader.HasRows && reader.Read())
				{
					var value = reader["cValue"].ToString();
					if (!string.IsNullOrEmpty(value) && value.Equals(ValutaMgr.GetSign(ValutaMgr.Type.Euro)))
						return (int)ValutaMgr.Type.Euro;
					if (!string.IsNullOrEmpty(value) && value.Equals(ValutaMgr.GetSign(ValutaMgr.Type.Rubel)))
						return (int)ValutaMgr.Type.Rubel;
					if (!string.IsNullOrEmpty(value) && value.Equals(ValutaMgr.GetSign(ValutaMgr.Type.SFranken)))
						return (int)ValutaMgr.Type.SFranken;

					return (int)ValutaMgr.Type.USDollar;
				}
			}
			catch (Exception ex)
			{
				LogMgr.Error("Datenbank kann nicht aktualisiert werden.", ex);
			}
			return (int)ValutaMgr.Type.Euro;
		}
		#endregion

		#region IDatabase Members

		public void ExecuteSQL(string executeText)
		{
			// Locking the instance keeps commands on the shared connection from running at the
			// same time.
			lock (this)
			{
				LogMgr.Debug(executeText, true);
				RunSQLCommand(executeText);
			}
		}

		public OdbcDataReader ExecuteSQLAndQuery(string executeText, string queryText)
		{
			// The command and the query run under one lock, so no other call on this instance can
			// slip in between them.
			lock (this)
			{
				LogMgr.Debug(executeText, true);
				RunSQLCommand(executeText);
				return RunSQLQuery(queryText);
			}
		}

		/// <summary>
		/// The lock is released on return while the reader stays open; the caller must close it.
		/// </summary>
		public OdbcDataReader QuerySQL(string queryText)
		{
			lock (this)
			{
				LogMgr.Debug(queryText, true);
				return RunSQLQuery(queryText);
			}
		}

		public bool HasRows(string queryText)
		{
			lock (this)
			{
				// Only HasRows is checked and no row is read; the reader is closed in finally even
				// if that check throws.
				var reader = RunSQLQuery(queryText);
				try
				{
					return reader.HasRows;
				}
				finally
				{
					reader.Close();
				}
			}
		}

		/// <summary>
		/// Creates a Jet database at file with a fixed password to check that the Jet OLEDB
		/// provider works; an exception means the provider is not usable.
		/// </summary>
		public static void CheckDBDriver(string file)
		{
			var cat = new CatalogClass();
			try
			{
				cat.Create("Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=temp;" +
				"Data Source=" + file + "; Jet OLEDB:Engine Type=5;");
				var cn = cat.ActiveConnection as ADODB.Connection;
				if (cn != null) cn.Close();
			}
			finally
			{
				cat = null;
			}
		}

		public void Connect()
		{
			// Opens ODBC through the Access driver on DBFile, with _sp as the password.
			if (IsConnected) return;

			LogMgr.Debug(typeof(CDArchiveDB).Name + ".Connect()");
			Connect("Driver={Microsoft Access Driver (*.mdb)};DBQ=" + DBFile + ";UID=ADMIN;PWD=" + _sp + ";");
		}

		/// <summary>
		/// Destructive: closes the connection, deletes DBFile, creates the directory if needed, and
		/// makes an empty Jet database through ADOX. CDTables.InstallComplete then builds the
		/// tables, and its return value is taken as the new version.
		/// </summary>
		public int Install()
		{
			lock (this)
			{
				LogMgr.Debug(typeof(CDArchiveDB).Name + ".Install()", true);
				LogMgr.Info(string.Format("Datenbank {0} wird gelöscht...", DBName));
				Disconnect();
				if (File.Exists(DBFile))
					File.Delete(DBFile);

				if (!Directory.Exists(PathData))
					Directory.CreateDirectory(PathData);

				// then create a database using ADOX
				LogMgr.Info(string.Format("DB {0} wird neu angelegt...", DBName));
				var cat = new CatalogClass();
				try
				{
					cat.Create("Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=" + _sp +
						";Data Source=" + DBFile + "; Jet OLEDB:Engine Type=5;");

					// Installationsroutinen
					int returnValue = Tables.InstallComplete(cat);

					var cn = cat.ActiveConnection as ADODB.Connection;
					if (cn != null) cn.Close();
					return returnValue;
				}
				finally
				{
					cat = null;
					// unlock the DB file
					Disconnect();
				}
			}
		}

		/// <summary>
		/// Uses its own ADODB connection. Each UpdateFromVersion call returns the next version; for
		/// example, going from 3 to 5 calls it with 3 and then with the 4 it returned. The final
		/// version is returned.
		/// </summary>
		public int Update(int fromVersion, int currentVersion)
		{
			lock (this)
			{
				LogMgr.Debug(typeof(CDArchiveDB).Name + ".Update()", true);

				var cat = new CatalogClass();
				ADODB.Connection cn = null;
				try
				{
					var connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=" + _sp +
									";Data Source=" + DBFile + "; Jet OLEDB:Engine Type=5;";

					cn = new ADODB.ConnectionClass();
					cn.Open(connStr, "", "", 0);
					cat.ActiveConnection = cn;

					while (fromVersion < currentVersion)
					{
						// Schritt für Schritt
						fromVersion = Tables.UpdateFromVersion(fromVersion, cat);
					}

					cn = cat.ActiveConnection as ADODB.Connection;
					if (cn != null) cn.Close();
					return fromVersion;
				}
				finally
				{
					// Closes the ADODB connection if a step threw while it was still open.
					if (cn != null && (cn.State & (int)ADODB.ObjectStateEnum.adStateOpen) != 0)
						cn.Close();
					cat = null;
				}
			}
		}

		/// <summary>
		/// Deletes the whole PathData directory recursively. On failure it logs and returns before
		/// the "no longer present" message.
		/// </summary>
		public virtual void Remove()
		{
			lock (this)
			{
				LogMgr.Debug(typeof(CDArchiveDB).Name + "Remove()", true);

				LogMgr.Info(string.Format("Datenbank {0} wird gelöscht...", DBName));
				if (Directory.Exists(PathData))
				{
					try { Directory.Delete(PathData, true); }
					catch (Exception ex)
					{
						LogMgr.Error("Datenbank kann nicht gelöscht werden.", ex);
						return;
					}
				}
				LogMgr.Info("Datenbank nicht mehr vorhanden.");
			}
		}

		public virtual void Backup(string backupFile)
		{
			// do nothing here
		}

		public virtual void Restore(string backupFile)
		{
			// do nothing here
		}

		public void CheckVersion(int currentVersion)
		{
			LogMgr.Debug(typeof(CDArchiveDB).Name + ".CheckVersion()", true);

			LogMgr.Info("Aktuelle Datenbankversion wird gelesen...");
			int version = ReadDBVersion();
			// 0 covers both an empty database and a failed read; either one deletes and recreates
			// the file.
			if (version == 0)
			{
				// keine Tabellen vorhanden
				LogMgr.Info("Keine Tabellen gefunden...");
				version = Install();
				WriteDBVersion(version);
			}

			if (version < currentVersion)
			{
				LogMgr.Info(string.Format("Datenbank wird von der Version {0} auf {1} aktualisiert...",
					version, currentVersion));
				try
				{
					// Closes the ODBC connection before Update opens its own ADODB connection to
					// the same file.
					Disconnect();
					version = Update(version, currentVersion);
					WriteDBVersion(version);
				}
				catch (Exception e)
				{
					LogMgr.Error(string.Format("Beim Update von Version {0} auf {1} " +
						"ist ein Fehler aufgetreten. [{2}]", version, currentVersion, e.Message));
				}
			}

			// Install and Update both leave the ODBC connection closed, so it is reopened here.
			if (!IsConnected)
				Connect(); // ist zwingend
		}
		#endregion
	}
}

using System;
using System.IO;

using ADOX;
using ADODB;

using cashDESKlan;

namespace cashDESKi.db
{
	/// <summary>
	/// Die Hauptdatenbank des Servers (eine Datei), Zwilling von CDArchiveDB.
	/// </summary>
	public class CDAccessDB : DBCommunication, IDatabase
	{
		/// <summary>Dateiname einer Sicherung: DBName, Version (6 Stellen), '_', Sicherungszeit, Endung.</summary>
		public const string DB_SAVE_FILE_FORMAT = "{0}{1:000000}_{2:ddMMyyyyHHmmss}.{3}";
		public const string DB_SAVE_FILE_EX = "zip";

		private static CDAccessDB _instance;

		private readonly string _user;
		private readonly string _sp;

		private CDTables Tables { get; set; }
		public string PathData { get; private set; }
		public string DBFile { get; private set; }

		public static CDAccessDB Instance
		{
			get { return _instance; }
		}

		private CDAccessDB(string path, string db, string user, string sp)
			: base(Type.Access, db)
		{
			_user = user;
			_sp = sp;
			PathData = Path.Combine(path, "data");
			DBFile = Path.Combine(PathData, DBName + ".mdb");
			Tables = new CDTables();
		}

		public static void CreateInstance(string path, string db, string user, string sp)
		{
			FreeInstance();
			_instance = new CDAccessDB(path, db, user, sp);
		}

		public static void FreeInstance()
		{
			if (_instance != null)
				_instance.Disconnect();
			_instance = null;
		}

		#region private
		private void WriteDBVersion(int version)
		{
			try
			{
				if (!IsConnected)
					Connect();
				ExecuteSQL(string.Format("UPDATE tSettings SET cValue='{0}' WHERE cKey='dbversion'", version));
			}
			catch (Exception ex)
			{
				LogMgr.Error("Datenbank kann nicht aktualisiert werden.", ex);
			}
		}

		public int ReadDBVersion()
		{
			try
			{
				if (!IsConnected)
					Connect();
				var reader = QuerySQL("SELECT * FROM tSettings where cKey='dbversion'");
				if (reader.HasRows && reader.Read())
					return Convert.ToInt32(reader["cValue"].ToString());
			}
			catch (Exception ex)
			{
				LogMgr.Error("Datenbankversion kann nicht gelesen werden.", ex);
			}
			return 0;
		}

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

		public int ReadValuta()
		{
			try
			{
				var reader = QuerySQL(string.Format("SELECT * FROM tSettings WHERE cKey='{0}'", "valuta"));
				if (reader.HasRows && reader.Read())
				{
					var value = reader["cValue"].ToString();
					foreach (ValutaMgr.Type type in Enum.GetValues(typeof(ValutaMgr.Type)))
						if (value.Equals(ValutaMgr.GetSign(type)))
							return (int)type;
				}
			}
			catch (Exception ex)
			{
				LogMgr.Error("Datenbank kann nicht gelesen werden.", ex);
			}
			return (int)ValutaMgr.Type.Euro;
		}
		#endregion

		#region IDatabase Members

		public void ExecuteSQL(string executeText)
		{
			lock (this)
			{
				RunSQLCommand(executeText);
			}
		}

		public System.Data.Odbc.OdbcDataReader ExecuteSQLAndQuery(string executeText, string queryText)
		{
			lock (this)
			{
				RunSQLCommand(executeText);
				return RunSQLQuery(queryText);
			}
		}

		public System.Data.Odbc.OdbcDataReader QuerySQL(string queryText)
		{
			lock (this)
			{
				return RunSQLQuery(queryText);
			}
		}

		public bool HasRows(string queryText)
		{
			lock (this)
			{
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

		public void Connect()
		{
			if (IsConnected) return;

			LogMgr.Debug(typeof(CDAccessDB).Name + ".Connect()");
			Connect("Driver={Microsoft Access Driver (*.mdb)};DBQ=" + DBFile + ";UID=ADMIN;PWD=" + _sp + ";");
		}

		public int Install()
		{
			lock (this)
			{
				LogMgr.Info(string.Format("Datenbank {0} wird gelöscht...", DBName));
				Disconnect();
				if (File.Exists(DBFile))
					File.Delete(DBFile);
				if (!Directory.Exists(PathData))
					Directory.CreateDirectory(PathData);

				LogMgr.Info(string.Format("DB {0} wird neu angelegt...", DBName));
				var cat = new CatalogClass();
				try
				{
					cat.Create("Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=" + _sp +
						";Data Source=" + DBFile + "; Jet OLEDB:Engine Type=5;");

					int returnValue = Tables.InstallComplete(cat);

					var cn = cat.ActiveConnection as ADODB.Connection;
					if (cn != null) cn.Close();
					return returnValue;
				}
				finally
				{
					cat = null;
					Disconnect();
				}
			}
		}

		public int Update(int fromVersion, int currentVersion)
		{
			lock (this)
			{
				var cat = new CatalogClass();
				try
				{
					ADODB.Connection cn = new ADODB.ConnectionClass();
					cn.Open("Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=" + _sp +
						";Data Source=" + DBFile + "; Jet OLEDB:Engine Type=5;", "", "", 0);
					cat.ActiveConnection = cn;

					while (fromVersion < currentVersion)
						fromVersion = Tables.UpdateFromVersion(fromVersion, cat);

					cn = cat.ActiveConnection as ADODB.Connection;
					if (cn != null) cn.Close();
					return fromVersion;
				}
				finally
				{
					cat = null;
				}
			}
		}

		public void Remove()
		{
			lock (this)
			{
				LogMgr.Info(string.Format("Datenbank {0} wird gelöscht...", DBName));
				Disconnect();
				if (File.Exists(DBFile))
					File.Delete(DBFile);
				LogMgr.Info("Datenbank nicht mehr vorhanden.");
			}
		}

		/// <summary>Packt die geschlossene Datenbankdatei in das Archiv backupFile.</summary>
		public void Backup(string backupFile)
		{
			lock (this)
			{
				bool connected = IsConnected;
				Disconnect();
				try
				{
					if (File.Exists(backupFile))
						File.Delete(backupFile);
					FileUtils.ZipDiskFiles(new string[] { DBFile }, backupFile, PathData);
				}
				finally
				{
					if (connected) Connect();
				}
			}
		}

		/// <summary>Ersetzt die Datenbankdatei durch die aus dem Archiv backupFile.</summary>
		public void Restore(string backupFile)
		{
			lock (this)
			{
				Disconnect();
				FileUtils.UnzipDiskFile(backupFile, PathData, Path.GetFileName(DBFile));
				CheckVersion(Application.VERSION_INT);
			}
		}

		public void CheckVersion(int currentVersion)
		{
			LogMgr.Info("Aktuelle Datenbankversion wird gelesen...");
			int version = ReadDBVersion();
			if (version == 0)
			{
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

			if (!IsConnected)
				Connect();
		}
		#endregion
	}
}

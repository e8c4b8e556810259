using System;
using System.IO;

namespace cashDESKi.db
{
	/// <summary>
	/// Die Hauptdatenbank des Servers (eine Datei im Ordner data): die Archiv-Datenbank als
	/// einzige Instanz, mit Sicherung und Wiederherstellung der Datei.
	/// </summary>
	public class CDAccessDB : CDArchiveDB
	{
		/// <summary>Dateiname einer Sicherung: DBName, Version (6 Stellen), '_', Sicherungszeit, Endung.</summary>
		public const string DB_SAVE_FILE_FORMAT = "{0}{1:000000}_{2:ddMMyyyyHHmmss}.{3}";
		public const string DB_SAVE_FILE_EX = "zip";

		private static CDAccessDB _instance;

		public static CDAccessDB Instance
		{
			get { return _instance; }
		}

		private CDAccessDB(string path, string db, string user, string sp)
			: base(Path.Combine(path, "data"), db, user, sp)
		{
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

		/// <summary>Löscht nur die Datenbankdatei (der Ordner data hält auch anderes).</summary>
		public override void Remove()
		{
			lock (this)
			{
				Disconnect();
				if (File.Exists(DBFile))
					File.Delete(DBFile);
			}
		}

		/// <summary>Packt die geschlossene Datenbankdatei in das Archiv backupFile.</summary>
		public override void Backup(string backupFile)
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
		public override void Restore(string backupFile)
		{
			lock (this)
			{
				Disconnect();
				FileUtils.UnzipDiskFile(backupFile, PathData, Path.GetFileName(DBFile));
				CheckVersion(Application.VERSION_INT);
			}
		}
	}
}

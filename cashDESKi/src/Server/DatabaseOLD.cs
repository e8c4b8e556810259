/*
 * Manages a database's lifecycle (create, drop, back up, restore) by running the external
 * dbmcli.exe tool as a hidden child process. Each operation builds a dbmcli command line from the
 * stored name, user, password and data path and passes it to ExecuteCommand. ExecuteCommand reads
 * the tool's output, logs it with the password masked, and reports success when a line reads "OK".
 * Install and restore write a temporary command script into the data folder and run it with -i.
 * Save and restore stage backup files in a folder at the drive root of the backup directory,
 * zipping or unzipping between it and the backup directory.
 */
using System;
using System.IO;
using cashDESKlan;
using cashDESKlan.Commands;
using cashDESKlan.Server;

namespace cashDESKi.Server
{
	/// <summary>
	/// Klasse kapselt die Datenbank-Funktionalität 
	/// </summary>
	public class DatabaseOLD
	{
		/// <summary>
		/// Name of the generated dbmcli script; ExecuteCommand does not echo any argument string
		/// containing it.
		/// </summary>
		private static readonly string DBCONFIG = "db_create.txt";

		/// <summary>
		/// Appended to the drive root of the backup directory, so "D:\backups" stages its files in
		/// "D:\tmpCashDesk".
		/// </summary>
		private static readonly string TMPDIR = "tmpCashDesk";

		/// <summary>
		/// Preferred log sink; logger is consulted only when this is null.
		/// </summary>
		protected IDBLog log = null;
		protected log4net.ILog logger = null;
		protected string dbname = "";
		protected string user = "";
		protected string pwd = "";
		protected string dbpath = "";

		/// <summary>
		/// Datenbankmanagement initialisieren
		/// </summary>
		/// <param name="dbname">Name der Datenbank</param>
		/// <param name="user">Datenbank-Benutzer</param>
		/// <param name="pwd">Passwort für den Datenbankbenutzer</param>
		/// <param name="dbpath">Datenbankpfad</param>
		/// <param name="log">Logger</param>
		public DatabaseOLD( string dbname, string user, string pwd, string dbpath, IDBLog log )
		{
			this.dbname = dbname;
			this.user = user;
			this.pwd = pwd;
			this.dbpath = dbpath;
			this.log = log;
		}

		/// <summary>
		/// Messages go to log if it is set, otherwise to logger at debug level; a null message, or
		/// no sink at all, is dropped without error.
		/// </summary>
		private void AddToLog( string msg )
		{
			if ( log != null && msg != null )
			{
				log.PrintMessage( msg );
			}
			else
			{
				if (logger != null && msg != null )
					logger.Debug(msg);
			}
		}
		
		/// <summary>
		/// Log-Ausgabe bei sicherheitsrelevanten Informationen zensieren.
		/// </summary>
		protected string CheckPWD( string input )
		{
			// An empty password is skipped because String.Replace rejects an empty search string;
			// otherwise every occurrence is masked, e.g. "-u admin,secret" becomes "-u
			// admin,*****".
			if ( string.IsNullOrEmpty( pwd ) || input == null )
			{
				return input;
			}
			return input.Replace( pwd, "*****" );
		}

		/// <summary>
		/// Externe Anwendung ausführen
		/// </summary>
		/// <param name="fileName">Datei zum Ausführen</param>
		/// <param name="arg">Befehlsargumente</param>
		/// <returns>War der Befehl erfolgreich</returns>
		public bool ExecuteCommand( string fileName, string arg )
		{
			// Stays false unless some output line equals "OK" ignoring case and surrounding
			// spaces; a later line never resets it to false.
			bool RetVal = false;
			AddToLog( "ExecuteCommand()" );			
			// The script call is not echoed; arg must not be null or IndexOf throws.
			if ( arg.IndexOf( DBCONFIG ) < 0 )
			{
				AddToLog( string.Format( "exec:>{0} {1}", CheckPWD( fileName ), CheckPWD( arg ) ) );
			}

			using ( System.Diagnostics.Process p = new System.Diagnostics.Process() )
			{
			p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
			p.StartInfo.FileName = fileName;
			p.StartInfo.Arguments = arg;
			// Redirecting standard output requires UseShellExecute to be false.
			p.StartInfo.UseShellExecute = false; 
			p.StartInfo.RedirectStandardOutput = true;
			p.Start();
			// Output is drained until end of stream before WaitForExit, so the child cannot stall
			// on a full output pipe.
			string s = p.StandardOutput.ReadLine();
			while ( s != null )
			{
				if ( s.Trim().ToUpper().Equals( "OK" ) )
				{
					RetVal = true;
				}

				// Blank lines and "---" separators are not logged; every other line is logged with
				// the password masked.
				if ( !s.Trim().Equals( "" ) && !s.Trim().Equals( "\r\n" ) && !s.Trim().Equals( "---" ) )
				{
					AddToLog( CheckPWD( s ) );
				}
				s = p.StandardOutput.ReadLine();
			}
			p.WaitForExit();
			}

			return RetVal;
		}

		/// <summary>
		/// Datenbank neu anlegen
		/// </summary>
		public void InstallDatabase()
		{
			AddToLog( "InstallDatabase()" );

			// dbmcli is looked up in the "pgm" subfolder of the path returned by RegEditUtils.
			string binPath = String.Format( "{0}\\pgm", RegEditUtils.GetSAPIndepProgPath() );
			// extern arbeiten, weil sonst die SQLDBC-Bibliothek geladen werden muss

			// Kill active database
			AddToLog( string.Format( "Datenbank {0} wird gelöscht...", dbname ) );
			// Results of offline and drop are ignored, so installation continues when no database
			// of that name exists yet.
			ExecuteCommand( binPath + @"\dbmcli.exe", string.Format( "-d {0} -u {1},{2} db_offline", dbname, user, pwd ) );
			ExecuteCommand( binPath + @"\dbmcli.exe", string.Format( "-d {0} -u {1},{2} db_drop", dbname, user, pwd ) );

			// Errors while deleting the old folder are swallowed; any files left behind stay in
			// place and the steps below still run.
			try
			{
				if ( Directory.Exists( dbpath + @"\cashDESK" ) )
				{
					Directory.Delete( dbpath + @"\cashDESK", true );
				}
			}
			catch
			{
			}

			// create new database
			AddToLog( "Verzeichnisse werden geprüft..." );
			string datadir = dbpath + @"\cashDESK\data";
			if ( !Directory.Exists( datadir ) )
			{
				Directory.CreateDirectory( datadir );
			}
			if ( !Directory.Exists( datadir + "\\" + dbname ) )
			{
                Directory.CreateDirectory( datadir + "\\" + dbname );
			}

			AddToLog( "Speicherplatz für die neue Datenbank wird geprüft..." );
			
			AddToLog( String.Format( "DB {0} wird neu angelegt...", dbname ) );
			// db_create must report OK; otherwise the install aborts before any script is written.
			if ( !ExecuteCommand( binPath + @"\dbmcli.exe", String.Format( "db_create -a {0} {1},{2}", dbname, user, pwd ) ) )
			{
				throw new CashDeskException( 100000 );
			}

			// prepare database creation
			String configfile = datadir + @"\" + DBCONFIG;
			// The finally block removes the script even when writing it or running dbmcli throws.
			try
			{
				TextWriter writer = new StreamWriter( configfile );
				writer.Write( "param_startsession\n" );
				writer.Write( "param_init\n" );
				writer.Write( "param_put MAXUSERTASKS 50\n" );
				writer.Write( "param_put MAXDATAVOLUMES 64\n" );
				writer.Write( "param_put _SERVERDB_FOR_SAP NO\n" );
				writer.Write( "param_put CACHE_SIZE 7500\n" );
				writer.Write( "param_put _UNICODE YES\n" );
				writer.Write( "param_checkall\n" );
				writer.Write( "param_commitsession\n" );
				// Data and log volumes are placed in the per-database folder created above.
				writer.Write( String.Format( "param_addvolume 1 DATA \"{0}\\{1}\\DISKD0001\" F 31250\n", datadir, dbname ) );
				writer.Write( String.Format( "param_addvolume 1 LOG \"{0}\\{1}\\DISKL001\" F 2000\n", datadir, dbname ) );
				writer.Write( "db_admin\n" );
				// Activation uses the stored password for the ADMIN user.
				writer.Write( "db_activate ADMIN," + this.pwd + "\n" );
				writer.Write( "load_systab\n" );
				writer.Write( "auto_extend ON\n" );
				writer.Write( "db_execute SET LOG AUTO OVERWRITE ON\n" );
				writer.Write( "db_online\n" );
				writer.Close();

				// create new database
				AddToLog( "Datenbank - Einstellungen werden gesetzt..." );
				// The install counts as successful only if the script run prints an OK line.
				if ( !ExecuteCommand( binPath + @"\dbmcli.exe", String.Format( "-d {0} -u {1},{2} -i \"{3}\"", dbname, user, pwd, configfile ) ) )
				{
					throw new CashDeskException( 100000 );
				}
			}
			finally
			{
				File.Delete( configfile );// don't keep password in tmp dir
			}
			AddToLog( "Neue Datenbank erfolgreich angelegt." );
		}

		/// <summary>
		/// Datenbank löschen
		/// </summary>
		public void RemoveDatabase()
		{
			AddToLog( "RemoveDatabase()" );

			string binPath = String.Format( "{0}\\pgm", RegEditUtils.GetSAPIndepProgPath() );

			//Kill active database
			AddToLog( string.Format( "Datenbank {0} wird gelöscht...", dbname ) );
			ExecuteCommand( binPath + @"\dbmcli.exe", string.Format( "-d {0} -u {1},{2} db_offline", dbname, user, pwd ) );
			ExecuteCommand( binPath + @"\dbmcli.exe", string.Format( "-d {0} -u {1},{2} db_drop", dbname, user, pwd ) );
			AddToLog( "Aktion ausgeführt." );
		}


		/// <summary>
		/// Returns a fixed folder under the data directory; it is neither checked nor created here.
		/// </summary>
		public string GetPathByUpdate()
		{
			return dbpath + @"\cashDESK\data\UpdateBackup";
		}


		/// <summary>
		/// Datenbank sichern
		/// </summary>
		public void SaveDatabase( string backupDir, string backupFile )
		{
			AddToLog( "SaveDatabase()" );

			string binPath = String.Format( "{0}\\pgm", RegEditUtils.GetSAPIndepProgPath() );

			if ( !Directory.Exists( backupDir ) )
			{
				Directory.CreateDirectory( backupDir );
			}
			// GetDirectoryRoot yields e.g. "C:\", so the staging folder here is "C:\tmpCashDesk".
			string tmpPath = Directory.GetDirectoryRoot( backupDir ) + TMPDIR;
			if ( !Directory.Exists( tmpPath ) )
			{
				Directory.CreateDirectory( tmpPath );
			}

			AddToLog( "Sicherung wird erstellt..." );
			bool backupOK;
			// medium_put defines a file medium named after the database that points into the
			// staging folder, and backup_start writes the data backup to it; the check below uses
			// the backup_start result.
			backupOK = ExecuteCommand( binPath + @"\dbmcli.exe", string.Format( "-uUTL -d {0} -u {1},{2} medium_put {0}BackupTemplate \"{3}\\{4}\" FILE DATA 0 8 YES", dbname, user, pwd, tmpPath, backupFile ) );
			backupOK = ExecuteCommand( binPath + @"\dbmcli.exe", string.Format( "-uUTL -d {0} -u {1},{2} -c backup_start {0}BackupTemplate", dbname, user, pwd ) );
			if ( !backupOK )
			{
				throw new CashDeskException( 100000 );
			}
			// The medium definition is removed, but the backup file stays in the staging folder
			// until it is zipped.
			ExecuteCommand( binPath + @"\dbmcli.exe", string.Format( "-uUTL -d {0} -u {1},{2} medium_delete {0}BackupTemplate", dbname, user, pwd ) );

			// The staged file is compressed into backupDir under the same name; after that, the
			// staging folder is emptied and removed.
			FileUtils.ZipDiskFile( tmpPath + "\\" + backupFile, backupDir + "\\" + backupFile, tmpPath );

			// Clean up files from tmp dir
			foreach ( string fileEntry in Directory.GetFiles( tmpPath ) )
			{
				File.Delete( fileEntry );
			}
			Directory.Delete( tmpPath, true );

			AddToLog( "Aktion ausgeführt." );
		}

		/// <summary>
		/// Datenbank wiederherstellen
		/// </summary>
		public void RestoreDatabase( string backupDir, string backupFile )
		{
			AddToLog( "RestoreDatabase()" );

			string binPath = String.Format( "{0}\\pgm", RegEditUtils.GetSAPIndepProgPath() );

			// An open connection is closed before the database is dropped and recreated.
			if ( IsConnected() )
				Disconnect();

			//create new database
			AddToLog( "Verzeichnisse werden geprüft..." );
			string datadir = dbpath + @"\cashDESK\data";
			if ( !Directory.Exists( datadir ) )
			{
				Directory.CreateDirectory( datadir );
            }
			if ( !Directory.Exists( datadir + "\\" + dbname ) )
			{
                Directory.CreateDirectory( datadir + "\\" + dbname );
			}

			//Kill active database
			AddToLog( string.Format( "Datenbank {0} wird gelöscht...", dbname ) );
			ExecuteCommand( binPath + @"\dbmcli.exe", string.Format( "-d {0} -u {1},{2} db_offline", dbname, user, pwd ) );
			ExecuteCommand( binPath + @"\dbmcli.exe", string.Format( "-d {0} -u {1},{2} db_drop", dbname, user, pwd ) );

			AddToLog( "Speicherplatz für die neue Datenbank wird geprüft..." );
			AddToLog( String.Format( "DB {0} wird neu angelegt...", dbname ) );
			// Unlike InstallDatabase, the result of db_create is not checked here.
			ExecuteCommand( binPath + @"\dbmcli.exe", String.Format( "db_create -a {0} {1},{2}", dbname, user, pwd ) );

			// unzip old backup
			string tmpPath = Directory.GetDirectoryRoot( backupDir ) + TMPDIR;
			if ( !Directory.Exists( tmpPath ) )
			{
				Directory.CreateDirectory( tmpPath );
			}

			// medium_put below expects the extracted file at tmpPath\backupFile.
			FileUtils.UnzipDiskFile( backupDir + "\\" + backupFile, tmpPath, null );

			ExecuteCommand( binPath + @"\dbmcli.exe", string.Format( "-d {0} -u {1},{2} medium_put {0}BackupTemplate \"{3}\\{4}\" FILE DATA 0 8 YES", dbname, user, pwd, tmpPath, backupFile ) );

			// prepare database creation
			String configfile = datadir + @"\" + DBCONFIG;
			try
			{
				// The script restores the configuration from the medium, sets the run directory,
				// recovers the data from the backup and brings the database online.
				TextWriter writer = new StreamWriter( configfile );
				writer.Write( "service_connect\n" );
				// TextWriter.Write with a format string inserts dbname at {0}.
				writer.Write( "recover_config {0}BackupTemplate\n", dbname );
				writer.Write( "service_release\n" );
				writer.Write( "param_put RUNDIRECTORY \"{0}\\{1}\"\n", datadir, dbname );
				writer.Write( "db_admin\n" );
				writer.Write( "db_connect\n" );
				writer.Write( "db_activate recover {0}BackupTemplate AUTOIGNORE\n", dbname );
				writer.Write( "db_online\n" );
				writer.Close();

				// create new database
				AddToLog( "Datenbank - Einstellungen werden gesetzt..." );
				// The script's result is ignored; the util_execute check below is the only step
				// whose failure throws.
				ExecuteCommand( binPath + @"\dbmcli.exe", String.Format( "-d {0} -u {1},{2} -i \"{3}\"", dbname, user, pwd, configfile ) );
			}
			finally
			{
				// The staging folder with the extracted backup is deleted together with the
				// script, whether or not the script succeeded.
				File.Delete( configfile );// don't keep password in tmp dir
				// clean up files from tmp dir
				foreach ( string fileEntry in Directory.GetFiles( tmpPath ) )
				{
					File.Delete( fileEntry );
				}
				Directory.Delete( tmpPath, true );
			}
			AddToLog( "Neue Datenbank erfolgreich angelegt." );

			bool succeeded;
			succeeded = ExecuteCommand( binPath + @"\dbmcli.exe", String.Format( "-uUTL -d {0} -u {1},{2} util_execute SET LOG AUTO OVERWRITE ON", dbname, user, pwd ) );
			if ( !succeeded )
			{
				throw new CashDeskException( 100000 );
			}
			ExecuteCommand( binPath + @"\dbmcli.exe", string.Format( "-uUTL -d {0} -u {1},{2} medium_delete {0}BackupTemplate", dbname, user, pwd ) );

			AddToLog( "Aktion ausgeführt." );
		}

		/// <summary>
		/// The base Connect and Disconnect do nothing and IsConnected returns false, so
		/// RestoreDatabase disconnects only when a subclass overrides them.
		/// </summary>
		public virtual void Connect()
		{
		}

		public virtual void Disconnect()
		{
		}

		public virtual bool IsConnected()
		{
			return false;
		}
	}
}

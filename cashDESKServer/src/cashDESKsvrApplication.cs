/*
 * Hosts the cashDESK server process. It chooses the data folders, opens the database and publishes
 * the remote managers over an HTTP remoting channel; in online mode it also runs periodic jobs
 * from a one-second timer. OnStart picks the offline or online start. Offline mode uses a separate
 * data folder and may back up and restore the database first. Online mode checks the database
 * version, may clear old data and starts the timer. OnStop stops the timer, releases the database
 * and channel, and may relaunch the server through the updater.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;

using System.Timers;

using cashDESKi;
using cashDESKi.db;

using cashDESKlan;

namespace cashDESKServer
{
	[Serializable()]
	public class cashDeskSvrApplication : ServerApplication
	{
		#region Member(s)

		private HttpChannel channel = null;

		private Timer tmrTimersTimer;
		private DateTime lastCheck;

		#endregion

		#region Propertie(s)

		/// <summary>
		/// On Windows, versions before major 6 keep data under common program files and later
		/// versions under common application data. The folder name is the server's application
		/// name.
		/// </summary>
		public static string DataPath
		{
			get
			{
				// Mono: CommonApplicationData is the read-only /usr/share; the data folder of the user (XDG_DATA_HOME) is writable
				if (Environment.OSVersion.Platform == PlatformID.Unix)
					return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Application.GetAppName(AppID.CASHDESK_SERVER));
				if (Environment.OSVersion.Version.Major < 6)
					return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), Application.GetAppName(AppID.CASHDESK_SERVER));

				return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.GetAppName(AppID.CASHDESK_SERVER));
			}
		}
		public static string DataPathOffline
		{
			get { return Path.Combine(DataPath, "offline"); }
		}

		/// <summary>
		/// Time of day at which a business day begins, read from settings during the online start.
		/// It stays zero unless user.day.begin is set.
		/// </summary>
		public TimeSpan VariableDay { get; private set; }

		public cashDeskSvrAppSettings AppSettingsEx
		{
			get { return (cashDeskSvrAppSettings)AppSettings; }
		}

		#endregion

		#region Method(s)

		public cashDeskSvrApplication() :
			base(AppID.CASHDESK_SERVER, DataPath, "cashDeskSvr")
		{
			// The timer is started only at the end of the online start, so an offline server runs
			// no periodic jobs.
			tmrTimersTimer = new Timer();
			tmrTimersTimer.Interval = 1000.0d;
			tmrTimersTimer.Elapsed += new ElapsedEventHandler(tmrTimersTimer_Elapsed);

			// These are the online paths; OnOfflineStart replaces them with folders under the
			// offline path.
			DataPathDB = Path.Combine(DataPath, "data");
			DataPathImg = Path.Combine(DataPathDB, "Images");
			DataPathArchive = Path.Combine(DataPathDB, "Archive");
		}
		protected override AppSettings CreateAppSettings(string iniFileName)
		{
			return new cashDeskSvrAppSettings(iniFileName);
		}

		public void OnStart(string[] args)
		{
            LogMgr.Debug(typeof(cashDeskSvrApplication).Name + ".OnStart()", true);
            LogMgr.Debug("arguments: ", args, true);


			LogMgr.Info("cashDESK Server startet...");

			// Any failure in either start path is logged and rethrown to the caller.
			try
			{
                SysMgr.CreateInstance();

				CheckArguments(args);
				if (IsOffline)
				{
					OnOfflineStart(args);
				}
				else
				{
					OnOnlineStart(args);
				}
			}
			catch (Exception ex)
			{
				LogMgr.Error(string.Format("Server kann nicht gestartet werden. [{0}]", ex.Message));
				throw ex;
			}
		}
		public void OnOfflineStart(string[] args)
		{
			LogMgr.Debug(typeof(cashDeskSvrApplication).Name + ".OnOfflineStart()", true);


			DataPathDB = Path.Combine(DataPathOffline, "data");
			DataPathImg = Path.Combine(DataPathDB, "Images");
			DataPathArchive = Path.Combine(DataPathDB, "Archive");


			LogMgr.Info("Verbindung zur Datenbank wird erstellt...");
			CDAccessDB.CreateInstance(DataPathOffline, "CASHDESK", "cDUser", "<db-password>");

			// A new backup is restored only when one is given, and the current offline data is
			// saved first when a save target is set. Both steps happen before Connect.
			if (!string.IsNullOrEmpty(NewOfflineBackup))
			{
				if (!string.IsNullOrEmpty(SaveOfflineBackup))
				{
					LogMgr.Info("Offline Daten werden gesichert...");
					CDAccessDB.Instance.Backup(SaveOfflineBackup);
				}
				LogMgr.Info("Neue Daten werden übernommen...");
				CDAccessDB.Instance.Restore(NewOfflineBackup);
			}

			CDAccessDB.Instance.Connect();


			LogMgr.Info("RMI - Objekte werden initialisiert...");

			// Create/Publish Channel
			BinaryServerFormatterSinkProvider sinkProvider = new BinaryServerFormatterSinkProvider();
			// The Full filter level lets the binary formatter accept all serializable types in
			// incoming calls, not only the low-level set.
			sinkProvider.TypeFilterLevel = TypeFilterLevel.Full;

			IDictionary props = new Hashtable();
			props["name"] = "ServerChannel";
			props["port"] = AppSettingsEx.RemotePort;

			// With custom errors off, exception details from remote calls reach every client,
			// remote ones included.
			if (RemotingConfiguration.CustomErrorsMode != CustomErrorsModes.Off) RemotingConfiguration.CustomErrorsMode = CustomErrorsModes.Off;

			LogMgr.Debug("Kommunikationskanal wird erstellt...");
			channel = new HttpChannel(props, new BinaryClientFormatterSinkProvider { Next = new ResponseBufferingSinkProvider() }, sinkProvider);

			LogMgr.Debug("Kommunikationskanal werden registriert...");
			ChannelServices.RegisterChannel(channel, false);

			LogMgr.Debug("Objekte werden initialisiert...");
			// Each manager is a singleton, so all clients share one instance per URI.
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(LicenseMgr), "cdsvr.LicenseMgr", WellKnownObjectMode.Singleton);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(RegistrationMgr), "cdsvr.RegistrationMgr", WellKnownObjectMode.Singleton);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(ObjectMgr), "cdsvr.ObjectMgr", WellKnownObjectMode.Singleton);

			InitValuta();
			CheckLicense();
		}
		public void OnOnlineStart(string[] args)
		{
			LogMgr.Debug(typeof(cashDeskSvrApplication).Name + ".OnOnlineStart()", true);


			LogMgr.Info("Verbindung zur Datenbank wird erstellt...");
			CDAccessDB.CreateInstance(DataPath, "CASHDESK", "cDUser", "<db-password>");

			CheckDatabaseUpdate();


			// The clear flag is read before the settings are saved. The clear itself runs only
			// after the remote objects and the license check are in place.
			bool isClear = AppSettingsEx.IsClear;
			if (AppSettingsEx.IsClear || AppSettingsEx.IsReinstall) AppSettingsEx.Save();

			LogMgr.Info("RMI - Objekte werden initialisiert...");

			// Create/Publish Channel
			BinaryServerFormatterSinkProvider sinkProvider = new BinaryServerFormatterSinkProvider();
			sinkProvider.TypeFilterLevel = TypeFilterLevel.Full;

			IDictionary props = new Hashtable();
			props["name"] = "ServerChannel";
			props["port"] = AppSettingsEx.RemotePort;

			if (RemotingConfiguration.CustomErrorsMode != CustomErrorsModes.Off) RemotingConfiguration.CustomErrorsMode = CustomErrorsModes.Off;

			LogMgr.Debug("Kommunikationskanal wird erstellt...");
			channel = new HttpChannel(props, new BinaryClientFormatterSinkProvider { Next = new ResponseBufferingSinkProvider() }, sinkProvider);

			LogMgr.Debug("Kommunikationskanal werden registriert...");
			ChannelServices.RegisterChannel(channel, false);

			LogMgr.Debug("Objekte werden initialisiert...");
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(LicenseMgr), "cdsvr.LicenseMgr", WellKnownObjectMode.Singleton);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(RegistrationMgr), "cdsvr.RegistrationMgr", WellKnownObjectMode.Singleton);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(ObjectMgr), "cdsvr.ObjectMgr", WellKnownObjectMode.Singleton);

			InitValuta();
			CheckLicense();

			if (isClear) ClearAllDataTo();


			VariableDay = TimeSpan.Zero;
			if (GetObjectMgr().GetSettingsList().GetBoolValue("user.day.begin", false))
			{
				// Only the hour, minute and second of the stored value are used; for example,
				// 06:30:00 gives a VariableDay of 6 h 30 min.
				DateTime hour = GetObjectMgr().GetSettingsList().GetDateTimeValue("day.begin.value", new DateTime(1900, 1, 1, 0, 0, 0));

				VariableDay = new TimeSpan(hour.Hour, hour.Minute, hour.Second);
			}

			// Without a stored check time, the last check is set one day back. The first tick then
			// sees a different day of the year and runs the day jobs.
			lastCheck = GetObjectMgr().GetSettingsList().GetDateTimeValue("last.timecheck", DateTime.Now.AddDays(-1.0d));
			tmrTimersTimer.Start();
		}

		public void OnStop()
		{
			LogMgr.Debug("OnStop()");
			LogMgr.Info("cashDESK Server wird beendent...");


			// The timer is stopped first so that no job runs while the database and channel are
			// released.
			tmrTimersTimer.Stop();

			try
			{
				// Errors from the mode-specific stop are ignored, so the channel is still
				// released.
				if (IsOffline) OnOfflineStop(); else OnOnlineStop();
			}
			catch { }
			try
			{
				if (channel != null)
				{
					channel.StopListening(null);

					LogMgr.Info("Registrierung für den Kommunikationskanal wird gelöscht...");
					ChannelServices.UnregisterChannel(channel);
				}
			}
			catch { }

			LogMgr.Info("Resourcen freigegeben.");

			// Only an online server relaunches itself, through cashDESKupdate.exe in the install
			// folder with -start cashDeskSvr.
			if (IsRestart && !IsOffline)
			{
				GC.Collect();
				GlobalUtils.ExecuteCommand(Path.Combine(RegEditUtils.GetInstallDir(), "cashDESKupdate.exe"), "-start cashDeskSvr", false, false);
			}
		}
		public void OnOfflineStop()
		{
			LogMgr.Debug("OnOfflineStop()");
			LogMgr.Info("cashDESK Offline Server wird beendent...");

			
			CDAccessDB.FreeInstance();
		}
		public void OnOnlineStop()
		{
			LogMgr.Debug("OnOnlineStop()");
			LogMgr.Info("cashDESK Server wird beendent...");


			// Saving the last check time lets a restart on the same day skip the day jobs that
			// already ran.
			GetObjectMgr().GetSettingsList().SetDateTimeValue(GUID, "last.timecheck", lastCheck, true);
			GetObjectMgr().GetSettingsList().Save(GUID);


			CDAccessDB.FreeInstance();
            CDArchiveDB.FreeAllArchive();
        }

		private void tmrTimersTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			// Stopping the timer while jobs run keeps a slow job from overlapping the next tick;
			// the timer restarts after lastCheck is updated.
			tmrTimersTimer.Stop();

			try
			{
				// Each unit is compared on its own, so crossing midnight into a new month runs the
				// month, day and hour jobs in that order. A failure skips the rest of this tick,
				// and because lastCheck still advances, failed jobs wait for the next change of
				// their unit.
				if (lastCheck.Year != DateTime.Now.Year) DoYearChange();
				if (lastCheck.Month != DateTime.Now.Month) DoMonthChange();
				if (lastCheck.DayOfYear != DateTime.Now.DayOfYear) DoDayChange();
				if (lastCheck.Hour != DateTime.Now.Hour) DoHourChange();
			}
			catch (Exception ex)
			{
				LogMgr.Error("Zeitgesteuerte Aufgaben fehlgeschlagen.", ex);
			}

			lastCheck = DateTime.Now;

			tmrTimersTimer.Start();
		}
		private void DoYearChange()
		{
		}
		private void DoMonthChange()
		{
		}
		private void DoDayChange()
		{
			// Automatic daily backups need an existing license and the save.autoflag setting.
			if (IsLicExists && GetObjectMgr().GetSettingsList().GetBoolValue("save.autoflag", false))
			{
				GetObjectMgr().GetDBSaveList().CreateDBSave(GUID);
				GetObjectMgr().ResetDBSaveList();
				if (GetObjectMgr().GetSettingsList().GetBoolValue("save.deleteflag", false))
				{
					for (int i = 0; i < GetObjectMgr().GetDBSaveList().Count; i++)
					{
						IDBSave delete = (IDBSave)GetObjectMgr().GetDBSaveList()[i];
						// Backups more than 255 days old are marked deleted, and the list is saved
						// after the scan.
						if (DateTime.Now.Subtract(delete.SaveDateTime).TotalDays > 255.0d) delete.SetDeleted(GUID);
					}
					GetObjectMgr().GetDBSaveList().Save(GUID);
				}
			}

			CheckLicense();

			GetObjectMgr().GetCompanyList().CheckCashStationActivity();

			// Price changes and offer end dates are checked only while their license modules are
			// valid.
			if (GetLicenseMgr().IsValid(ILicenseConst.LID.PRICE_CHANGE))
			{
				GetObjectMgr().GetPriceChangeList().ChangeCheck();
			}
			if (GetLicenseMgr().IsValid(ILicenseConst.LID.ACTION))
			{
				GetObjectMgr().GetVoucherList().CheckEnddate();
				GetObjectMgr().GetDiscountList().CheckEnddate();
				GetObjectMgr().GetSpecialList().CheckEnddate();
			}
		}
		private void DoHourChange()
		{
			Application.App.GetObjectMgr().GetCompanyList().CheckReservations();
		}

		private void CheckDatabaseUpdate()
		{
			// A reinstall recreates the database, connects, and writes a default currency by
			// language: US dollar for English, euro otherwise.
			if (AppSettingsEx.IsReinstall)
			{
				LogMgr.Info("Datenbank wird neu installiert...");
				CDAccessDB.Instance.Install();
				CDAccessDB.Instance.Connect();
				switch (LanMgr.Instance.Current)
				{
					case LanMgr.Type.German: CDAccessDB.Instance.WriteValuta((int)ValutaMgr.Type.Euro); break;
					case LanMgr.Type.English: CDAccessDB.Instance.WriteValuta((int)ValutaMgr.Type.USDollar); break;
					default: CDAccessDB.Instance.WriteValuta((int)ValutaMgr.Type.Euro); break;
				}
			}

			LogMgr.Info("Datenbankversion wird geprüft...");
			// The version check runs on every online start, with or without a reinstall.
			CDAccessDB.Instance.CheckVersion(Application.VERSION_INT);
		}
		private void ClearAllDataTo()
		{
			DateTime clearDate = AppSettingsEx.ClearDate;

			// Dates before 2011, such as DateTime.MinValue, skip the clear. Errors while clearing
			// are logged, not thrown.
			if (clearDate.Year >= 2011)
			{
                LogMgr.Debug(typeof(cashDeskSvrApplication).Name + ".ClearAllDataTo()", true);

				LogMgr.Info("Daten werden gelöscht... -clear " + AppSettingsEx.ClearDate.ToShortDateString());
				try { GetObjectMgr().ClearTo(GUID, AppSettingsEx.ClearDate); }
				catch (Exception ex) { LogMgr.Error(ex.Message); }
			}
		}

		#endregion
	}
}

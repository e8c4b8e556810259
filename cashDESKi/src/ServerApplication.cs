/*
 * Server-side base that forces remote proxies to the local machine and gives each instance a fresh
 * GUID. CheckArguments parses an "/offline" command line into a backup path to load and an
 * optional save path. CheckLicense decides IsLicExists from the license manager.
 * BeforeRestoreDatabase and RestartServer mark a restart and have the registration manager unlock
 * clients, and RestartServer also launches the updater with a stop argument. CheckLicense resets
 * IsLicExists to false, so calling it after CheckArguments overrides the true that offline mode
 * sets.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.ServiceProcess;
using cashDESKlan;

using System.IO;

namespace cashDESKi
{
    /// <summary>
    /// Basisklasse der Awendung. Anwendung ist für Settings und Logger verantwortlich.
    /// </summary>
    public abstract class ServerApplication : Application
    {
        #region Properties
        public bool IsOffline { get; private set; }

        public string NewOfflineBackup { get; private set; }

        public string SaveOfflineBackup { get; private set; }

        public bool IsRestart { get; private set; }

        public bool IsLicExists { get; private set; }

        public string DataPathDB { get; protected set; }

        public string DataPathArchive { get; protected set; }

        public string DataPathImg { get; protected set; }
        #endregion

        #region Constructor
        public ServerApplication(AppID id, string path, string configFileName)
            : base(id, path, configFileName)
        {
            GUID = Guid.NewGuid();
            // Set after the base constructor, which creates no proxies, so every later Get…Mgr
            // call targets localhost.
            AppSettings.RemoteServer = "localhost";
        }
        #endregion

        #region Methods
        public void BeforeRestoreDatabase(Guid clientID)
        {
            IsRestart = true;
            // Passes 20 in the same position where RestartServer passes its waitOfInfoInSek value.
            GetRegistrationMgr().UnlockOtherClients(clientID, 20);
        }

        /// <summary>
        /// Startet cashDESKupdate.exe. (Nur bei cashDESKSvr werden die Pakete gestoppt!)
        /// </summary>
        public void RestartServer(Int64 waitOfInfoInSek)
        {
            IsRestart = true;
            // Guid.Empty is passed instead of a client ID; the Int64 cast wraps values above
            // int.MaxValue in the default unchecked context.
            GetRegistrationMgr().UnlockOtherClients(Guid.Empty, (int)waitOfInfoInSek);
            GlobalUtils.ExecuteCommand(Path.Combine(RegEditUtils.GetInstallDir(), "cashDESKupdate.exe"), "-stop cashDeskSvr", false, false);
        }

        public void CheckLicense()
        {
            LogMgr.Debug(typeof(ServerApplication).Name + ".CheckLicense()", true);
            LogMgr.Info("Lizenzen werden geladen...");
            ILicense[] lics = GetLicenseMgr().ReloadAll();
            IsLicExists = false;
            // A null or empty reload result falls back to the trial check.
            if (lics == null || lics.Length == 0)
            {
                LogMgr.Info("Testlizenz wird geprüft...");
                // Each getOutOfTestDay call is a separate remote call; a result of zero or less
                // leaves IsLicExists false.
                if (GetLicenseMgr().getOutOfTestDay() > 0)
                {
                    LogMgr.Info(String.Format("Testlizenz läuft in {0} Tag(en) ab. ", GetLicenseMgr().getOutOfTestDay()));
                    IsLicExists = true;
                }
                else
                    LogMgr.Error("Testlizenz bereits abgelaufen.");

            }
            else if (!GetLicenseMgr().IsValid(ILicenseConst.LID.PROFESSIONAL) && !GetLicenseMgr().IsValid(ILicenseConst.LID.ESSENTIAL))
                LogMgr.Error("Gültige Lizenz nicht gefunden.");
            else
                IsLicExists = true;
        }

        #endregion

        #region protected
        protected void CheckArguments(string[] args)
        {
            LogMgr.Debug(typeof(ServerApplication).Name + ".CheckArguments()", true);
            // Reset to empty strings so both are never null, even without arguments; IsOffline is
            // only ever set here, never cleared.
            NewOfflineBackup = SaveOfflineBackup = "";

            if (args != null && args.Length > 0)
            {
                // The keyword is matched case-insensitively and only in the first position.
                if (args[0].ToLower().Equals(@"/offline"))
                {
                    LogMgr.Debug(args[0], true);
                    IsOffline = true;
                    IsLicExists = true;
                    if (args.Length > 1)
                    {
                        LogMgr.Debug(args[1], true);
                        // Drops the first character and then any surrounding quotes, e.g. -"x.bak"
                        // becomes "x.bak" and then x.bak.
                        string settingfilePath = args[1].Substring(1, args[1].Length - 1);
                        if (settingfilePath.Length > 1 && settingfilePath[0] == '\"' && settingfilePath[settingfilePath.Length - 1] == '\"')
                            settingfilePath = settingfilePath.Substring(1, settingfilePath.Length - 2);
                        // A path that doesn't exist leaves NewOfflineBackup empty rather than
                        // failing.
                        if (File.Exists(settingfilePath))
                            NewOfflineBackup = settingfilePath;
                        else
                            LogMgr.Debug("Datei nicht gefunden." + settingfilePath, true);
                    }
                    // The save path is read only when there are at least four arguments and the
                    // third is "/save", so "/save" without a path is ignored.
                    if (args.Length > 3 && args[2].ToLower().Equals(@"/save"))
                    {
                        LogMgr.Debug(args[2] + " " + args[3], true);
                        string savePath = args[3].Length > 0 ? args[3].Substring(1) : args[3];
                        if (savePath.Length > 1 && savePath[0] == '\"' && savePath[savePath.Length - 1] == '\"')
                            savePath = savePath.Substring(1, savePath.Length - 2);
                        SaveOfflineBackup = savePath;
                    }
                    LogMgr.Debug(string.Format("offline:{0}", NewOfflineBackup), true);
                    LogMgr.Debug(string.Format("save:{0}", SaveOfflineBackup), true);
                }
                else
                    LogMgr.Debug("Offline Schlüsselwort nicht gefunden.", true);
            }
        }
        #endregion
    }
}

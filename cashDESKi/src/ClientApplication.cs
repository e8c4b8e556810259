using System;
using System.Net;
using System.Globalization;
using System.Windows.Forms;
using cashDESKlan;
using cashDESKi.forms;
using cashDESKi.Client;
using cashDESKi.QUAVEFEN;
using System.IO;
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Serialization.Formatters;

namespace cashDESKi
{
    public abstract class ClientApplication : Application
    {
        private IProgramUser user;
        private ClientCallback callback;

        /// <summary>
        /// wird vom Client aufgerufen, wenn sich das Programm auf dem Server verändert hat
        /// </summary>
        /// <param name="info"></param>
        public abstract void UpdateClient(CallbackInfo info);

        /// <summary>
        /// wird vom Client aufgerufen, um auf dem Bildschirm Text auszugeben
        /// </summary>
        /// <param name="info"></param>
        public abstract void UpdateWaitScreen(WaitScreenInfo info);

        /// <summary>
        /// bin ich offline fähig oder online gezwungen
        /// wird im Konstruktor auf id == Application.AppID.CASHDESK gesetzt
        /// </summary>
        public bool CanOffline { get; private set; }

        /// <summary>
        /// ist der Client offline oder online
        /// </summary>
        public bool IsOffline { get; private set; }

        /// <summary>
        /// ist eine Lizenz vorhanden
        /// wird im Konstruktor auf false gesetzt und beim StartScreen auf true gesetzt, wenn Lizenz definiert ist.
        /// </summary>
        public bool IsLicExists { get; set; }

        /// <summary>
        /// admin Flag für den eingeloggten Anwender
        /// </summary>
        public bool IsRoot { get; private set; }

        /// <summary>
        /// ist der eingeloggte Anwender in der AdminUserGroup
        /// </summary>
        public bool IsUserAdmin { get; private set; }

        /// <summary>
        /// ist der eingeloggte Anwender in der ManagerUserGroup
        /// </summary>
        public bool IsUserManager { get; private set; }

        /// <summary>
        /// ist der eingeloggte Anwender in der EmployeeUserGroup
        /// </summary>
        public bool IsUserEmployee { get; private set; }

        /// <summary>
        /// den eingeloggten Employee
        /// </summary>
        public IEmployee Employee { get; private set; }


        /// <summary>
        /// den aktuell eingeloggten User
        /// </summary>
        public IProgramUser User
        {
            get { return user; }
            set
            {
                user = value;

                if (user == null)
                {
                    Employee = null;
                    IsRoot = false;
                    IsUserAdmin = IsUserManager = IsUserEmployee = false;
                }
                else
                {
                    Employee = App.GetObjectMgr().GetEmployeeList().GetByUser(user.Dbid);
                    IsRoot = user.IsFlagExists(2);

                    int uFlags = user.GetAllUserGroupFlags();
                    IsUserAdmin = !((uFlags & 2) == 0);
                    IsUserManager = !((uFlags & 4) == 0);
                    IsUserEmployee = !((uFlags & 8) == 0);
                }
            }
        }

        /// <summary>
        /// der eingeloggte Client
        /// </summary>
        public ClientInfo ClientInfo { get; private set; }


        #region Öffentliche Methoden

        /// <summary>
        /// Konstruktor.
        /// Initialisiert den cashDESK- und den Offline-Server (wenn Programm im Offline-Modus)
        /// </summary>
        /// <param name="id">Programm-Art: abschluss, cashDESK, zeitraum, auftrag</param>
        /// <param name="dataPath">Datenpfad </param>
        /// <param name="configFileName">Konfigurationsdatei</param>
        public ClientApplication(AppID id, string dataPath, string configFileName)
            : base(id, dataPath, configFileName)
        {
            LogMgr.Debug(typeof(ClientApplication).Name + ".ClientApplication()", true);
            CanOffline = (id == AppID.CASHDESK);
            IsOffline = false;

            try
            {
                RegisterChannel();
                CheckRemoteServer();
                InitClientInfo();

                // Callback-Klasse anlegen
                StartScreenDlg.InfoText = LanMgr.Text(LanMgr.Section.Info, 3);
                callback = new ClientCallback();
                callback.OnDisconnect += this.Disconnect;
                callback.OnUpdateClient += this.UpdateClient;
                callback.OnUpdateWaitScreen += this.UpdateWaitScreen;
                callback.OnIsAlive += this.IsAlive;

                // Callback-Methode und ClientInfo an cashDESK-Server übergeben
                ClientInfo.updateClientFct = callback.ClientUpdate;
                ClientInfo.updateWaitScreenFct = callback.ClientUpdateWaitScreen;
                ClientInfo.disconnectFct = callback.ClientDisconnect;
                ClientInfo.isAlive = callback.IsAlive;

                // Client am cashDESK-Server anmelden und GUID zurückbekommen
                // cashDESK-Server (Listener) soll sich jetzt melden!
                GUID = GetRegistrationMgr().RegisterClient(ClientInfo);
                if (GUID.Equals(Guid.Empty))
                    throw new CashDeskException("cashDESK Server not found");

                InitValuta();

                StartScreenDlg.InfoText = LanMgr.Text(LanMgr.Section.Info, 2);
                System.Threading.Thread.Sleep(1000);
            }
            catch (Exception e)
            {
                LogMgr.Error("Anwendung kann nicht gestartet werden.", e);
                StartScreenDlg.CloseScreen();
                MessageBox.Show("Application load error. " + e.Message, "Unexpected error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit((int)AppError.UNEXPECTED_ERROR);
            }
        }

        ~ClientApplication()
        {
            if (IsOffline)
                EndOfflineDatabase();
        }

        public bool IsAlive()
        {
            return true;
        }

        /// <summary>
        /// wird von Callback-Methoden im Server aufgerufen
        /// diese Methode muss auf jedenfall über .NET Remoting wegen Einsprungpunkten im Server
        /// </summary>
        public void Disconnect()
        {
            try
            {
                GetRegistrationMgr().UnregisterClient(App.GUID);
            }
            catch { }
        }

        /// <summary>
        /// startet die Datenbank des Offline-Servers
        /// </summary>
        /// <param name="offlineArgs">Aufrufparameter der Datenbank.</param>
        public virtual void StartOfflineDatabase(string offlineArgs)
        {
            LogMgr.Debug(typeof(ClientApplication).Name + ".StartOfflineDatabase()", true);
            LogMgr.Debug("Offline Arguments:" + offlineArgs, true);

            if (!CanOffline)
                return;
            LogMgr.Debug("Starte offline ...");
            GlobalUtils.ExecuteCommand(Path.Combine(RegEditUtils.GetInstallDir(), "cashDESKupdate.exe"), "-starta cashDeskSvr " + offlineArgs, false, true);
            IsOffline = true;
            System.Threading.Thread.Sleep(6000);
        }

        /// <summary>
        /// schließt die Datenbank des Offline-Servers
        /// </summary>
        public virtual void EndOfflineDatabase()
        {
        }

        #region Login, Changepassword
        /// <summary>
        /// Benutzer anmelden
        /// </summary>
        /// <param name="ShowInTaskBar">im Taskleisten anzeigen</param>
        /// <param name="onlyThis">Benutzer, nur dieser darf sich anmelden (null => alle).</param>
        /// <param name="rootAccept">ist eine Anmeldung mit root-Konto ok (bei null ist alles ok)</param>
        /// <param name="userName">Kassenname</param>
        /// <param name="pwd">Passwort</param>
        /// <param name="alarmCallback">Eventhandler, falls Anmeldung oft falsch (Spionageschutz)</param>
        /// <param name="maxTry">Maximale Anzahl infomeldungen.</param>
        /// <param name="cashStation">Kasse.</param>
        /// <returns></returns>
        public bool LoginUser(bool ShowInTaskBar, IProgramUser onlyThis, bool rootAccept, string userName, string pwd, fmLoginEventHandler alarmCallback, int maxTry, ICashStation cashStation)
        {
            IProgramUser user;

            if (userName != null && pwd != null && userName != string.Empty && pwd != string.Empty)
            {
                try
                {
                    LogMgr.Info("Anmeldedaten werden geprüft...");
                    user = GetRegistrationMgr().UserLogin(GUID, userName, GlobalUtils.GetEncryptedData(pwd, Application.IV));
                    if (onlyThis != null && onlyThis.Dbid != user.Dbid)
                    {
                        if (rootAccept && user.IsFlagExists(2))
                        {
                            LogMgr.Info("Administratoranmeldung");
                        }
                        else
                        {
                            throw new CashDeskException((int)AppError.USER_LOGIN_NOUSER, LanMgr.ErrorText((int)AppError.USER_LOGIN_NOUSER));
                        }
                    }
                    ((ClientApplication)App).User = user;
                    LogMgr.Info(String.Format("Benutzer {0} erfolgreich angemeldet.", ((ClientApplication)App).User.UserName));
                    return true;
                }
                catch (CashDeskException e)
                {
                    LogMgr.Error(e.Message);
                    MessageBox.Show(e.Message, LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception e)
                {
                    LogMgr.Error("Fehler beim Anmelden. " + e.Message);
                    MessageBox.Show(LanMgr.ErrorMessage((int)AppError.USER_LOGIN_UNEXPECTED, ""), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            else
            {
                fmLogin LoginWindows = new fmLogin((ClientApplication)App, onlyThis, rootAccept, cashStation);
                LoginWindows.InvalidMaxTry = maxTry;
                if (alarmCallback != null)
                    LoginWindows.InvalidLoginSerie += alarmCallback;
                LoginWindows.ShowInTaskbar = ShowInTaskBar;
                if (LoginWindows.ShowDialog() != DialogResult.OK)
                {
                    LogMgr.Info("Abbruch durch Benutzer.");
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// neuen Benutzer anlegen (Mandanten Server)
        /// </summary>
        /// <param name="ShowInTaskBar">im Taskleisten anzeigen</param>
        public bool CreateAccount(bool ShowInTaskBar)
        {
            fmCreateAccount createAccountWindow = new fmCreateAccount((ClientApplication)App);
            createAccountWindow.ShowInTaskbar = ShowInTaskBar;
            if (createAccountWindow.ShowDialog() != DialogResult.OK)
            {
                LogMgr.Info("Abbruch durch Benutzer.");
                return false;
            }
            LogMgr.Info(String.Format("Neuer Account für {0} wurde erstellt.", User.UserName));
            return true;
        }

        /// <summary>
        /// Passwort ändern (Mandanten Server)
        /// </summary>
        /// <param name="ShowInTaskBar">im Taskleisten anzeigen</param>
        public bool ChangePwd(bool ShowInTaskBar)
        {
            return false;
        }
        #endregion

        #endregion

        #region private Methoden

        /// <summary>
        /// wenn der cashDESK-Server auf einen anderen Rechner laufen soll (im Netzwerk)
        /// wird bei der 1. Installation vom Benutzer abgefragt, dass sein Servername eingagegeben wird
        /// dann wird ein evtl. vorhandener localhost-Offline-Server gestoppt (wird vom Offline-Server übernommen)
        /// 
        /// bei Start der Kasse wird dann bei jedem 2. Client überprüft, ob der Server online ist
        /// ansonsten werden die lokalen Offline-Daten (im Ziel-Nutzer-Ordner) geprüft
        /// und der lokale Offline-Server gestartet, wenn er nicht existiert.
        /// </summary>
        private void CheckRemoteServer()
        {
            LogMgr.Debug(typeof(ClientApplication).Name + ".CheckRemoteServer()", true);

            if (RegEditUtils.GetInstallFlag() == 0 || SysMgr.IsInstall(SysMgr.Installation.Server))
            {
                LogMgr.Info(String.Format("cashDESK Server: {0}", AppSettings.RemoteServer));
                return;
            }
            bool ServerOffline = false;
            try
            {
                ServerOffline = GetRegistrationMgr().IsRunOffline();
            }
            catch
            {
                ServerOffline = true;
            }
            if (ServerOffline)
            {
                StartScreenDlg.CloseScreen();
                LogMgr.Warn("Keine online Servereinstellungen gefunden...");
                fmSourceDB OfflineWindows = new fmSourceDB(this);
                if (OfflineWindows.ShowDialog() == DialogResult.OK)
                {
                    StartScreenDlg.ShowScreen(false, LanMgr.Text(LanMgr.Section.Info, 3));
                    if (OfflineWindows.Server == fmSourceDB.StartServer.Offline)
                    {
                        StartOfflineDatabase("/offline");
                    }
                    else if (OfflineWindows.Server == fmSourceDB.StartServer.NewOffline)
                    {
                        string dest = Path.GetDirectoryName(AppSettings.IniFileName);
                        FileUtils.CopyFileToDest(Path.GetDirectoryName(OfflineWindows.InputText), Path.GetFileName(OfflineWindows.InputText), dest);
                        string args = String.Format("/offline /\"{0}\"", Path.Combine(dest, Path.GetFileName(OfflineWindows.InputText)));
                        StartOfflineDatabase(args);
                    }
                    else if (!AppSettings.RemoteServer.Equals(OfflineWindows.InputText))
                    {
                        AppSettings.RemoteServer = OfflineWindows.InputText;
                        AppSettings.Save();
                        LogMgr.Warn(String.Format("Neue Servereinstellungen '{0}' übernommen.", AppSettings.RemoteServer));
                    }
                }
                else
                {
                    Environment.Exit((int)AppError.UNEXPECTED_ERROR);
                    return;
                }
            }
            LogMgr.Info(String.Format("cashDESK Server: {0}", AppSettings.RemoteServer));
        }

        /// <summary>
        /// Kanal des Clients: Port 0 nimmt die Rückrufe des Servers an; Binärformatierer wie der Server.
        /// Läuft der Server auf diesem Rechner, gehen die Rückrufe über den gleichen Namen zurück.
        /// </summary>
        private void RegisterChannel()
        {
            if (ChannelServices.GetChannel("ClientChannel") != null)
                return;
            IDictionary props = new Hashtable();
            props["name"] = "ClientChannel";
            props["port"] = 0;
            string server = AppSettings.RemoteServer;
            if (server.Equals("localhost", StringComparison.OrdinalIgnoreCase) || server.StartsWith("127."))
                props["machineName"] = server;
            ChannelServices.RegisterChannel(new HttpChannel(props,
                new BinaryClientFormatterSinkProvider { Next = new ResponseBufferingSinkProvider() },
                new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full }), false);
        }

        /// <summary>
        /// ClientInfo mit den Daten des Clients initialisieren und auf der Konsole anzeigen (bei Debugmodus).
        /// </summary>
        private void InitClientInfo()
        {
            LogMgr.Debug(typeof(ClientApplication).Name + ".InitClientInfo()", true);

            ClientInfo = new ClientInfo();
            ClientInfo.application = Application.GetAppName(ID);
            ClientInfo.hostname = Dns.GetHostName();
            ClientInfo.ip = "";

            IPAddress[] all_ip = Dns.GetHostAddresses(ClientInfo.hostname);
            for (int i = 0; i < all_ip.Length; i++)
            {
                if (!all_ip[i].IsIPv6LinkLocal)
                {
                    ClientInfo.ip = all_ip[i].ToString();
                    break;
                }
            }
            if (ClientInfo.ip == String.Empty && all_ip.Length > 0)
                ClientInfo.ip = all_ip[0].ToString();

            ClientInfo.cultureInfo = CultureInfo.CurrentCulture;
            ClientInfo.version = Application.VERSION_INT;

            LogMgr.Debug(ClientInfo.ToString(), true);
        }

        /// <summary>
        /// Anzeige, dass Funktion nicht funktioniert.
        /// </summary>
        /// <param name="fNo">Nr. der Funktion.</param>
        public void ShowFunctionNotAllowed(int fNo)
        {
            MessageBox.Show(LanMgr.ErrorMessage((int)AppError.FUNCTION_NOT_ALLOWD, fNo) + " " + LanMgr.Text(LanMgr.Section.Info, 78), LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Anzeige, dass Neustart erforderlich ist
        /// </summary>
        public void ShowRestartServerMsg()
        {
            MessageBox.Show(LanMgr.Text(LanMgr.Section.Info, 55), LanMgr.Text(LanMgr.Section.Title, 1), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}

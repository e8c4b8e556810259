/*
 * Runs the back-office main window. The constructor refuses to start a second instance, creates
 * the application object, builds the controls and resolves the server name for the status bar.
 * Load then restores the window bounds, checks licences, logs a user in or runs first-start setup,
 * applies rights and shows the overview workspace. SelectedControl is the only path for swapping
 * workspaces in paMain: it disposes the previous control and creates the next one behind a wait
 * screen. Menu items, toolbar buttons and touch-menu items share handlers, and CheckFunctions
 * enables them together from the user's rights and licences; a one-second timer, started only
 * after login, polls connection, alarms and messages.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using cashDESKi;
using cashDESKi.QUAVEFEN;
using cashDESKi.forms;
using cashDESKi.test;
using cashDESKi.Client;
using cashDESKlan;
using System.Net;
using System.Drawing.Drawing2D;
using brameTix.ctrlSettings;

namespace brameTix
{
    public partial class fmAdminMain : Form
    {
        /// <summary>
        /// Assigned to this instance as the very first step of the constructor, before anything
        /// that can fail, so other code can reach the main window through the class.
        /// </summary>
        public static fmAdminMain fmMain;
        /// <summary>
        /// Picturelist für Toolbar
        /// </summary>
        private enum ToolBarImageIndex
        {
            /// <summary>
            /// Values are positions in tbImageList and are cast to int for the lookup, so their
            /// order has to match the order of images in that list; reordering either side shows
            /// the wrong status icon.
            /// </summary>
            ALARM_RED = 0,      // Alarmgefahr
            DB_ONLINE = 1,      // Online
            DB_OFFLINE = 2,     // Offline
            NEW_MESSAGE = 3,    // neue Nachricht
            MESSAGE = 4,        // Nachricht
        };
        /// <summary>
        /// Steuerelement auf WorkSpace
        /// </summary>
        private enum ControlID
        {
            /// <summary>
            /// NoneControl has no hosted control behind it: the getter returns it when nothing or
            /// an unknown type is hosted, and assigning it disposes the current workspace without
            /// creating a new one, as logout does.
            /// </summary>
            MainControl = 0,    // Auflistungsfenster 
            CustomerControl = 1,// Kundenansicht
            LogbookControl = 2, // Logbook
            StatisticControl = 3,// Statistik
            SettingsControl = 4,// Einstellungen
            DebugControl = 5,   // Debug
            NoneControl = 6,    // PlatzhalterFenster
        };               

        /// <summary>
        /// brameTix - Applikation
        /// </summary>
        public BrameTixApplication App { get; private set; }
        /// <summary>
        /// akt. editiertes WorkZone-Fenster
        /// </summary>
        private UserControl selectedCtrl = null;
        /// <summary>
        /// Gibt welches Workspace ausgewählt ist
        /// </summary>
        private ControlID SelectedControl
        {
            // No ID is stored; the value is derived each time from the run-time type of
            // selectedCtrl, so it always matches what is actually hosted in paMain.
            get
            {
                if (selectedCtrl is MainControl)
                {
                    return ControlID.MainControl;
                }
                else if (selectedCtrl is MainCustomerControl)
                {
                    return ControlID.CustomerControl;
                }
                else if (selectedCtrl is LogbookControl)
                {
                    return ControlID.LogbookControl;
                }
                else if (selectedCtrl is StatisticControl)
                {
                    return ControlID.StatisticControl;
                }
                else if (selectedCtrl is SettingsControl)
                {
                    return ControlID.SettingsControl;
                }
                else if (selectedCtrl is DebugControl)
                {
                    return ControlID.DebugControl;
                }

                // Reached when selectedCtrl is null, for example after logout assigned
                // NoneControl, which makes the help handler fall back to its default topic.
                return ControlID.NoneControl;
            }
            set
            {
                // Every assignment rebuilds the workspace, even when the same ID is assigned
                // again, so choosing the overview twice gives a fresh MainControl instance each
                // time.
                try
                {
                    // Fortschrittsanzeige starten
                    WaitScreenDlg.ShowScreen(false, LanMgr.Text(LanMgr.Section.WaitScreen, 1),
                                                        LanMgr.Text(LanMgr.Section.WaitScreen, 2));

                    // paMain Layout deaktivieren
                    paMain.SuspendLayout();

                    // letztes Fenster entfernen
                    if (selectedCtrl != null)
                    {
                        // Disposing the old control also removes it from paMain's Controls, so
                        // only one workspace is ever docked there; the field is cleared right
                        // after so a failure while building the next control leaves no disposed
                        // control referenced.
                        selectedCtrl.Dispose();
                    }
                    selectedCtrl = null;

                    // neues Fenster einbetten
                    switch (value)
                    {
                        // Overview and customer depot are created hidden and made visible only in
                        // the finally block, once docking and layout are in place; the other
                        // workspaces are added visible.
                        case ControlID.MainControl:
                            MainControl mc = new MainControl();
                            mc.Visible = false; // verhindern das die Styles geladen werden
                            mc.SuspendLayout();
                            // Parent is set before Dock so Fill docking is computed against
                            // paMain; with layout suspended on both the new control and paMain,
                            // positioning happens once when layout resumes.
                            mc.Parent = paMain;
                            mc.Dock = DockStyle.Fill;
                            selectedCtrl = mc;
                            break;

                        case ControlID.CustomerControl:
                            MainCustomerControl cc = new MainCustomerControl();
                            cc.Visible = false; // verhindern das die Styles geladen werden
                            cc.SuspendLayout();
                            cc.Parent = paMain;
                            cc.Dock = DockStyle.Fill;
                            selectedCtrl = cc;
                            break;

                        case ControlID.LogbookControl:
                            LogbookControl lc = new LogbookControl();
                            lc.SuspendLayout();
                            lc.Parent = paMain;
                            lc.Dock = DockStyle.Fill;
                            selectedCtrl = lc;
                            break;

                        case ControlID.StatisticControl:
                            StatisticControl sc = new StatisticControl();
                            sc.SuspendLayout();
                            sc.Parent = paMain;
                            sc.Dock = DockStyle.Fill;
                            selectedCtrl = sc;
                            break;

                        case ControlID.SettingsControl:
                            SettingsControl stc = new SettingsControl();
                            stc.SuspendLayout();
                            stc.Parent = paMain;
                            stc.Dock = DockStyle.Fill;
                            selectedCtrl = stc;
                            break;

                        case ControlID.DebugControl:
                            DebugControl dc = new DebugControl();
                            dc.SuspendLayout();
                            dc.Parent = paMain;
                            dc.Dock = DockStyle.Fill;
                            selectedCtrl = dc;
                            break;
                    }
                }
                finally
                {
                    // Runs even if a workspace constructor throws: a control that reached
                    // selectedCtrl is shown and resumed, paMain's layout is always resumed and the
                    // wait screen always closed, so a failed switch does not leave the window
                    // frozen behind the progress screen; the exception still propagates to the
                    // caller.
                    if (selectedCtrl != null)
                    {
                        selectedCtrl.Visible = true;
                        selectedCtrl.ResumeLayout();
                    }

                    // Layout aktivieren
                    paMain.ResumeLayout();

                    // Fortschrittsanzeige beenden
                    WaitScreenDlg.CloseScreen();
                }
            }
        }
        /// <summary>
        /// akt. adresse oder name der Datenbank
        /// </summary>
        public string serverName = "localhost";

        /// <summary>
        /// Standardkonstructor mit Aufruf des Sprachdesigners
        /// </summary>
        public fmAdminMain()
        {
            fmMain = this;
            try
            {
                // The start screen stays up during all of construction and is closed in the
                // finally block on both success and failure.
                cashDESKi.forms.StartScreenDlg.ShowScreen(false, "");

                // überprüfen ob Anwendung schon gestartet ist
                if (Process.GetProcessesByName(
                    Process
                        .GetCurrentProcess()
                        .ProcessName)
                        .Length > 1 ||
                    // unter Mono heißt das andere brameTix "mono": seine Befehlszeile nennt die exe,
                    // seine geladenen Dateien (maps) zeigen, ob es dieselbe exe dieser Installation ist
                    Array.FindAll(Process.GetProcesses(), p => File.Exists("/proc/" + p.Id + "/cmdline") &&
                        File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(Path.GetFileName(typeof(fmAdminMain).Assembly.Location)) &&
                        File.ReadAllText("/proc/" + p.Id + "/maps").Contains(typeof(fmAdminMain).Assembly.Location))
                        .Length > 1)
                {
                    // The process list includes this process, so a count above one means another
                    // instance with the same process name (or, under Mono, the same exe of this
                    // install) is running; one earlier instance gives a count of two, and
                    // startup ends through the catch block below with the localized message.
                    throw new CashDeskException(LanMgr.Text(LanMgr.Section.Info, 94));
                }

                // Created only after the single-instance check, so a second start never builds its
                // own application object.
                App = new BrameTixApplication();

                StartScreenDlg.InfoText = LanMgr.Text(LanMgr.Section.Info, 1);
                LogMgr.Info("Daten werden geladen...");

                // Anzeigesystem starten
                SysMgr.CreateInstance();

                // Designer controls exist only from here on; every line below that touches mSave,
                // menus or the header depends on this call having run.
                InitializeComponent();  // Sprachdesigner aufrufen

                mSave.Enabled = false;  // zurzeit deaktiviert
                // Starts from the configured server setting; the value chosen below is what
                // CheckConnection later writes into the status bar.
                serverName = App.AppSettings.RemoteServer;

                if (!serverName.Equals(Dns.GetHostName()) &&
                    !serverName.Equals("localhost") &&
                    !serverName.Equals("127.0.0.1"))
                {
                    // v1.0.0.11 serverName wird bei localhost Verbindung nicht ausgelesen
                    IPAddress[] addresslist = Dns.GetHostAddresses(App.AppSettings.RemoteServer);
                    // The first address that is not IPv6 link-local wins, so a list holding a
                    // link-local IPv6 address followed by an IPv4 address yields the IPv4 one; if
                    // every address is link-local, serverName keeps the configured name. A failed
                    // lookup throws and ends startup through the catch block.
                    for (int i = 0; i < addresslist.Length; i++)
                    {
                        if (addresslist[i].IsIPv6LinkLocal == false)
                        {
                            serverName = addresslist[i].ToString();
                            break;
                        }
                    }
                }
                else
                {
                    serverName = "localhost";
                }

                // RWT
                CheckMenuAndToolBar();
                // Both calls read App settings and the designer controls, so they must stay after
                // App is created and InitializeComponent has run.
                SetText();
            }
            catch (Exception ex)
            {
                // Any startup failure, including the second-instance check, is logged, shown with
                // its message and ends the process with exit code -1, so the form is never
                // displayed.
                LogMgr.Error("Anwendung kann nicht gestartet werden.", ex);
                MessageBox.Show(ex.Message, LanMgr.Text(LanMgr.Section.Title, 3), 
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                // v1.0.0.11 manchmal bleibt Anwendung immer noch als Ghost - Anwendung zurück
                Environment.Exit(-1);
            }
            finally
            {
                StartScreenDlg.CloseScreen();
            }
        }
 
        /// <summary>
        /// überträgt die gespeicherten Daten und sorgt für ein brauchbares Design
        /// </summary>
        private void fmAdminMain_Load(object sender, EventArgs e)
        {
            // Load runs only after the constructor has finished, so App is always set here.
            LogMgr.Debug(typeof(fmAdminMain).Name + ".fmAdminMain_Load()");

            // überträgt die gespeicherten Fensterdaten
            SetBounds(App.AppSettingsEx.LocationX, App.AppSettingsEx.LocationY,
                      App.AppSettingsEx.Width, App.AppSettingsEx.Height);
            // wenn das Fenster davor maximiert wurde
            if (App.AppSettingsEx.WindowMax)
            {
                // Bounds are restored first and maximizing comes after, so the saved normal size
                // is what the window returns to when it is un-maximized.
                WindowState = FormWindowState.Maximized;
            }

            LogMgr.Info("Lizenz wird geprüft...");
            // Check paust registration licenses again, if user change files. Normally the Regmgr recheck itself.
            App.GetLicenseMgr().LoadAll();
            if (!App.GetLicenseMgr().IsValid(cashDESKi.ILicenseConst.LID.REG_FULL)
              && !App.GetLicenseMgr().IsValid(cashDESKi.ILicenseConst.LID.REG_DEMO))
            {
                // Neither the full nor the demo licence is valid; CheckFunctions later reads this
                // flag to switch off backup and offline functions and to hide the module
                // assistant.
                App.IsLicExists = false;
                // testlizenz wurde schon registriert?
                int days = App.GetLicenseMgr().getOutOfTestDay();
                // A positive day count means the test period is still running; the warning dialog
                // appears only in the last nine days, so 9 days shows it and 10 days only writes
                // the log entry.
                if (days > 0)
                {
                    LogMgr.Info(string.Format("Testlizenz ist noch {0} Tag(e) aktiv.", days));
                    if (days < 10)
                    {
                        MessageBox.Show(string.Format(LanMgr.Text(LanMgr.Section.Info, 32), days),
                            LanMgr.Text(LanMgr.Section.Title, 2), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // No valid licence and no test days left: the user has to add a licence in
                    // this dialog, otherwise the process ends with exit code 112002 before any
                    // login happens.
                    cashDESKi.Client.fmAddLicense addLic = new cashDESKi.Client.fmAddLicense(App);
                    if (addLic.ShowDialog() != DialogResult.OK)
                    {
                        LogMgr.Error("Keine gültige cashDESK Lizenz gefunden.");
                        Environment.Exit(112002);
                        Close();
                        return;
                    }
                }
            }
            else
            {
                LogMgr.Info("Gültige Lizenz gefunden.");
                App.IsLicExists = true;
            }

            App.GetObjectMgr().ResetProgramUserList();
            App.GetObjectMgr().GetProgramUserList();
            // The count is taken after the user list was reset and requested again. Zero users
            // means an unset-up database: without a test database name the start wizard must end
            // with OK, with one a global admin account is created; either failure ends the process
            // with exit code 111000.
            if (App.GetObjectMgr().GetProgramUserList().Count == 0)
            {
                // erster Start der Datenbank?
                if (String.IsNullOrEmpty(App.AppSettingsEx.TestDB))
                {
                    LogMgr.Info("Erststart. Keine Benutzer gefunden.");
                    // Erststart-Assistenten aufrufen
                    StartAssistent st = new StartAssistent();
                    if (st.ShowDialog() != DialogResult.OK)
                    {
                        Environment.Exit(111000);
                        Close();
                        return;
                    }
                }
                else
                {
                    // globaler Admin Benutzer simulieren
                    if (!App.CreateAccount(true))
                    {
                        Environment.Exit(111000);
                        Close();
                        return;
                    }
                }
            }
            else
            {
                // überprüft ob die Anwendung von der cashDESK-Anwendung mit 
                // Benutzernamen und Passwort aufgerufen wird            
                String[] args = Environment.GetCommandLineArgs();
                // Credentials stay empty unless one of the two sources below fills them, and
                // LoginUser receives whatever is left here.
                string s_UserName = "";
                string s_Password = "";
                // args[0] is the program path, so a call such as program -u user1 pw1 gives four
                // entries and takes name and password from positions 2 and 3; any other first
                // argument is ignored.
                if (args.Length >= 4 && args[1].Equals("-u"))
                {
                    s_UserName = args[2];
                    s_Password = args[3];
                }
                else
                {
                    // Automatic root login happens only when not.logon is on and
                    // logon.easy.createpwd is off; the stored root password is decrypted with the
                    // application IV before it is handed to LoginUser.
                    if (App.GetObjectMgr().GetSettingsList().GetBoolValue("not.logon", false)
                        && !App.GetObjectMgr().GetSettingsList().GetBoolValue("logon.easy.createpwd", false))
                    {   // logon automatisch mit Root-Anwender
                        IProgramUser root = App.GetObjectMgr().GetProgramUserList().GetRoot();
                        s_UserName = root.UserName;
                        s_Password = GlobalUtils.GetDecryptedData(root.Password, cashDESKi.Application.IV);
                    }
                }

                // A false result ends the process with exit code 111000 and the rest of Load is
                // skipped.
                if (!App.LoginUser(true, null, false, s_UserName, s_Password, null, 0, null))
                {
                    Environment.Exit(111000);
                    Close();
                    return;
                }
                SetUserInfotext();
            }
            LogMgr.Info("Funktionsrechte werden geprüft.");
            // Has to follow login because it reads App.User; a user without right 10100 ends the
            // process inside this call.
            CheckFunctions();

            // A named test database is loaded after rights are applied and before the first
            // workspace is built.
            CheckTestDB();

            // The first workspace is created only after login, rights and test database are
            // settled, so MainControl is built against the final state.
            SelectedControl = ControlID.MainControl;

            // starte Refreshtimer erst nach CheckTestDB
            timer.Enabled = true;
        }

        /// <summary>
        /// Funktion speichert die Fenster- und Benutzereinstellungen
        /// </summary>
        private void fmAdminMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            LogMgr.Debug(typeof(fmAdminMain).Name+ ".fmAdminMain_FormClosed()");

            // The maximized flag is always recorded, but position and size are taken only from the
            // normal state, so closing while maximized or minimized keeps the last normal bounds
            // in the settings.
            App.AppSettingsEx.WindowMax = (WindowState == FormWindowState.Maximized);
            if (!App.AppSettingsEx.WindowMax && WindowState != FormWindowState.Minimized)
            {
                App.AppSettingsEx.LocationX = Location.X;
                App.AppSettingsEx.LocationY = Location.Y;
                App.AppSettingsEx.Width = Width;
                App.AppSettingsEx.Height = Height;
                App.AppSettingsEx.WindowMax = false;
                App.AppSettingsEx.Save();
            }
            App.Disconnect();
            // Runs in every window state; Application.Exit then ends the message loop, so closing
            // this form ends the program.
            App.ResetAllObj();
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Funktion setzt alle Texte
        /// </summary>
        public void SetText()
        {
 	        // Refreshes the title first, then loads every menu, toolbar and touch-menu text from
 	        // LanMgr, so calling it again after a language change relabels the whole window.
 	        SetUserInfotext();

            mFile.Text = LanMgr.Text(LanMgr.Section.Menu, 1);             // Datei
            mSave.Text = LanMgr.Text(LanMgr.Section.Menu, 6);             // &Sicherung
            mOffline.Text = LanMgr.Text(LanMgr.Section.Menu, 112);        // Offline Betrieb
            mOfflineDataCreate.Text = LanMgr.Text(LanMgr.Section.Menu, 20);   // Daten erstellen
            mOfflineDataSave.Text = LanMgr.Text(LanMgr.Section.Menu, 21);     // Verkaufsdaten auslesen
            mImport.Text = LanMgr.Text(LanMgr.Section.Menu, 7);           // Import
            mImportEmployee.Text = LanMgr.Text(LanMgr.Section.Menu, 8);   // &Mitarbeiter
            mImportGroup.Text = LanMgr.Text(LanMgr.Section.Menu, 9);      // Produkt&gruppen
            mImportProduct.Text = LanMgr.Text(LanMgr.Section.Menu, 10);   // &Produkte
            mExport.Text = LanMgr.Text(LanMgr.Section.Menu, 11);          // &Export
            mExportEmployee.Text = LanMgr.Text(LanMgr.Section.Menu, 12);  // &Mitarbeiter
            mExportGroup.Text = LanMgr.Text(LanMgr.Section.Menu, 13);     // Produkt&gruppen
            mExportProduct.Text = LanMgr.Text(LanMgr.Section.Menu, 14);   // &Produkte
            mExportSales.Text = LanMgr.Text(LanMgr.Section.Menu, 15);     // &Umsatz
            mLogout.Text = LanMgr.Text(LanMgr.Section.Menu, 16);          // &Abmelden
            mClose.Text = LanMgr.Text(LanMgr.Section.Menu, 17);           // &Beenden
            mRestart.Text = LanMgr.Text(LanMgr.Section.Menu, 18);         // #Server neustarten#

            mView.Text = LanMgr.Text(LanMgr.Section.Menu, 2);             // &Ansicht
            mViewView.Text = LanMgr.Text(LanMgr.Section.Menu, 30);        // Übersicht
            mStatistic.Text = LanMgr.Text(LanMgr.Section.Menu, 31);       // &Statistik
            mLogbook.Text = LanMgr.Text(LanMgr.Section.Menu, 32);         // &Logbücher
            mCustomer.Text = LanMgr.Text(LanMgr.Section.Menu, 33);        // &Kundendepot
            mSettings.Text = LanMgr.Text(LanMgr.Section.Menu, 34);        // &Einstellungen

            mManagement.Text = LanMgr.Text(LanMgr.Section.Menu, 3);       // &Verwaltung
            mUserRights.Text = LanMgr.Text(LanMgr.Section.Menu, 40);      // &Benutzergruppen
            mPriceChange.Text = LanMgr.Text(LanMgr.Section.Menu, 42);     // &Preisänderung
            mCompany.Text = LanMgr.Text(LanMgr.Section.Menu, 44);         // &Filialen
            mTax.Text = LanMgr.Text(LanMgr.Section.Menu, 51);             // #Steuersätze#
            mUnits.Text = LanMgr.Text(LanMgr.Section.Menu, 52);           // #Maßeinheiten#
            mEmployee.Text = LanMgr.Text(LanMgr.Section.Menu, 46);        // &Mitarbeiter
            mGroup.Text = LanMgr.Text(LanMgr.Section.Menu, 47);           // Produkt&gruppen
            mProduct.Text = LanMgr.Text(LanMgr.Section.Menu, 48);         // &Produkte
            mPawn.Text = LanMgr.Text(LanMgr.Section.Menu, 49);            // &Pfand
            mVoucher.Text = LanMgr.Text(LanMgr.Section.Menu, 50);         // #Gutscheine#
            mDiscount.Text = LanMgr.Text(LanMgr.Section.Menu, 43);        // #Nachlässe / Rabatte#
            mHappyHour.Text = LanMgr.Text(LanMgr.Section.Menu, 55);       // #Happy Hour#
            mSpecial.Text = LanMgr.Text(LanMgr.Section.Menu, 54);         // #Angebote#
            mSignature.Text = LanMgr.Text(LanMgr.Section.Label, 179);     // #Signaturen#
            mInvoice.Text = LanMgr.Text(LanMgr.Section.Label, 257);       // #Rechnungen#
            mChangePassword.Text = LanMgr.Text(LanMgr.Section.Title, 8);   // Passwort ändern

            mExtras.Text = LanMgr.Text(LanMgr.Section.Menu, 4);           // &Extras
            mRegistration.Text = LanMgr.Text(LanMgr.Section.Menu, 61);    // &Produktregistrierung
            mLicense.Text = LanMgr.Text(LanMgr.Section.Menu, 60);         // &Lizenzen
            mUpdate.Text = LanMgr.Text(LanMgr.Section.Menu, 62);          // &Produktupdate
            mModulAssistent.Text = LanMgr.Text(LanMgr.Section.Menu, 63);  // #Modul-Assistent#

            mAdd.Text = LanMgr.Text(LanMgr.Section.Menu, 5);              // Zusätze

            mHelp.Text = LanMgr.Text(LanMgr.Section.Menu, 70);            // &Hilfe
            mAbout.Text = LanMgr.Text(LanMgr.Section.Menu, 71);           // &Über

            bnTouchMenu.Text = LanMgr.Text(LanMgr.Section.ToolBar, 43);     // #Arbeitsbereich wechseln#

            // TOOLBAR
            tbCashDesk.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 1);    // #Kassenanwendung#
            // Touch-menu items copy texts already loaded into the matching menu or toolbar item,
            // so each copy has to stay below the line that loads its source; moving it above would
            // copy the previous text.
            miCashDesk.Text = tbCashDesk.ToolTipText;
            miOffline.Text = mOffline.Text;
            miOfflineDataCreate.Text = mOfflineDataCreate.Text;
            miOfflineDataSave.Text = mOfflineDataSave.Text;

            miSummary.Text = LanMgr.Text(LanMgr.Section.ToolBar, 3);            // Ansicht
            tbView.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 10);       // #Übersicht#
            miView.Text = tbView.ToolTipText;                   
            tbCustomDepot.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 17);// #Depot#
            miDepot.Text = tbCustomDepot.ToolTipText;           
            tbLogbook.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 12);    // #Logbücher#
            miLogbook.Text = tbLogbook.ToolTipText;
            tbStatistic.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 11);  // #Statistiken#
            miStatistic.Text = tbStatistic.ToolTipText;

            miManagement.Text = LanMgr.Text(LanMgr.Section.ToolBar, 4);         // #Verwaltung#
            tbUserRights.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 13); // #Benutzerrechte#
            miUserRights.Text = tbUserRights.ToolTipText;       
            tbPriceChange.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 15);// #Preisänderung#
            miPriceChange.Text = tbPriceChange.ToolTipText;     
            tbDiscount.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 16);   // #Nachlässe#
            miDiscount.Text = tbDiscount.ToolTipText;           
            tbVoucher.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 18);     // #Gutscheine#
            miVoucher.Text = tbVoucher.ToolTipText;
            // tbSpecial takes the text loaded into mSpecial above instead of a toolbar entry of
            // its own.
            tbSpecial.ToolTipText = mSpecial.Text;
            miSpecial.Text = tbSpecial.ToolTipText;            
            miHappyHour.Text = mHappyHour.Text;
            miTax.Text = mTax.Text;
            miPawn.Text = mPawn.Text;
            miUnits.Text = mUnits.Text;
            miSignature.Text = mSignature.Text;
            miInvoice.Text = mInvoice.Text;
            miChangePassword.Text = mChangePassword.Text;

            miExtras.Text = mExtras.Text;                   
            miLicense.Text = mLicense.Text;       
            miRegistration.Text = mRegistration.Text;       
            miUpdate.Text = mUpdate.Text; 
            // The chained assignment runs right to left: mModulAssistent's text goes to the touch
            // item, and that same value becomes the toolbar tooltip.
            tbModulAssistent.ToolTipText = miModulAssistent.Text = mModulAssistent.Text;

            miSaves.Text = LanMgr.Text(LanMgr.Section.ToolBar, 6);              // &Sicherung
            miRestart.Text = LanMgr.Text(LanMgr.Section.Menu, 18); ;          // #Server neustarten#
            tbDebug.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 7);       // #Debug#
            miDebug.Text = tbDebug.ToolTipText;
            tbSettings.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 8);    // #Einstellungen#
            miSettings.Text = tbSettings.ToolTipText;
            tbInfo.ToolTipText = LanMgr.Text(LanMgr.Section.ToolBar, 9);        // #Info#
            miInfo.Text = tbInfo.ToolTipText;
            miHelp.Text = mHelp.Text;
        }

        /// <summary>
        /// setzt alle Texte neu eines speziellen Steuerelementes
        /// </summary>
        public void SetControlText()
        {
            // Only the settings workspace is relabelled; other workspaces keep their texts until
            // they are rebuilt through SelectedControl.
            if (selectedCtrl is SettingsControl)
            {
                ((SettingsControl)selectedCtrl).SetText();
            }
        }
    
        /// <summary>
        /// update text user
        /// </summary>
        public void SetUserInfotext()
        {
            // In touch mode the window title is cleared and the same information goes into the
            // header, which is visible only in that mode; otherwise both parts are joined into the
            // title bar. A null user, as after logout, shows an empty name.
            if (App.AppSettingsEx.UseTouch)
            {
                Text = "";                
                header.Caption = LanMgr.Text(LanMgr.Section.Title, 11);
                header.Description = string.Format(LanMgr.Text(LanMgr.Section.Info, 43),
                                       (App.User != null) ? App.User.UserName : "");
            }
            else
            {
                Text = LanMgr.Text(LanMgr.Section.Title, 11) + " - " + 
                                string.Format(LanMgr.Text(LanMgr.Section.Info, 43), (App.User != null) ? App.User.UserName : "");
                
            }
        }
        #region Button-Events

        /// <summary>
        /// HilfeButton
        /// </summary>
        private void formHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help topic follows the hosted workspace; the overview supplies its own topic
            // through GetHelpID, and any other state, including no workspace, opens the default
            // topic.
            if (SelectedControl == ControlID.CustomerControl)           // Kundendepot
            {
                Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "410");
            }
            else if (SelectedControl == ControlID.LogbookControl)       // Loggbuch
            {
                Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "870");
            }
            else if (SelectedControl == ControlID.SettingsControl)      // Einstellungen
            {
                Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "830");
            }
            else if (SelectedControl == ControlID.StatisticControl)     // Statistik
            {
                Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "490");
            }
            else if (SelectedControl == ControlID.MainControl)
            {
                MainControl mc = (MainControl)selectedCtrl;
                Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, mc.GetHelpID);
            }
            else // alle Default abfragen
            {
                Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "360");
            }
        }

        private void bnHelp_Click(object sender, EventArgs e)
        {
            // Passes nulls, which formHelpRequested never reads, so this button and the touch-menu
            // help item get the same workspace-dependent topic as the F1 key.
            formHelpRequested(null, null);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the checks run because each one can show a modal message
            // box, and a message box keeps processing messages, which would let further ticks
            // start the same checks again before the first round had finished.
            timer.Enabled = false;
            CheckConnection();
            // a check that lost the connection has closed the window: no further check's message box
            // may take the end of the application (Application.Exit in FormClosed) for itself
            if (IsDisposed)
                return;
            CheckAlarm();
            if (IsDisposed)
                return;
            CheckMessages();
            timer.Enabled = !IsDisposed;
        }

        /// <summary>
        /// Sends the restart request with this application's GUID; CheckFunctions enables the item
        /// only for right 10106.
        /// </summary>
        private void restartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            App.GetObjectMgr().GetDBSaveList().Restart(App.GUID);
        }

        /// <summary>
        /// The alarm log opens only for right 10306 or 10305; without either the click does
        /// nothing.
        /// </summary>
        private void sbAlarm_Click(object sender, EventArgs e)
        {
            // nur Benutzer und Administratoren
            if (App.User.IsFunctionAllowed(10306) || App.User.IsFunctionAllowed(10305))
            {
                AlarmLogDlg dlg = new AlarmLogDlg();
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern for the message log, with right 10307 or 10305.
        /// </summary>
        private void sbMessage_Click(object sender, EventArgs e)
        {
            // nur Benutzer und Administratoren
            if (App.User.IsFunctionAllowed(10307) || App.User.IsFunctionAllowed(10305))
            {
                MsgLogDlg dlg = new MsgLogDlg();
                dlg.ShowDialog();
            }
        }

        #region MenuToolStrip ClickEvents

        private void mSaves_Click(object sender, EventArgs e)
        {
            DBSaveDlg dlg = new DBSaveDlg(null);
            dlg.ShowDialog();
        }

        private void mOfflineDataCreate_Click(object sender, EventArgs e)
        {
            // The default file name holds the current time as day, month, year, hours, minutes and
            // seconds with no separators, so exports made at different seconds get different
            // names.
            SaveFileDialog dlg = new SaveFileDialog();

            dlg.FileName = string.Format("save_{0:ddMMyyyyHHmmss}.cdb", System.DateTime.Now);
            dlg.Filter = "cashDESK Files (*.cdb)|*.cdb";

            // Cancelling the file dialog returns before the wait screen is shown.
            if (dlg.ShowDialog() != DialogResult.OK) return;

            try
            {
                WaitScreenDlg.ShowScreen(true, LanMgr.Text(LanMgr.Section.WaitScreen, 3), 
                                                LanMgr.Text(LanMgr.Section.WaitScreen, 2));
                App.GetObjectMgr().GetDBSaveList().SaveAs(App.GUID, dlg.FileName);

                WaitScreenDlg.CloseScreen();

                MessageBox.Show(LanMgr.Text(LanMgr.Section.Info, 168),
                    LanMgr.Text(LanMgr.Section.Title, 1), MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                WaitScreenDlg.CloseScreen();
                LogMgr.Error("Daten für offline Betrieb können nicht erstellt werden.", ex);
                MessageBox.Show(ex.Message,
                    LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mOfflineDataSave_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "cashDESK Files (*.cdb)|*.cdb";

            if (dlg.ShowDialog() != DialogResult.OK) return;

            // The chosen file path is handed to DBChangesDlg, which is shown modally.
            DBChangesDlg chgDlg = new DBChangesDlg(dlg.FileName);
            chgDlg.ShowDialog();
        }

        private void mImportEmployee_Click(object sender, EventArgs e)
        {
            QUAVEFEN.ShowDevelopmentInfo("Mitarbeiter importieren");
        }

        private void mImportGroup_Click(object sender, EventArgs e)
        {
            QUAVEFEN.ShowDevelopmentInfo("Produktgruppen importieren");
        }

        private void mImportProduct_Click(object sender, EventArgs e)
        {
            QUAVEFEN.ShowDevelopmentInfo("Produkte importieren");
        }

        private void mExportEmployee_Click(object sender, EventArgs e)
        {
            QUAVEFEN.ShowDevelopmentInfo("Mitarbeiter exportieren");
        }

        private void mExportGroup_Click(object sender, EventArgs e)
        {
            QUAVEFEN.ShowDevelopmentInfo("Produktgruppen exportieren");
        }

        private void mExportProduct_Click(object sender, EventArgs e)
        {
            QUAVEFEN.ShowDevelopmentInfo("Produkte exportieren");
        }

        private void mExportSales_Click(object sender, EventArgs e)
        {
            QUAVEFEN.ShowDevelopmentInfo("Umsatzdaten exportieren");
        }

        private void mLogout_Click(object sender, EventArgs e)
        {
            try
            {                
                // Polling stays off for as long as no user is logged in and is started again only
                // after a new login succeeds.
                timer.Enabled = false;
                App.GetRegistrationMgr().UserLogout(App.GUID);
                App.User = null;
                // Assigning NoneControl disposes the current workspace and hosts none, so no data
                // stays on screen while the login dialog is open.
                SelectedControl = ControlID.NoneControl;
                SetUserInfotext();
                // Forces an immediate repaint so the cleared window shows before the modal login
                // below.
                Update();
            }
            catch (Exception ex)
            {
                LogMgr.Error("Fehler beim Abmelden aufgetreten: " + ex.Message);
                // Errors while logging out are reported, but the code goes on to the new login
                // regardless.
                MessageBox.Show(LanMgr.ErrorMessage(110002,ex.Message),
                    LanMgr.Text(LanMgr.Section.Title, 3), MessageBoxButtons.OK);
            }
            // starte LoginDialog
            if (!App.LoginUser(false, null, false, "", "", null, 0, null))
            {
                // A cancelled or failed login ends the process with exit code 111000.
                Environment.Exit(111000);
                Close();
                return;
            }
            // The new user's rights are applied before the overview is rebuilt and the timer
            // restarted, in the same order Load uses.
            CheckFunctions();
            SetUserInfotext();
            SelectedControl = ControlID.MainControl;
            timer.Enabled = true;
        }

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which saves window settings and ends the application.
            Close();
        }

        private void mViewView_Click(object sender, EventArgs e)
        {
            // Menu handlers forward to the toolbar handlers with null arguments, which those never
            // read, so menu and toolbar share one code path.
            tbView_Click(null, null);
        }

        private void mStatistic_Click(object sender, EventArgs e)
        {
            tbStatistic_Click(null, null);
        }

        private void mLogbook_Click(object sender, EventArgs e)
        {
            tbLogbook_Click(null, null);
        }

        private void mCustomer_Click(object sender, EventArgs e)
        {
            tbCustomDepot_Click(null, null);
        }

        private void mSettings_Click(object sender, EventArgs e)
        {
            tbSettings_Click(null, null);
        }

        private void mUserRights_Click(object sender, EventArgs e)
        {
            tbUserRights_Click(null, null);
        }

        private void mPriceChange_Click(object sender, EventArgs e)
        {
            tbPriceChange_Click(null, null);
        }

        private void mCompany_Click(object sender, EventArgs e)
        {
            FilialeDlg dlg = new FilialeDlg(null);
            dlg.ShowDialog();
        }

        private void mTax_Click(object sender, EventArgs e)
        {
            TaxDlg dlg = new TaxDlg(null);
            dlg.ShowDialog();
        }

        private void mUnits_Click(object sender, EventArgs e)
        {
            UnitsDlg dlg = new UnitsDlg(null);
            dlg.ShowDialog();
        }

        private void mCash_Click(object sender, EventArgs e)
        {
            KassenDlg dlg = new KassenDlg(null, null);
            dlg.ShowDialog();
        }

        private void mEmployee_Click(object sender, EventArgs e)
        {
            EmployeeDlg dlg = new EmployeeDlg(null);
            dlg.ShowDialog();
        }

        private void mGroup_Click(object sender, EventArgs e)
        {
            ProductGroupDlg dlg = new ProductGroupDlg(null, null);
            dlg.ShowDialog();
        }

        private void mProduct_Click(object sender, EventArgs e)
        {
            ProductDlg dlg = new ProductDlg(null, null);
            dlg.ShowDialog();
        }

        private void mPawn_Click(object sender, EventArgs e)
        {
            // GetFirstCompany returns null when no company exists, and that null is passed on to
            // the dialog unchanged.
            PawnDlg dlg = new PawnDlg(null, GetFirstCompany());
            dlg.ShowDialog();
        }

        private void mBonus_Click(object sender, EventArgs e)
        {
            // Debug.USE_MACRO with CAN_BONUS decides whether the voucher dialog opens or an RWT
            // notice appears; discounts and specials below use the same check.
            if (Debug.USE_MACRO(true, cashDESKi.Application.CAN_BONUS))
            {
                VoucherDlg dlg = new VoucherDlg(GetFirstCompany(), null);
                dlg.ShowDialog();
            }
            else
            {
                QUAVEFEN.ShowDevelopmentInfo("Gutscheine verwalten");
            }
        }

        private void mDiscount_Click(object sender, EventArgs e)
        {
            if (Debug.USE_MACRO(true, cashDESKi.Application.CAN_BONUS))
            {
                DiscountDlg dlg = new DiscountDlg(GetFirstCompany(), null, 0);
                dlg.ShowDialog();
            }
            else
            {
                QUAVEFEN.ShowDevelopmentInfo("Nachlässe / Rabatte verwalten");
            }
        }

        private void mHappyHour_Click(object sender, EventArgs e)
        {
            HappyHourDlg dlg = new HappyHourDlg(null);
            dlg.ShowDialog();
        }

        private void mSpecial_Click(object sender, EventArgs e)
        {
            if (Debug.USE_MACRO(true, cashDESKi.Application.CAN_BONUS))
            {
                SpecialDlg dlg = new SpecialDlg(GetFirstCompany(), null, 0);
                dlg.ShowDialog();
            }
            else
            {
                QUAVEFEN.ShowDevelopmentInfo("Angebote verwalten");
            }
        }

        private void mSignature_Click(object sender, EventArgs e)
        {
            SignatureDlg dlg = new SignatureDlg(null);
            dlg.ShowDialog();
        }

        private void miInvoice_Click(object sender, EventArgs e)
        {
            InvoiceDlg dlg = new InvoiceDlg(GetFirstCompany(), null);
            dlg.ShowDialog();
        }

        private void mChangePassword_Click(object sender, EventArgs e)
        {
            cashDESKi.Client.fmChangePassword dlg = new cashDESKi.Client.fmChangePassword(App);
            dlg.ShowDialog();
        }

        private void mLicense_Click(object sender, EventArgs e)
        {
            LicenseDlg dlg = new LicenseDlg();
            dlg.ShowDialog();
        }

        private void mRegistration_Click(object sender, EventArgs e)
        {
            QUAVEFEN.ShowDevelopmentInfo("Produkt registrieren");
        }

        private void mUpdate_Click(object sender, EventArgs e)
        {
            QUAVEFEN.ShowDevelopmentInfo("Produkt aktualisieren");
        }

        private void mModulAssistent_Click(object sender, EventArgs e)
        {
            FriseurAssistent dlg = new FriseurAssistent();
            dlg.ShowDialog();
            // The overview is rebuilt after the assistant closes, so the new MainControl instance
            // is created only after whatever the assistant did.
            SelectedControl = ControlID.MainControl;
        }

        private void mHelp_Click(object sender, EventArgs e)
        {
            // Always opens the same fixed topic, unlike F1, which depends on the current
            // workspace.
            Help.ShowHelp(this, "cashdesk.chm", HelpNavigator.TopicId, "190");
        }

        private void mAbout_Click(object sender, EventArgs e)
        {
            tbInfo_Click(null, null);
        }
        #endregion
        #region Toolbar-Events

        private void tbCashDesk_Click(object sender, EventArgs e)
        {
            // The path is wrapped in quotes because the install directory can contain spaces; the
            // executable is expected directly in that directory.
            string path = string.Format("\"{0}\\cashDESK.exe\"",
                                    RegEditUtils.GetInstallDir());
            // Both values go through QuoteArgument so a name or password with spaces, quotes or
            // backslashes arrives as one argument each; the -u name password form matches what
            // Load reads from its own command line.
            string param = string.Format("-u {0} {1}",
                                    QuoteArgument(App.User.UserName),
                                    QuoteArgument(GlobalUtils.GetDecryptedData(App.User.Password, cashDESKi.Application.IV)));
            GlobalUtils.ExecuteCommand(path,
                param, false, false);
            // The window closes right after starting the other program, which ends this
            // application through FormClosed.
            Close();
        }

        /// <summary>
        /// setzt einen Wert als einzelnes Kommandozeilenargument in Anführungszeichen
        /// </summary>
        private static string QuoteArgument(string value)
        {
            // A null value is treated as empty and becomes a pair of quotes, so the argument still
            // takes its position.
            if (value == null) value = "";
            // Backslashes directly before a quote are doubled and the quote is escaped, so the
            // receiver reads them back literally: a plain a"b becomes a\"b, and a\"b (one
            // backslash, then a quote) becomes a\\\"b, which parses back to a\"b.
            string escaped = Regex.Replace(value, "(\\\\*)\"", "$1$1\\\"");
            // Backslashes at the very end are doubled because the closing quote follows them; a
            // value ending in dir\ becomes dir\\, which parses back to dir\ instead of escaping
            // the closing quote.
            escaped = Regex.Replace(escaped, "(\\\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }

        /// <summary>
        /// Ansicht - Übersich
        /// </summary>
        private void tbView_Click(object sender, EventArgs e)
        {
            SelectedControl = ControlID.MainControl;
        }
        /// <summary>
        /// Ansicht - Kundendepot
        /// </summary>
        private void tbCustomDepot_Click(object sender, EventArgs e)
        {
            SelectedControl = ControlID.CustomerControl;
        }
        /// <summary>
        /// Ansicht - Logbuch
        /// </summary>
        private void tbLogbook_Click(object sender, EventArgs e)
        {
            SelectedControl = ControlID.LogbookControl;
        }
        /// <summary>
        /// Ansicht - Statistik
        /// </summary>
        private void tbStatistic_Click(object sender, EventArgs e)
        {
            SelectedControl = ControlID.StatisticControl;
        }
        /// <summary>
        /// Verwaltung - Benutzerrechte
        /// </summary>
        private void tbUserRights_Click(object sender, EventArgs e)
        {            
            UserAccount dlg = new UserAccount(null);
            dlg.ShowDialog();
        }
        /// <summary>
        /// Verwaltung - Preisänderungen
        /// </summary>
        private void tbPriceChange_Click(object sender, EventArgs e)
        {
            ChangePriceDlg dlg = new ChangePriceDlg(null);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Debug - Debug
        /// </summary>
        private void tbDebug_Click(object sender, EventArgs e)
        {
            SelectedControl = ControlID.DebugControl;
        }
        /// <summary>
        /// Einstellungen
        /// </summary>
        private void tbSettings_Click(object sender, EventArgs e)
        {
            SelectedControl = ControlID.SettingsControl;
        }
        /// <summary>
        /// INFO
        /// </summary>
        private void tbInfo_Click(object sender, EventArgs e)
        {
            // The start screen is reused as the info display, this time with true as its first
            // argument.
            StartScreenDlg.ShowScreen(true, "");

        }
        #endregion

        private void bnSettings_Click(object sender, EventArgs e)
        {
            // The context menu is placed in screen coordinates from the form's Left and Top plus
            // the button's offset, just under the button: a form at Left 100 and Top 50 with the
            // button at 5,5 and height 42 opens it at 110, 100.
            touchScreenMenu.Show(Left + bnTouchMenu.Left + 5, Top + bnTouchMenu.Top +
                    bnTouchMenu.Height + 3);            
        }

        private void bnClose_Click(object sender, EventArgs e)
        {
            fmLogoutDlg dlgLogout = new fmLogoutDlg();
            // The dialog result decides: OK ends the process with exit code 0, Abort logs the user
            // out and asks for a new login, and any other result just returns focus to this
            // window.
            DialogResult res = dlgLogout.ShowDialog();
            dlgLogout.Dispose();
            if (res == DialogResult.OK)
            {
                Focus();
                Environment.Exit(0);
                Close();
            }
            else if (res == DialogResult.Abort)
            {
                Focus();
                mLogout_Click(null, null);
            }
            else
            {
                Focus();
            }
        }

        #endregion        

        #region Check-Events

        /// <summary>
        /// setzt die sichtbarkeit der Menüs entsprechend der Einstellungen
        /// </summary>
        public void CheckMenuAndToolBar()
        {
           // The title or header text depends on the same touch setting, so it is refreshed first.
           SetUserInfotext();

            if (App.AppSettingsEx.UseTouch)
            {
                // Touch mode hides menu and toolbar, shows the header group box, fixes the border
                // and removes the control box, so the header's touch-menu button and close button
                // become the only controls for navigation and closing.
                menu.Visible = false;               // Menü      
                toolBar.Visible = false;            // Toolbar
                gbHeader.Visible = true;
                FormBorderStyle = FormBorderStyle.FixedSingle;
                ControlBox = false;
            }
            else
            {
                menu.Visible = true;
                toolBar.Visible = true;
                gbHeader.Visible = false;
                FormBorderStyle = FormBorderStyle.Sizable;
                ControlBox = true;
            }
        }

        /// <summary>
        /// gibt die erste Filiale zurück
        /// </summary>
        public ICompany GetFirstCompany()
        {
            // Returns the company at index 0, or null for an empty list; callers pass the result
            // straight into dialogs.
            if (App.GetObjectMgr().GetCompanyList().Count >= 1)
                return (ICompany)App.GetObjectMgr().GetCompanyList()[0];
            else
                return null;
        }

        /// <summary>
        /// überprüft die Verbindung mit dem Server
        /// </summary>
        private void CheckConnection()
        {
            try
            {
                // Called on every tick: a live registration shows the online icon with the server
                // name resolved in the constructor.
                if (App.GetRegistrationMgr().IsAlive())
                {
                    sbDBState.Image = tbImageList.Images[(int)ToolBarImageIndex.DB_ONLINE];
                    sbDBState.Text = serverName;
                }
                else
                {
                    // A lost connection, or any exception while checking, shows the same message
                    // and closes the window, which ends the application through FormClosed.
                    sbDBState.Image = tbImageList.Images[(int)ToolBarImageIndex.DB_OFFLINE];
                    sbDBState.Text = "offline";
                    MessageBox.Show(LanMgr.Text(LanMgr.Section.Info, 56),
                        LanMgr.Text(LanMgr.Section.Title, 1), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
            }
            catch
            {
                MessageBox.Show(LanMgr.Text(LanMgr.Section.Info, 56),
                    LanMgr.Text(LanMgr.Section.Title, 1), MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
                // under Mono a message box of another thread (the server's restart notice) keeps the window from closing
                if (!IsDisposed)
                    System.Windows.Forms.Application.Exit();
            }
        }

        /// <summary>
        /// überprüft den Status des Alarmspeichers
        /// </summary>
        private void CheckAlarm()
        {
            try
            {
                // With alarms present the icon swaps on each tick between the red image and none,
                // so it blinks at the one-second timer interval: tick 1 shows it, tick 2 clears
                // it, tick 3 shows it again.
                if (App.GetObjectMgr().GetAlarmList().Count > 0)
                {
                    sbAlarm.Enabled = true;
                    if (sbAlarm.Image == null)
                    {
                        sbAlarm.Image = tbImageList.Images[(int)ToolBarImageIndex.ALARM_RED];
                    }
                    else
                    {
                        sbAlarm.Image = null;
                    }
                }
                else
                {
                    // A disabled label raises no Click, so the alarm log cannot be opened while
                    // the list is empty.
                    sbAlarm.Enabled = false;
                    sbAlarm.Image = null;
                }
            }
            catch
            {
                // A failure reading the alarm list closes the window the same way a lost
                // connection does.
                MessageBox.Show(LanMgr.Text(LanMgr.Section.Info, 56),
                    LanMgr.Text(LanMgr.Section.Title, 1), MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }
        /// <summary>
        /// überprüft den Status der Nachrichten
        /// </summary>
        private void CheckMessages()
        {
            try
            {
                if (App.GetObjectMgr().GetMessageList().Count > 0)
                {
                    sbMessage.Enabled = true;
                    // Unread messages make the new-message icon blink in the same way as alarms,
                    // while read messages show the plain icon steadily.
                    if (App.GetObjectMgr().GetMessageList().IsNewMessageExists())
                    {
                        if (sbMessage.Image == null)
                        {
                            sbMessage.Image = tbImageList.Images[(int)ToolBarImageIndex.NEW_MESSAGE];
                        }
                        else
                        {
                            sbMessage.Image = null;
                        }
                    }
                    else
                    {
                        sbMessage.Image = tbImageList.Images[(int)ToolBarImageIndex.MESSAGE];
                    }
                }
                else
                {
                    // Disabling the label also blocks sbMessage_Click while there are no messages.
                    sbMessage.Enabled = false;
                    sbMessage.Image = null;
                }
            }
            catch
            {
                MessageBox.Show(LanMgr.Text(LanMgr.Section.Info, 56),
                    LanMgr.Text(LanMgr.Section.Title, 1), MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }

        /// <summary>
        /// Funktion überprüft die Rechte des Benutzers und überträgt sie ins Design
        /// wird beim An- und Abmelden aufgerufen
        /// </summary>
        private void CheckFunctions()
        {
            // ist überhaupt die Angemeldung an die Adminanwendung erlaubt?
            if (!App.User.IsFunctionAllowed(10100))
            {
                // Without right 10100 the user may not use this window at all: a notice is shown
                // and the process ends with exit code 110005.
                App.ShowFunctionNotAllowed(10100);
                Environment.Exit(110005);
                Close();
                return;
            }

            mStatistic.Visible = miStatistic.Visible = tbStatistic.Visible = false;
            mExport.Visible = mImport.Visible = false;
            // From here on one value is chained onto the menu item, the touch-menu item and the
            // toolbar button, so every entry point for a function switches on and off in step;
            // import and export share right 10102.
            mExport.Enabled = mImport.Enabled = App.User.IsFunctionAllowed(10102);
            // The settings workspace requires right 10103.
            tbSettings.Enabled = miSettings.Enabled = mSettings.Enabled = App.User.IsFunctionAllowed(10103);

            // Sicherungen gestattet?
            if (App.IsLicExists)
            {
                // Backup and offline entries need both an existing licence and right 10104 or
                // 10105; without a licence they are off whatever the rights.
                mSave.Enabled = miSaves.Enabled = mOffline.Enabled = miOffline.Enabled =
                    App.User.IsFunctionAllowed(10104) || App.User.IsFunctionAllowed(10105);
            }
            else
            {
                mSave.Enabled = miSaves.Enabled = mOffline.Enabled = miOffline.Enabled = false;
            }

            mRestart.Enabled = miRestart.Enabled = App.User.IsFunctionAllowed(10106);

            // Company, tax, employee and product items depend on rights only. The groups below
            // also need a licence: the full registration for statistics and price change, and
            // LOC_CASHSERVER for discounts, depot, vouchers, specials, happy hour and invoices.
            mCompany.Enabled = App.User.IsFunctionAllowed(10200);
            mTax.Enabled = miTax.Enabled = App.User.IsFunctionAllowed(10201);
            mEmployee.Enabled = App.User.IsFunctionAllowed(10202);
            // Product groups and products share right 10203, which also gates the module assistant
            // further down.
            mGroup.Enabled = mProduct.Enabled = App.User.IsFunctionAllowed(10203);

            // Statistik 
            mStatistic.Enabled = miStatistic.Enabled = tbStatistic.Enabled =
                App.User.IsFunctionAllowed(10204) && App.GetLicenseMgr().IsValid(ILicenseConst.LID.REG_FULL);

            // Preisänderungen
            mPriceChange.Enabled = miPriceChange.Enabled = tbPriceChange.Enabled =
                App.User.IsFunctionAllowed(10206) && App.GetLicenseMgr().IsValid(ILicenseConst.LID.REG_FULL);

            // Benutzerrechte ändern
            mUserRights.Enabled = miUserRights.Enabled = tbUserRights.Enabled =
                App.User.IsFunctionAllowed(10207);

            // Rabatte
            mDiscount.Enabled = miDiscount.Enabled = tbDiscount.Enabled =
                App.User.IsFunctionAllowed(10209) && App.GetLicenseMgr().IsValid(ILicenseConst.LID.LOC_CASHSERVER);

            // Depot
            mCustomer.Enabled = miDepot.Enabled = tbCustomDepot.Enabled = 
                (App.User.IsFunctionAllowed(10210) || App.User.IsFunctionAllowed(10211))
                && App.GetLicenseMgr().IsValid(ILicenseConst.LID.LOC_CASHSERVER);

            // Gutscheine
            mVoucher.Enabled = miVoucher.Enabled = tbVoucher.Enabled =
                App.User.IsFunctionAllowed(10309) && App.GetLicenseMgr().IsValid(ILicenseConst.LID.LOC_CASHSERVER);

            // Angebote
            mSpecial.Enabled = miSpecial.Enabled = tbSpecial.Enabled =
                App.User.IsFunctionAllowed(10209) && App.GetLicenseMgr().IsValid(ILicenseConst.LID.LOC_CASHSERVER);
            // Happy Hour
            mHappyHour.Enabled = miHappyHour.Enabled =
                App.User.IsFunctionAllowed(10209) && App.GetLicenseMgr().IsValid(ILicenseConst.LID.LOC_CASHSERVER);

            // Rechnungen
            mInvoice.Enabled = miInvoice.Enabled = App.User.IsFunctionAllowed(10212)
                && App.GetLicenseMgr().IsValid(ILicenseConst.LID.LOC_CASHSERVER);

            // Logbook
            mLogbook.Enabled = miLogbook.Enabled = tbLogbook.Enabled =
                App.User.IsFunctionAllowed(10305) || App.User.IsFunctionAllowed(10306) ||
                App.User.IsFunctionAllowed(10307);

            // Modul-Assistent
            mModulAssistent.Visible = miModulAssistent.Visible = tbModulAssistent.Visible =
                App.IsLicExists && App.GetLicenseMgr().IsValid(ILicenseConst.LID.REG_MODUL_FRISEUR);
            // Visibility is decided in two steps: the licence check sets it, and right 10203
            // decides only if that left it visible. The main-menu item serves as the test for all
            // three entries.
            if (mModulAssistent.Visible)
            {
                mModulAssistent.Visible = miModulAssistent.Visible = tbModulAssistent.Visible =
                    App.User.IsFunctionAllowed(10203);
            }
        }

        /// <summary>
        /// Laden einer spezifischen Testdatenbank
        /// </summary>
        private void CheckTestDB()
        {
            // TestDB is compared as an exact, case-sensitive string: seven recognised names each
            // open fmTestDB with the matching database enum and true, and any other value,
            // including an empty one, opens nothing.
            if (App.AppSettingsEx.TestDB.Equals("Gastro"))
            {
                fmTestDB dlg = new fmTestDB(fmTestDB.TestDBName.Gastro, true);
                dlg.ShowDialog();
            }
            else if (App.AppSettingsEx.TestDB.Equals("Gastro2"))
            {
                fmTestDB dlg = new fmTestDB(fmTestDB.TestDBName.GastroOld, true);
                dlg.ShowDialog();
            }
            else if (App.AppSettingsEx.TestDB.Equals("GastroEx"))
            {
                fmTestDB dlg = new fmTestDB(fmTestDB.TestDBName.GastroEx, true);
                dlg.ShowDialog();
            }
            else if (App.AppSettingsEx.TestDB.Equals("GIG"))
            {
                fmTestDB dlg = new fmTestDB(fmTestDB.TestDBName.GIG, true);
                dlg.ShowDialog();
            }
            else if (App.AppSettingsEx.TestDB.Equals("Emma"))
            {
                fmTestDB dlg = new fmTestDB(fmTestDB.TestDBName.Emma, true);
                dlg.ShowDialog();
            }
            else if (App.AppSettingsEx.TestDB.Equals("Shisha"))
            {
                fmTestDB dlg = new fmTestDB(fmTestDB.TestDBName.Shisha, true);
                dlg.ShowDialog();
            }
            else if (App.AppSettingsEx.TestDB.Equals("Schwarz"))
            {
                fmTestDB dlg = new fmTestDB(fmTestDB.TestDBName.Schwarz, true);
                dlg.ShowDialog();
            }
        }
        #endregion
    }
}

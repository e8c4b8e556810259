/*
 * Base class that each program variant derives from: its constructor prepares the data directory,
 * copies missing settings (.ini) and log4net (.xml) files from the install directory, loads
 * settings through the subclass, and then sets up logging and the language manager before
 * publishing itself as the static App. After construction, the Get…Mgr methods lazily create .NET
 * Remoting HTTP proxies from AppSettings.RemoteServer and RemotePort and cache them. ResetAllObj
 * drops the cached proxies. InitValuta needs the object manager to read the currency sign stored
 * on the server.
 */
using System;
using System.IO;
using System.Windows.Forms;
using cashDESKlan;
using Microsoft.Win32;
using log4net.Config;
using log4net;

namespace cashDESKi
{

    /// <summary>
    /// Basisklasse der Awendung. Anwendung ist für Settings und Logger verantwortlich.
    /// </summary>
    public abstract class Application
    {
        #region Object-Referenzen

        private IRegistrationMgr regMgr;
        private ILicenseMgr licMgr;
        private IObjMgr objMgr;

        /// <summary>
        /// Called from the base constructor, so the override runs before any constructor body of
        /// the derived class, and fields set there are not yet initialized.
        /// </summary>
        protected abstract AppSettings CreateAppSettings(string iniFileName);

        #endregion

        #region static
        /// <summary>
        /// Used for the startup log header; an AppID without a case here yields "unknow".
        /// </summary>
        public static string GetAppName(AppID id)
        {
            switch (id)
            {
                case AppID.CASHDESK:
                    return "cashDESK";
                case AppID.CASHDESK_ADMIN:
                    return "cashDESK Admin";
                case AppID.CASHDESK_SERVER:
                    return "cashDESK Server";
                case AppID.CASHDESK_INFO:
                    return "cashDESK Info";
                case AppID.CASHDESK_ORDER:
                    return "cashDESK Order";
                default:
                    return "unknow";
            }
        }

        /// <summary>
        /// Static, and reassigned by every constructor, so it refers to the most recently
        /// constructed instance.
        /// </summary>
        public static Application App { get; private set; }
        public AppID ID { get; private set; }
        #endregion

        public Application(AppID id, string dataPath, string configFileName)
        {
            ID = id;
            // Assigned before the try block, so App is set even while the rest of startup is still
            // running.
            App = this;
            try
            {
                if (!Directory.Exists(dataPath))
                    Directory.CreateDirectory(dataPath);
                string settingfilePath = Path.Combine(dataPath, configFileName + ".ini");
                // Only copied when missing, so settings already in the data directory are kept
                // across starts.
                if (!File.Exists(settingfilePath))
                {
                    File.Copy(Path.Combine(RegEditUtils.GetInstallDir(), configFileName + ".ini"), settingfilePath);
                    FileUtils.SetReadOnlyAttribute(settingfilePath, false);
                }
                AppSettings = CreateAppSettings(settingfilePath);

                string logfilePath = Path.Combine(dataPath, configFileName + ".xml");
                if (!File.Exists(logfilePath))
                {
                    File.Copy(Path.Combine(RegEditUtils.GetInstallDir(), configFileName + ".xml"), logfilePath);
                    FileUtils.SetReadOnlyAttribute(logfilePath, false);
                }
                // Logging is configured only after settings are loaded, so failures in the steps
                // before this point happen before the logger is assigned.
                DOMConfigurator.Configure(new FileInfo(logfilePath));
                LogMgr.Logger = LogManager.GetLogger(typeof(Application));
                LogMgr.Info("**********************************************************************");
                LogMgr.Info(string.Format("Product name: {0}  v: {1}", GetAppName(id), VERSION));
                OperatingSystem os = Environment.OSVersion;
                string arch = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
                // IntPtr.Size is the pointer width of the running process: 8 bytes times 8 gives
                // 64, and 4 gives 32.
                LogMgr.Info(string.Format("OS {0} arch: {1} ({2}bits)", os.ToString(), arch, IntPtr.Size * 8));
                LogMgr.Info(string.Format("OS SP:       {0}", os.ServicePack.ToString()));
                LanMgr.CreateInstance(AppSettings.Language);
                LogMgr.Info(string.Format("Sprache: {0}", LanMgr.Instance.Name));
            }
            catch (Exception ex)
            {
                LogMgr.Error("Anwendung kann nicht gestartet werden.", ex);
                MessageBox.Show("Application load error. " + ex.Message, "Unexpected error",
                  MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // Ends the process, so on any startup failure the constructor never returns to the
                // caller.
                Environment.Exit(110002);
            }
        }

        public ILicenseMgr GetLicenseMgr()
        {
            if (licMgr == null)
                licMgr = (ILicenseMgr)Activator.GetObject(typeof(ILicenseMgr), string.Format("http://{0}:{1}/cdsvr.LicenseMgr", AppSettings.RemoteServer, AppSettings.RemotePort));
            return licMgr;
        }

        public IRegistrationMgr GetRegistrationMgr()
        {
            if (regMgr == null)
                regMgr = (IRegistrationMgr)Activator.GetObject(typeof(IRegistrationMgr), string.Format("http://{0}:{1}/cdsvr.RegistrationMgr", AppSettings.RemoteServer, AppSettings.RemotePort));
            return regMgr;
        }

        public IObjMgr GetObjectMgr()
        {
            if (objMgr == null)
                objMgr = (IObjMgr)Activator.GetObject(typeof(IObjMgr), string.Format("http://{0}:{1}/cdsvr.ObjectMgr", AppSettings.RemoteServer, AppSettings.RemotePort));
            return objMgr;
        }

        public void ResetAllObj()
        {
            // Clearing the cache makes the next Get…Mgr call build a new proxy from the current
            // RemoteServer and RemotePort.
            objMgr = null;
            regMgr = null;
            licMgr = null;
        }

        public void InitValuta()
        {
            LogMgr.Debug(typeof(Application).Name + ".InitValuta()", true);
            // die Datenbank hält das Währungszeichen (CDAccessDB.WriteValuta)
            string sign = GetObjectMgr().GetSettingsList().GetValue("valuta", "");
            // Stays 0 when no enum member's sign matches, including an empty sign; if several
            // match, the last one in enum order wins.
            int valuta = 0;
            foreach (ValutaMgr.Type type in Enum.GetValues(typeof(ValutaMgr.Type)))
                if (sign.Equals(ValutaMgr.GetSign(type))) valuta = (int)type;
            // The number is compared with 1, 2 and 3, which create USDollar, Rubel and SFranken;
            // any other value falls through to Euro.
            switch (valuta)
            {

                case 2:
                    ValutaMgr.CreateInstance(ValutaMgr.Type.Rubel);
                    break;
                case 3:
                    ValutaMgr.CreateInstance(ValutaMgr.Type.SFranken);
                    break;
                case 1:
                    ValutaMgr.CreateInstance(ValutaMgr.Type.USDollar);
                    break;
                case 0:
                default:
                    ValutaMgr.CreateInstance(ValutaMgr.Type.Euro);
                    break;
            }
            LogMgr.Info(string.Format("Zu verwendete Währung: {0}", ValutaMgr.Instance.Name));
        }

        #region Properties
        public Guid GUID { get; set; }
        public AppSettings AppSettings { get; private set; }

        public static readonly string VERSION = "2.03.08";

        /// <summary>
        /// Holds the digits of VERSION without dots, "2.03.08" giving 20308, so both must be
        /// changed together.
        /// </summary>
        public static readonly int VERSION_INT = 20308;

        public static readonly string IV = "XqjV!g635>zfE=2U";

        public static readonly bool CAN_MULTILANGUAGE = true;

        public static readonly bool CAN_BONUS = true;

        public enum AppID
        {
            CASHDESK = 0,
            CASHDESK_SERVER = 1,
            CASHDESK_ADMIN = 2,
            CASHDESK_INFO = 3,
            CASHDESK_ORDER = 4
        };

        /// <summary>
        /// Evaluated once at type initialization; true for any OS major version of 6 or higher.
        /// </summary>
        public static readonly bool WIN_7 = Environment.OSVersion.Version.Major >= 6;

        #endregion
    }
}

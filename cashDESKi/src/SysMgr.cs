/*
 * Manages the cashDESK server Windows service and validates the installation start code. A single
 * SysMgr instance is built by CreateInstance: its constructor reads the install flag, install
 * directory and encrypted start code through RegEditUtils, then calls CheckInstallDate, which
 * throws if the code does not match. The static service helpers check that the service exists
 * before each install, uninstall, start or stop. Start and stop then wait up to ten seconds for
 * the target state.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.ServiceProcess;
using System.Text;

namespace cashDESKi
{
    public class SysMgr
    {
        public static readonly string CASHDESK_SERVER = "cashDeskSvr";

        /* ####################################################################################################### */
        #region eigenschaften und konstruktoren

        public static SysMgr Instance { get; private set; }

        public DateTime InstallDate { get; private set; }
        public string InstallDir { get; private set; }

        /// <summary>
        /// Members are single bits, so a stored flag can combine several kinds, e.g. 0x05 means
        /// Server and Admin.
        /// </summary>
        public enum Installation { Server = 0x01, CashStation = 0x02, Admin = 0x04 };
        internal int InstallFlag { get; private set; }

        internal byte[] StartCode { get; private set; }
        
        /// <summary>
        /// Private, so the only way to build an instance is CreateInstance. The start code must be
        /// loaded before CheckInstallDate runs, because that check throws on a null code.
        /// </summary>
        private SysMgr()
        {
            InstallFlag = RegEditUtils.GetInstallFlag();
            InstallDir = RegEditUtils.GetInstallDir();
            StartCode = RegEditUtils.GetStartCode();

            CheckInstallDate(true);
        }

        public static void CreateInstance()
        {
            // The old instance is cleared before construction, so if the new constructor throws on
            // an invalid start code, Instance stays null rather than keeping the previous object.
            if (Instance != null)
            {
                FreeInstance();
            }

            Instance = new SysMgr();
        }

        public static void FreeInstance()
        {
            Instance = null;
        }

        #endregion

        /* ####################################################################################################### */
        #region Installationsart

        public static bool IsInstall(Installation check)
        {
            // Reads the flag from RegEditUtils on every call instead of using the cached
            // InstallFlag, and tests a single bit: with a stored flag of 0x05, Server and Admin
            // give true and CashStation gives false.
            return ((int)check & RegEditUtils.GetInstallFlag()) != 0;
        }

        #endregion

        /* ####################################################################################################### */
        #region Server und Dienste

        public static bool IsCashDESKServerInstalled()
        {
            using (ServiceController ser = new ServiceController(CASHDESK_SERVER))
            {
                try
                {
                    // Reading Status is only done to provoke an exception; any failure, not just a
                    // missing service, is reported as not installed.
                    ServiceControllerStatus status = ser.Status;
                }
                catch
                {
                    // Fehler bedeutet, der Service scheint nicht installiert zu sein
                    return false;
                }

                return true;
            }
        }

        public static bool IsCashDESKServerRunning()
        {
            using (ServiceController ser = new ServiceController(CASHDESK_SERVER))
            {
                if (!IsCashDESKServerInstalled())
                {
                    return false;
                }

                return (ser.Status == ServiceControllerStatus.Running);
            }
        }

        public static AssemblyInstaller GetInstaller(String assembly)
        {
            AssemblyInstaller result = new AssemblyInstaller(assembly, null);
            // A fresh install context is used for each installer run.
            result.UseNewContext = true;
            return result;
        }

        public static void InstallCashDESKService(String assembly)
        {
            if (IsCashDESKServerInstalled())
            {
                return;
            }

            try
            {
                using (AssemblyInstaller installer = GetInstaller(assembly))
                {
                    // The same state dictionary is passed to Install, Commit and Rollback so the
                    // later steps can see what Install recorded.
                    IDictionary state = new Hashtable();
                    try
                    {
                        installer.Install(state);
                        installer.Commit(state);
                    }
                    catch
                    {
                        // Rollback is attempted after any Install or Commit failure. An exception
                        // from Rollback itself is discarded so that the original error is the one
                        // rethrown.
                        try
                        {
                            installer.Rollback(state);
                        }
                        catch
                        {
                        }
                        throw;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public static void UninstallService(String assembly)
        {
            // Returns quietly when the service is absent, so uninstalling twice is harmless.
            if (!IsCashDESKServerInstalled())
            {
                return;
            }

            try
            {
                using (AssemblyInstaller installer = GetInstaller(assembly))
                {
                    IDictionary state = new Hashtable();
                    try
                    {
                        installer.Uninstall(state);
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public static void StartCashDESKService()
        {
            if (!IsCashDESKServerInstalled())
            {
                return;
            }

            using (ServiceController ser = new ServiceController(CASHDESK_SERVER))
            {
                try
                {
                    if (ser.Status != ServiceControllerStatus.Running)
                    {
                        ser.Start();
                        // WaitForStatus throws a System.ServiceProcess.TimeoutException if Running
                        // is not reached within ten seconds; the catch passes it on to the caller.
                        ser.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(10));
                    }
                }
                catch
                {
                    throw;
                }
            }
        }

        public static void StartCashDESKService(string[] arg)
        {
            if (!IsCashDESKServerInstalled())
            {
                return;
            }

            ServiceControllerPermissionAccess serAc = ServiceControllerPermissionAccess.Control;
            ServiceControllerPermission serPer = new ServiceControllerPermission(serAc, System.Environment.MachineName, CASHDESK_SERVER);
            using (ServiceController ser = new ServiceController(CASHDESK_SERVER, System.Environment.MachineName))
            {
                try
                {
                    if (ser.Status != ServiceControllerStatus.Running)
                    {
                        // The start arguments are logged joined by spaces before being passed to
                        // the service's start routine.
                        LogMgr.Debug(String.Concat("Starte...", String.Join(" ", arg)));
                        ser.Start(arg);
                        ser.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(10));
                    }
                }
                catch
                {
                    throw;
                }
            }
        }

        public static void StopCashDESKService()
        {
            if (!IsCashDESKServerInstalled())
            {
                return;
            }

            using (ServiceController ser = new ServiceController(CASHDESK_SERVER))
            {
                try
                {
                    // Any state other than Stopped, including StartPending, leads to a Stop
                    // request.
                    if (ser.Status != ServiceControllerStatus.Stopped)
                    {
                        ser.Stop();
                        ser.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(10));
                    }
                }
                catch { throw; }
            }
        }

        #endregion

        /* ####################################################################################################### */
        #region Installationsdatum prüfen

        public void CheckInstallDate(bool checkBiosSerNo)
           {
            LogMgr.Debug(this.GetType().Name + ".CheckInstallDate()", true);

            // Installationsdatum
            LogMgr.Debug("Installationsdatum wird geprüft...");
            // A missing start code aborts construction, since the decryption below needs bytes to
            // work on.
            if (StartCode == null)
            {
                LogMgr.Error("Invalid cashDESK start code.");
                throw new cashDESKlan.CashDeskException("Invalid cashDESK start code.");
            }

            ASCIIEncoding aCode = new ASCIIEncoding();
            // The decrypted text is expected to hold an eight-character date as ddMMyyyy followed
            // by the machine serial. For example, 15032012 plus the serial yields 15 March 2012.
            string test = aCode.GetString(GlobalUtils.Decrypt(StartCode, "<START_CODE_PASSWORD>", "<START_CODE_SALT>"));

            //Serialnummer
            LogMgr.Debug("Serialnummer wird geprüft...", true);

            string serNo = Win32.SerialNumber.Replace(" ", "").Replace(".", "");
            LogMgr.Debug("Serialnummer " + serNo, true);

            // If Win32.SerialNumber yields nothing, Win32.Caption stands in for the serial after
            // removing dots and spaces and cutting it to at most eight characters.
            if (serNo == null || serNo.Length == 0)
            {
                serNo = Win32.Caption;
                serNo = serNo.Replace(".", "");
                serNo = serNo.Replace(" ", "");

                if (serNo.Length > 8)
                {
                    serNo = serNo.Substring(0, 8);
                }
            }

            // The length must be exactly eight date characters plus the serial length. This check
            // runs even when checkBiosSerNo is false, so the serial length still has to match.
            if (test.Length != 8 + serNo.Length)
            {
                throw new cashDESKlan.CashDeskException("Invalid cashDESK start code. 1");
            }

            // With checkBiosSerNo false, the serial content is not compared, but the date part is
            // still parsed and range-checked.
            if (checkBiosSerNo && !serNo.Equals(test.Substring(8)))
            {
                throw new cashDESKlan.CashDeskException("Invalid cashDESK start code. 2");
            }

            // Day is characters 0–1, month 2–3, year 4–7. Non-digits make Convert.ToInt32 throw
            // FormatException, and an impossible date such as month 13 makes the DateTime
            // constructor throw ArgumentOutOfRangeException.
            this.InstallDate = new DateTime(
                Convert.ToInt32(test.Substring(4, 4)),
                Convert.ToInt32(test.Substring(2, 2)),
                Convert.ToInt32(test.Substring(0, 2)));

            // An install date later than now is rejected.
            if (this.InstallDate.CompareTo(DateTime.Now) > 0)
            {
                throw new cashDESKlan.CashDeskException("Invalid cashDESK start code. 3");
            }

            // Dates before 1 January 2010 are rejected as well.
            if (this.InstallDate.CompareTo(new DateTime(2010, 1, 1)) < 0)
            {
                throw new cashDESKlan.CashDeskException("Invalid cashDESK start code.");
            }

            LogMgr.Debug(String.Format("Anwendung wurde am {0:dd.MM.yyy} installiert.", this.InstallDate), true);
        }

        #endregion
    }
}

// Stand-in for System.ServiceProcess.ServiceController, which throws NotImplementedException under Mono;
// only the members cashDESKupdate's Program.cs and cashDESKi's SysMgr call (compiled into both, in their
// namespace). The service NAME is the program NAME.exe beside cashDESKupdate.exe (for SysMgr: in the
// install dir Setup records), hosted by mono-service (Debian package mono-4.0-service) with the lock file
// $CASHDESK_LOCKDIR/NAME.exe.lock (without CASHDESK_LOCKDIR /tmp/NAME.exe.lock, mono-service's own default).
// Without NAME.exe the service does not exist: its status throws, as the real service control's does.
// The lock file holds the service's process id while it runs; SIGTERM runs the service's OnStop.
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Threading;

#if CASHDESKI
namespace cashDESKi {
#else
namespace cashDESKupdate {
#endif
    public class ServiceController : IDisposable
    {
        private const int SIGTERM = 15;

        [DllImport("libc")]
        private static extern int kill(int pid, int sig);

        private string serviceName;

        public ServiceController(string name) {
            serviceName = name;
        }

        public ServiceController(string name, string machineName) : this(name) {
        }

        public void Dispose() {
        }

        private string LockFile {
            get {
                string dir = Environment.GetEnvironmentVariable("CASHDESK_LOCKDIR");
                return Path.Combine(String.IsNullOrEmpty(dir) ? "/tmp" : dir, serviceName + ".exe.lock");
            }
        }

        private string Exe {
            get {
                string dir = Path.GetDirectoryName(typeof(ServiceController).Assembly.Location);
#if CASHDESKI
                dir = RegEditUtils.GetInstallDir() ?? dir;
#endif
                return Path.Combine(dir, serviceName + ".exe");
            }
        }

        public ServiceControllerStatus Status {
            get {
                if (!File.Exists(Exe)) {
                    throw new InvalidOperationException("Cannot open " + serviceName + " service on computer '.'.");
                }
                try {
                    string pid = File.ReadAllText(LockFile).Trim();
                    foreach (string line in File.ReadAllLines("/proc/" + pid + "/status")) {
                        // mono-service catches SIGTERM once the service's OnStart has returned
                        if (line.StartsWith("SigCgt:")) {
                            bool started = ((Convert.ToUInt64(line.Substring(7).Trim(), 16) >> (SIGTERM - 1)) & 1) != 0;
                            return started ? ServiceControllerStatus.Running : ServiceControllerStatus.StartPending;
                        }
                    }
                }
                catch (Exception) { }   // no lock file, or its process has ended
                return ServiceControllerStatus.Stopped;
            }
        }

        public void Start() {
            Start(new string[0]);
        }

        public void Start(string[] args) {
            string exe = Exe, dir = Path.GetDirectoryName(exe);
            if (Status == ServiceControllerStatus.Stopped) {
                File.Delete(LockFile);  // left by a service that ended without OnStop: mono-service would not start
            }

            // sh puts mono-service in the background, apart from this program's input and output
            string host = Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), "mono-service.exe");
            string arguments = "-c 'exec \"$0\" \"$@\" </dev/null >/dev/null 2>&1 &' mono " + Quote(host)
                + " " + Quote("-l:" + LockFile) + " " + Quote("-d:" + dir) + " " + Quote(exe);
            foreach (string arg in args) {
                arguments += " " + Quote(arg);
            }

            using (Process sh = Process.Start(new ProcessStartInfo("/bin/sh", arguments) { UseShellExecute = false })) {
                sh.WaitForExit();
            }
        }

        public void Stop() {
            if (Status != ServiceControllerStatus.Running) {
                throw new InvalidOperationException("Cannot stop service " + serviceName + ": it is not running.");
            }
            kill(Convert.ToInt32(File.ReadAllText(LockFile).Trim()), SIGTERM);
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout) {
            DateTime end = DateTime.Now + timeout;
            while (Status != desiredStatus) {
                if (DateTime.Now > end) {
                    throw new System.ServiceProcess.TimeoutException("Service " + serviceName + " did not reach " + desiredStatus + " in time.");
                }
                Thread.Sleep(100);
            }
        }

        private static string Quote(string arg) {
            return "\"" + arg.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }
}

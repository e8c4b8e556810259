/*
 * Stops, starts or restarts a Windows service named by the second command-line argument, using
 * ServiceController and waiting up to a timeout for the target status. Main chooses the action
 * from the first argument and reads an optional timeout in milliseconds. It then calls
 * StartService, StopService or RestartService. Failures print an error code and message and can
 * end the process with that code as its exit status. StartService stops a running service first,
 * so it also restarts.
 */
using System;
using System.ServiceProcess;
using System.Diagnostics;
using System.Threading;

namespace cashDESKupdate {
    class Program
    {
        /// <summary>
        /// These are exit codes passed to Environment.Exit through ShowError: 10 for missing
        /// arguments and 11 for a failed service operation.
        /// </summary>
        private static int ERR_INVALID_ARGUMENT = 10;
        private static int ERR_ACTION = 11;

        static void Main(string[] args) {
            // With no arguments, or with an unrecognised first argument (matched
            // case-sensitively), nothing is done and the exit code is 0.
            if (args.Length == 0) {
                return;
            }

            if (args[0].Equals("-restart")) {
                if (args.Length < 2)  {
                    // ShowError with true calls Environment.Exit, so args[1] below is never read
                    // when it is missing.
                    ShowError(ERR_INVALID_ARGUMENT, "service name", true);
                }

                string serviceName = args[1];

                int timeout = 5000;
                if (args.Length > 2) {
                    // A non-numeric or out-of-range timeout is ignored and the 5000 ms default
                    // stays; for example "-restart Svc abc" waits up to 5000 ms.
                    try {
                        timeout = Convert.ToInt32(args[2]);
                    }
                    catch (System.Exception) { }
                }

                RestartService(serviceName, timeout);
                return;
            }

            if (args[0].Equals("-stop")) {
                if (args.Length < 2) {
                    ShowError(ERR_INVALID_ARGUMENT, "service name", true);
                }

                string serviceName = args[1];

                int timeout = 5000;
                if (args.Length > 2) {
                    try {
                        timeout = Convert.ToInt32(args[2]);
                    }
                    catch (System.Exception) { }
                }

                StopService(serviceName, timeout, true);
                return;
            }

            if (args[0].Equals("-start")) {
                if (args.Length < 2) {
                    ShowError(ERR_INVALID_ARGUMENT, "service name", true);
                }

                string serviceName = args[1];

                int timeout = 5000;
                if (args.Length > 2) {
                    try {
                        timeout = Convert.ToInt32(args[2]);
                    }
                    catch (System.Exception) { }
                }

                // "-start" pauses five seconds before starting, just as RestartService does before
                // stopping.
                Thread.Sleep(5000);
                StartService(serviceName, timeout, true);
                return;
            }

            if (args[0].Equals("-starta")) {
                // "-starta" needs at least one start parameter after the service name, and its
                // timeout is always 5000 ms.
                if (args.Length < 3) {
                    ShowError(ERR_INVALID_ARGUMENT, "service name", true);
                }

                string serviceName = args[1];
                // For example, "-starta Svc a b" has four arguments, so start_args gets length 2
                // and holds {"a","b"}, which are passed to the service as start parameters.
                string[] start_args = new string[args.Length-2];

                Array.Copy(args, 2, start_args, 0, start_args.Length);
                int timeout = 5000;

                StartService(serviceName, start_args, timeout, true);
            }

        }

        public static void ShowError(int error, string message, bool exitWithError) {
            Console.WriteLine("Error: {0} - {1}", error, message);
            if (exitWithError) {
                Environment.Exit(error);
            }
        }

        /// <summary>
        /// Passing null args makes the other overload call Start() without parameters.
        /// </summary>
        public static bool StartService(string serviceName, int timeoutMilliseconds, bool exitWithError) {
            return StartService(serviceName, null, timeoutMilliseconds, exitWithError);
        }

        public static bool StartService(string serviceName, string[] args, int timeoutMilliseconds, bool exitWithError) {
            ServiceController service = new ServiceController(serviceName);
            
            try {
                // A running service is stopped first with the same timeout and flag. If that stop
                // fails with exitWithError false, the start is still attempted.
                if (service.Status == ServiceControllerStatus.Running) {
                    StopService(serviceName, timeoutMilliseconds, exitWithError);
                }

                TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);
                if (args != null && args.Length > 0) {
                    service.Start(args);
                }
                else {
                    service.Start();
                }
                
                // If Running isn't reached in time, WaitForStatus throws a timeout exception,
                // which the catch reports as ERR_ACTION.
                service.WaitForStatus(ServiceControllerStatus.Running, timeout);
                
                return (service.Status == ServiceControllerStatus.Running);

            }
            catch (System.Exception e) {
                // This handles any exception, such as an unknown service name raised when Status
                // is read. Without exit, the method returns false.
                ShowError(ERR_ACTION, e.Message, exitWithError);
            }

            return false;
        }

        public static bool StopService(string serviceName, int timeoutMilliseconds, bool exitWithError) {
            ServiceController service = new ServiceController(serviceName);
            
            try {
                // A service that is already stopped counts as success, and no stop request is
                // sent.
                if (service.Status == ServiceControllerStatus.Stopped)
                    return true;
            
                TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);
                service.Stop();
                service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                return (service.Status == ServiceControllerStatus.Stopped);
            
            }
            catch (System.Exception e) {
                ShowError(ERR_ACTION, e.Message, exitWithError);
            }

            return false;
        }

        public static void RestartService(string serviceName, int timeoutMilliseconds) {
            Thread.Sleep(5000);
            // A stop failure here only prints an error, so the start still runs. A start failure
            // ends the process with code 11.
            StopService(serviceName, timeoutMilliseconds, false);
            StartService(serviceName, timeoutMilliseconds, true);
      
        }

        /// <summary>
        /// Runs a program directly without the shell and, when wait is true, blocks until it exits.
        /// Its output is redirected and isn't read here.
        /// </summary>
        public static void ExecuteCommand(string fileName, string arg, bool wait) {
            Process process = new Process();
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

            process.StartInfo.FileName = fileName;
            process.StartInfo.Arguments = arg;
            
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;

            process.Start();
            
            if (wait) {
                process.WaitForExit();
            }
        }
    }
}

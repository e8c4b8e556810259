/*
 * Runs the update tool as a mono child process and checks its exit codes, output and the status of
 * a test service. The service is this test assembly run under mono-service, and
 * TestService.OnStart writes its arguments into the folder named by CASHDESK_LOCKDIR so a test can
 * read them back. Each service test makes a fresh lock folder and, in finally, stops the service
 * and deletes that folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using Xunit;

namespace cashDESK.Tests
{
    public class UpdateToolTests
    {
        static int Run(string args, out string output)
        {
            string exe = Path.Combine(Path.GetDirectoryName(typeof(UpdateToolTests).Assembly.Location), "cashDESKupdate.exe");
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + args) {
                UseShellExecute = false, RedirectStandardOutput = true
            };
            using (Process p = Process.Start(info)) {
                // All output is read before WaitForExit, so a full pipe cannot block the child.
                output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        [Fact]
        public void MissingOrUnknownServiceEndsWithItsErrorCode()
        {
            string output;
            // No service name gives 10, an unknown name 11, and no arguments 0 with no output.
            Assert.Equal(10, Run("-stop", out output));
            Assert.Contains("Error: 10 - service name", output);
            Assert.Equal(11, Run("-stop fooSvr", out output));
            Assert.Contains("Error: 11 - ", output);
            Assert.Equal(0, Run("", out output));
            Assert.Equal("", output);
        }

        const string Service = "cashDESK.Tests";

        static ServiceControllerStatus StatusAfter(string args)
        {
            string output;
            Assert.Equal(0, Run(args, out output));
            return new cashDESKupdate.ServiceController(Service).Status;
        }

        static string NewLockDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            // Set in this process, the variable is inherited by the processes started afterwards,
            // so the service writes its arguments into this folder.
            Environment.SetEnvironmentVariable("CASHDESK_LOCKDIR", dir);
            return dir;
        }

        static void StopAndRemove(string dir)
        {
            string output;
            Run("-stop " + Service, out output);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void StopStartAndRestartChangeTheServiceStatus()
        {
            string dir = NewLockDir();
            string bin = Path.GetDirectoryName(typeof(UpdateToolTests).Assembly.Location);
            try {
                // started by hand as the README says
                Process.Start("mono-service", "-l:" + Path.Combine(dir, Service + ".exe.lock") + " -d:" + bin + " " + Path.Combine(bin, Service + ".exe")).WaitForExit();
                new cashDESKupdate.ServiceController(Service).WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(10));
                Assert.Equal(ServiceControllerStatus.Stopped, StatusAfter("-stop " + Service));
                Assert.Equal(ServiceControllerStatus.Running, StatusAfter("-start " + Service));
                Assert.Equal(ServiceControllerStatus.Running, StatusAfter("-restart " + Service));
            }
            finally {
                StopAndRemove(dir);
            }
        }

        [Fact]
        public void StartaHandsItsArgumentsToTheService()
        {
            string dir = NewLockDir();
            try {
                // The quoted path contains a space and must arrive as a single argument.
                Assert.Equal(ServiceControllerStatus.Running, StatusAfter("-starta " + Service + " /offline \"/a b/c.mdb\""));
                Assert.Equal(new[] { "/offline", "/a b/c.mdb" }, File.ReadAllLines(Path.Combine(dir, "args")));
            }
            finally {
                StopAndRemove(dir);
            }
        }
    }

    // cashDESK.Tests.exe is also the service that the tests above control: mono-service runs this Main
    public class TestService : ServiceBase
    {
        static void Main(string[] args)
        {
            // Exactly two arguments beginning with -callbackclient run the client for the server
            // test; anything else runs as the service.
            if (args.Length == 2 && args[0] == "-callbackclient")
                CallbackClient.Run(args[1]);
            else
                ServiceBase.Run(new TestService());
        }

        protected override void OnStart(string[] args)
        {
            // Each argument goes on its own line of the args file.
            File.WriteAllLines(Path.Combine(Environment.GetEnvironmentVariable("CASHDESK_LOCKDIR"), "args"), args);
        }
    }
}

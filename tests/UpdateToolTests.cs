using System.Diagnostics;
using System.IO;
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
                output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        [Fact]
        public void MissingServiceNameEndsWithItsErrorCode()
        {
            string output;
            Assert.Equal(10, Run("-stop", out output));
            Assert.Contains("Error: 10 - service name", output);
            Assert.Equal(0, Run("", out output));
            Assert.Equal("", output);
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace CountersControl.Tests
{
    /// <summary>
    /// Starts the stand-in serial line (stubs/serial-line.sh: a socat pty pair with the device stand-in on
    /// the far end) in a folder of its own; the program opens <see cref="Port"/>.
    /// </summary>
    public sealed class SerialLine : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "cc-line-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        public string Port { get { return Path.Combine(Folder, "port"); } }

        public SerialLine()
        {
            Run("start");
            Assert.True(File.Exists(Environment.GetEnvironmentVariable("LD_PRELOAD")), "the test host runs without the pty shim");
        }

        public static string RepoRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "serial-line.sh"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        private void Run(string verb)
        {
            ProcessStartInfo psi = new ProcessStartInfo("bash", Path.Combine(RepoRoot(), "stubs", "serial-line.sh") + " " + verb);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.EnvironmentVariables["COUNTERSCTL_LINE"] = Folder;
            psi.EnvironmentVariables.Remove("LD_PRELOAD");
            using (Process p = Process.Start(psi))
            {
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }

        /// <summary>Whether the exchange object still holds its serial port open after a job.</summary>
        public static bool Holds(Obmen ob)
        {
            return Ui.Field<System.IO.Ports.SerialPort>(ob, "port") != null;
        }

        /// <summary>What the stand-in logged, one line per request.</summary>
        public string Log()
        {
            return File.ReadAllText(Path.Combine(Folder, "standin.log"));
        }

        public void Dispose()
        {
            Run("stop");
        }
    }
}

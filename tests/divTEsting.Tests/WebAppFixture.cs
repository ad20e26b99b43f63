using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Http;

namespace divTEsting.Tests
{
    // Starts the web app with web/start.sh (nginx and mono-fastcgi-server4, MariaDB if needed) for
    // the tests of one class and stops it with web/stop.sh after them, unless it was running before.
    public class WebAppFixture : IDisposable
    {
        public HttpClient Client = new HttpClient { BaseAddress = new Uri(ConfigurationManager.AppSettings["WebAppUrl"]) };

        bool started;

        public WebAppFixture()
        {
            try { Client.GetAsync("Home/About").Result.EnsureSuccessStatusCode(); }
            catch (Exception) { started = true; Run("web/start.sh"); }
        }

        public void Dispose()
        {
            if (started)
                Run("web/stop.sh");
        }

        static void Run(string script)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, script)))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            var process = Process.Start(new ProcessStartInfo("bash", script) { WorkingDirectory = root, UseShellExecute = false });
            process.WaitForExit();
            if (process.ExitCode != 0)
                throw new InvalidOperationException(script + " failed with exit code " + process.ExitCode);
        }
    }
}

/*
 * Runs one database server shared by the whole Pelroto collection. The constructor picks a free
 * port and a new temp data folder, starts the SQL server program from stubs with the repository's
 * db scripts, and waits until the port accepts connections. It then rewrites the host setting in
 * this assembly's config file to point at that server and seeds the first company. Tests reach the
 * data through ConnectionString and Execute, start the mail server lazily with StartMail, and
 * retarget hosts with SetHost. Child output collects in Log for error messages, and Dispose kills
 * both processes and removes the data folder.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a free port with the scripts of 003_Pelroto/db and a fresh
    /// data folder, and points the program's host settings at it.
    /// </summary>
    public sealed class TestEnvironment : IDisposable
    {
        /// <summary>
        /// Found by walking up from the output folder to the one holding Pelroto.sln; every stub
        /// and script path is built from it.
        /// </summary>
        public static readonly string Root = FindRoot();
        /// <summary>
        /// The current year is appended to the company code, so the database name changes when the
        /// year does.
        /// </summary>
        public static readonly string ErpDatabase = "DIZAYN" + DateTime.Now.Year;
        public int SqlPort { get; }
        public string DataFolder { get; }
        private readonly Process sqlServer;

        public TestEnvironment()
        {
            DataFolder = Path.Combine(Path.GetTempPath(), "pelroto-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);
            SqlPort = FreePort();
            string dll = Directory.GetFiles(Path.Combine(Root, "stubs", "SqlServer", "bin"), "SqlServer.dll", SearchOption.AllDirectories).First();
            sqlServer = Process.Start(new ProcessStartInfo("dotnet",
                $"\"{dll}\" --port {SqlPort} --data \"{DataFolder}\" --db \"{Path.Combine(Root, "003_Pelroto", "db")}\" --erp-db {ErpDatabase}")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Output is read asynchronously into Log so the child never blocks on a full pipe and
            // its last lines can be reported.
            sqlServer.OutputDataReceived += (s, e) => { if (e.Data != null) Log.Add(e.Data); };
            sqlServer.ErrorDataReceived += (s, e) => { if (e.Data != null) Log.Add(e.Data); };
            sqlServer.EnableRaisingEvents = true;
            // The disposing flag keeps the deliberate kill in Dispose from printing anything; an
            // unexpected exit prints the last 20 log lines.
            sqlServer.Exited += (s, e) => { if (!disposing) Console.WriteLine("SQL Server stand-in stopped:\n" + string.Join("\n", Log.Skip(Math.Max(0, Log.Count - 20)))); };
            sqlServer.BeginOutputReadLine();
            sqlServer.BeginErrorReadLine();
            WaitForPort(sqlServer, SqlPort, TimeSpan.FromSeconds(90));
            SetHost("192.168.1.254", "127.0.0.1," + SqlPort);
            // DIZAYN is the first company, whichever test runs first: the login window preselects it.
            Seed.Company(this, "DIZAYN");
        }

        public readonly List<string> Log = new List<string>();

        public string ConnectionString(string database) =>
            $"Data Source=127.0.0.1,{SqlPort};Initial Catalog={database};User ID=sa;Password=test;Connection Timeout=5";

        /// <summary>Runs test-data SQL with parameters given as name/value pairs.</summary>
        public object Execute(string database, string sql, params object[] nameValues)
        {
            using (var connection = new SqlConnection(ConnectionString(database)))
            using (var command = new SqlCommand(sql, connection))
            {
                // Arguments are read in name, value pairs: an odd trailing element is ignored, and
                // a null value is sent as DBNull.
                for (int i = 0; i + 1 < nameValues.Length; i += 2)
                    command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
                connection.Open();
                // ExecuteScalar returns the first column of the first row, or null when there is
                // none, so both inserts and single-value queries go through here.
                return command.ExecuteScalar();
            }
        }

        [System.Runtime.InteropServices.DllImport("libc")] private static extern int symlink(string target, string link);
        [System.Runtime.InteropServices.DllImport("libc")] private static extern int unlink(string path);
        [System.Runtime.InteropServices.DllImport("libc")] private static extern int chmod(string path, int mode);

        /// <summary>
        /// Runs <paramref name="act"/> with the ERP folder's client stand-in on a share the code names,
        /// as stubs/run-pelroto.sh lays it: mono finds "\\host\share\WX\D7APRUN.exe" under that literal
        /// name in the working folder, then starts /host/share/WX/D7APRUN.exe.
        /// </summary>
        public static void WithErpClientOn(string share, Action act)
        {
            string wx = Path.Combine(Root, "003_Pelroto", "erp", "WX"), program = share + @"\WX\D7APRUN.exe", shared = Path.GetFullPath(share);
            // Octal 755 lets the owner read, write and run the file, and lets everyone else read
            // and run it.
            chmod(Path.Combine(wx, "D7APRUN.exe"), Convert.ToInt32("755", 8));
            Directory.CreateDirectory(shared);
            symlink(wx, Path.Combine(shared, "WX"));
            symlink(Path.Combine(wx, "D7APRUN.exe"), program);
            try { act(); }
            finally { unlink(program); unlink(Path.Combine(shared, "WX")); Directory.Delete("/" + share.Split('\\')[2], true); }
        }

        /// <summary>Writes an appSettings key into this test assembly's configuration file.</summary>
        public static void SetHost(string address, string value)
        {
            // Rewrites the config file of the running test assembly itself, then forces the next
            // settings read to load it again.
            string path = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            XDocument doc = File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("configuration"));
            XElement settings = doc.Root.Element("appSettings");
            if (settings == null) doc.Root.Add(settings = new XElement("appSettings"));
            // Any earlier entry for the key is removed first, so repeated calls leave exactly one.
            settings.Elements("add").Where(e => (string)e.Attribute("key") == "Host." + address).Remove();
            settings.Add(new XElement("add", new XAttribute("key", "Host." + address), new XAttribute("value", value)));
            doc.Save(path);
            ConfigurationManager.RefreshSection("appSettings");
            // Mono's RefreshSection keeps the loaded file: drop it so the next read loads it again.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null);
            // Both reflection lookups are null-conditional, so on a runtime without these private
            // fields the step is skipped.
            system?.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(system, null);
        }

        public static int FreePort()
        {
            // Port 0 lets the system choose an unused loopback port, which is read and then
            // released for the caller to use.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private void WaitForPort(Process process, int port, TimeSpan timeout)
        {
            // Polls by connecting every 200 ms; if the child exits first or the timeout passes, it
            // throws with the collected log as the message.
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed < timeout)
            {
                if (process.HasExited)
                    throw new InvalidOperationException("Stand-in stopped: " + string.Join("\n", Log));
                try { using (var client = new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(200); }
            }
            throw new TimeoutException("Stand-in did not listen: " + string.Join("\n", Log));
        }

        private Process mail;

        /// <summary>
        /// Starts the mail stand-in once, with STARTTLS as the program asks for, makes mono trust its
        /// certificate and points Host.smtp.mail.example at it; gives the folder its .eml files land in.
        /// </summary>
        public string StartMail()
        {
            string folder = Path.Combine(DataFolder, "mail");
            // Later calls return the same folder without starting a second server.
            if (mail != null) return folder;
            int port = FreePort();
            string smtp = Path.Combine(Root, "stubs", "Smtp");
            var info = new ProcessStartInfo("dotnet", $"\"{Path.Combine(smtp, "bin", "Debug", "net10.0", "Smtp.dll")}\" --port {port} --dir \"{folder}\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            // The mail server process gets its own OpenSSL configuration through the environment.
            info.EnvironmentVariables["OPENSSL_CONF"] = Path.Combine(smtp, "openssl.cnf");
            mail = Process.Start(info);
            mail.OutputDataReceived += (s, e) => { if (e.Data != null) Log.Add(e.Data); };
            mail.ErrorDataReceived += (s, e) => { if (e.Data != null) Log.Add(e.Data); };
            mail.BeginOutputReadLine();
            mail.BeginErrorReadLine();
            WaitForPort(mail, port, TimeSpan.FromSeconds(30));
            // cert-sync --user adds the server's certificate to mono's user store; its output is
            // drained before waiting so a full pipe cannot stall it.
            var trust = Process.Start(new ProcessStartInfo("cert-sync", $"--user \"{Path.Combine(smtp, "bin", "Debug", "net10.0", "stand-in.pem")}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            trust.StandardOutput.ReadToEnd();
            trust.WaitForExit();
            SetHost("smtp.mail.example", "localhost," + port);
            return folder;
        }

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Pelroto.sln"))) dir = dir.Parent;
            // When no folder above the base folder holds Pelroto.sln, the walk ends past the root
            // and throws.
            return dir?.FullName ?? throw new DirectoryNotFoundException("Pelroto.sln");
        }

        private bool disposing;

        public void Dispose()
        {
            // Set first so the Exited handler stays quiet during the kill below.
            disposing = true;
            // Each cleanup step catches its own exception, so one failure does not skip the
            // others.
            try { if (!sqlServer.HasExited) sqlServer.Kill(); } catch (InvalidOperationException) { }
            try { if (mail != null && !mail.HasExited) mail.Kill(); } catch (InvalidOperationException) { }
            try { Directory.Delete(DataFolder, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("Pelroto")]
    public class PelrotoCollection : ICollectionFixture<TestEnvironment> { }
}

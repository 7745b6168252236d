// Test host: a copy of web/ (so the database is created fresh from the schema and seed files in its
// App_Data) served by ./start (fastcgi-mono-server4 behind nginx) on free ports; one per test class.
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Mono.Data.Sqlite;

namespace PageTests
{
    /// <summary>
    /// One host serves one test class. Its tests share a single fresh database, and Dispose stops
    /// the server and removes the copy.
    /// </summary>
    public class PageHost : IDisposable
    {
        public readonly string Root, WebRoot, RunDir, BaseUrl;
        readonly int port, fcgiPort;

        public PageHost()
        {
            // The search starts in the folder of the test binaries and climbs through parent
            // folders until one holds the start script.
            Root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(Root, "start"))) Root = Path.GetDirectoryName(Root);
            // A GUID-named temp folder keeps the copies of different test classes apart.
            string temp = Path.Combine(Path.GetTempPath(), "pagetests-" + Guid.NewGuid().ToString("N"));
            WebRoot = Path.Combine(temp, "web");
            RunDir = Path.Combine(temp, "run");
            Copy(Path.Combine(Root, "web"), WebRoot);
            Directory.CreateDirectory(RunDir);
            // Two ports are used: PORT for HTTP requests and FCGI_PORT for the app server. Both
            // reach ./start through the environment.
            port = FreePort();
            fcgiPort = FreePort();
            BaseUrl = "http://127.0.0.1:" + port;
            Start("");
        }

        /// <summary>
        /// Copy recurses into every subfolder and leaves out each .db file, so the first request
        /// creates a new database instead of reusing an old one.
        /// </summary>
        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from))
                if (!f.EndsWith(".db")) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        static int FreePort()
        {
            // Binding to port 0 lets the system choose an unused port. The port is read and the
            // listener stopped so that ./start can bind it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        void Start(string arg)
        {
            // The script's output is appended to start.log in RunDir. Start("stop") passes the
            // same ports and folders, so it acts on this host's server only.
            var psi = new ProcessStartInfo("bash", "-c \"./start " + arg + " >> '" + RunDir + "/start.log' 2>&1\"")
            {
                WorkingDirectory = Root,
                UseShellExecute = false
            };
            psi.EnvironmentVariables["PORT"] = port.ToString();
            psi.EnvironmentVariables["FCGI_PORT"] = fcgiPort.ToString();
            psi.EnvironmentVariables["RUN_DIR"] = RunDir;
            psi.EnvironmentVariables["WEB_ROOT"] = WebRoot;
            using (var p = Process.Start(psi))
            {
                p.WaitForExit();
                // A non-zero exit fails the fixture and includes the log text in the message.
                if (p.ExitCode != 0) throw new Exception("./start failed: " + File.ReadAllText(RunDir + "/start.log"));
            }
        }

        public Browser NewBrowser() { return new Browser(BaseUrl); }

        // The test's own database file (created by the page's data access on the first request).
        public string DbFile { get { return Directory.GetFiles(Path.Combine(WebRoot, "App_Data"), "*.db").Single(); } }

        // Runs SQL on the test's database; arguments are @p0, @p1, ...
        public DataTable Query(string sql, params object[] args)
        {
            using (var c = new SqliteConnection("Data Source=" + DbFile))
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = sql;
                // Arguments bind by position: args[0] becomes @p0, args[1] becomes @p1.
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                var t = new DataTable();
                // The reader is loaded fully into the table before the connection is disposed, so
                // the result stays usable.
                using (var r = cmd.ExecuteReader()) t.Load(r);
                return t;
            }
        }

        public string Scalar(string sql, params object[] args)
        {
            var t = Query(sql, args);
            // Returns null when there is no row; otherwise the first column of the first row as
            // text, so a count of zero gives "0".
            return t.Rows.Count == 0 ? null : Convert.ToString(t.Rows[0][0]);
        }

        public void Dispose()
        {
            Start("stop");
            // Errors while deleting are swallowed so that Dispose itself never throws.
            try { Directory.Delete(Path.GetDirectoryName(WebRoot), true); } catch { }
        }
    }
}

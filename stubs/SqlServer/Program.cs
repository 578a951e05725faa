// Stand-in for Microsoft SQL Server (not available here): TDS over SQLite.
// Listens on 127.0.0.1 and speaks TDS 7.4 to System.Data.SqlClient; runs T-SQL (parsed with
// ScriptDom) on SQLite, one file <data>/<database>.sqlite per database.
//
//   dotnet SqlServer.dll [--port 1433] [--data DIR] [--db 003_Pelroto/db] [--erp-db NAME]... [--fresh] [--script FILE]...
//
// At start the loader runs every <db>/*.sql in name order (GO batches, CREATE DATABASE, USE), as
// sqlcmd would, then every <db>/erp/*.sql in each --erp-db database (as `sqlcmd -d NAME -i file`,
// creating the database when missing). Like sqlcmd without -b, an error is printed (file, line)
// and the loader goes on with the next batch, so a data folder that already holds the schema
// loads again (the scripts guard their CREATEs; procedures are re-created). --fresh deletes the
// data folder's database files first. --script runs a file of the administrator's after the
// loader, as `sqlcmd -i FILE` would (e.g. the first company and manager of db/10_pelroto.sql).
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

sealed class Server
{
    public readonly string DataDir;
    readonly object gate = new();
    public int DdlVersion;

    public Server(string dataDir)
    {
        DataDir = Path.GetFullPath(dataDir);
        Directory.CreateDirectory(DataDir);
        if (Find("master") == null) CreateDatabase("master");
    }

    public void Ddl() => Interlocked.Increment(ref DdlVersion);

    public IEnumerable<string> Databases() =>
        Directory.GetFiles(DataDir, "*.sqlite").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n == "master" ? "" : n, StringComparer.OrdinalIgnoreCase);

    public string Find(string name) => Databases().FirstOrDefault(d => d.Equals(name, StringComparison.OrdinalIgnoreCase));

    public string FileOf(string db) => Path.Combine(DataDir, db + ".sqlite");

    public void CreateDatabase(string name)
    {
        lock (gate)
        {
            if (Find(name) != null) throw new SqlError($"Database '{name}' already exists. Choose a different database name.", 1801);
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) throw new SqlError($"Invalid database name '{name}'.", 1801);
            using var c = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + FileOf(name));
            c.Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "PRAGMA journal_mode=WAL; CREATE TABLE IF NOT EXISTS __objects(name TEXT NOT NULL COLLATE NOCASE PRIMARY KEY, type TEXT NOT NULL, text TEXT NOT NULL);";
            cmd.ExecuteNonQuery();
        }
        Ddl();
    }
}

static class Program
{
    static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        int port = 1433; string data = "sqldata", dbDir = null; bool fresh = false;
        var erpDbs = new List<string>();
        var scripts = new List<string>();
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--port": port = int.Parse(args[++i]); break;
                case "--data": data = args[++i]; break;
                case "--db": dbDir = args[++i]; break;
                case "--erp-db": erpDbs.Add(args[++i]); break;
                case "--fresh": fresh = true; break;
                case "--script": scripts.Add(args[++i]); break;
                default: Console.Error.WriteLine("usage: SqlServer [--port N] [--data DIR] [--db DIR] [--erp-db NAME]... [--fresh] [--script FILE]..."); return 2;
            }
        }
        if (fresh && Directory.Exists(data))
            foreach (var f in Directory.GetFiles(data, "*.sqlite*")) File.Delete(f);
        var server = new Server(data);
        if (dbDir != null)
        {
            int errors = 0;
            foreach (var file in Directory.GetFiles(dbDir, "*.sql").OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal))
                errors += Load(server, file, "master");
            var erpDir = Path.Combine(dbDir, "erp");
            foreach (var db in erpDbs)
            {
                if (server.Find(db) == null) server.CreateDatabase(db);
                if (Directory.Exists(erpDir))
                    foreach (var file in Directory.GetFiles(erpDir, "*.sql").OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal))
                        errors += Load(server, file, db);
            }
            Console.WriteLine($"loader: done, {errors} error(s)");
        }
        foreach (var file in scripts) Load(server, file, "master");
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}, data in {server.DataDir}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            var conn = new TdsConnection(client, server);
            new Thread(conn.Run) { IsBackground = true }.Start();
        }
    }

    /// <summary>Runs one script as sqlcmd: GO-separated batches, errors printed and skipped.</summary>
    static int Load(Server server, string file, string db)
    {
        var sink = new ConsoleSink(file);
        using var s = new Session(server, sink);
        s.Use(db);
        var lines = File.ReadAllLines(file);
        var batch = new StringBuilder();
        int start = 1;
        for (int i = 0; i <= lines.Length; i++)
        {
            if (i == lines.Length || Regex.IsMatch(lines[i], @"^\s*GO\s*(--.*)?$", RegexOptions.IgnoreCase))
            {
                if (batch.ToString().Trim().Length > 0) { sink.Line = start; s.RunBatch(batch.ToString()); }
                batch.Clear(); start = i + 2;
            }
            else batch.Append(lines[i]).Append('\n');
        }
        Console.WriteLine($"loader: {file} ({db}): {(sink.Errors == 0 ? "ok" : sink.Errors + " error(s)")}");
        return sink.Errors;
    }

    sealed class ConsoleSink : IResultSink
    {
        readonly string file; public int Line, Errors;
        public ConsoleSink(string file) { this.file = file; }
        public void Result(List<ResultColumn> cols, List<object[]> rows) { }
        public void RowCount(long n) { }
        public void Message(string text) => Console.WriteLine(text);
        public void Error(int number, string text, int cls = 16) { Errors++; Console.Error.WriteLine($"{file}: batch at line {Line}: Msg {number}: {text}"); }
        public void DatabaseChanged(string o, string n) { }
    }
}

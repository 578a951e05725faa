// Stand-in for Microsoft SQL Server (not available here): TDS over SQLite.
// This file: one client session (a SQLite connection with every database file attached under its
// own name), and the interpreter of T-SQL statements: batches, procedures, variables, control flow,
// DDL, DML, transactions. Queries are translated to SQLite SQL by Translator.
using System.Collections.Concurrent;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

interface IResultSink
{
    void Result(List<ResultColumn> cols, List<object[]> rows);
    void RowCount(long n);
    void Message(string text);
    void Error(int number, string text, int cls = 16);
    void DatabaseChanged(string oldDb, string newDb);
}

sealed class ResultColumn
{
    public string Name; public SqlType Type; public string Decl;
    public ResultColumn(string name, SqlType type, string decl = null) { Name = name; Type = type; Decl = decl; }
}

sealed class Var { public SqlType Type; public string Decl; public object Value; public string TableName; }

sealed class Frame
{
    public string Db;
    public Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public List<string> Temps = new();
    public SqlError LastError;
    public bool NoCount;
}

sealed class ReturnSignal : Exception { public object Value; public ReturnSignal(object v) { Value = v; } }
sealed class BreakSignal : Exception { }
sealed class ContinueSignal : Exception { }

sealed partial class Session : IDisposable
{
    static readonly ConcurrentDictionary<string, TSqlFragment> ParseCache = new();
    static int tempSeq;
    public readonly Server Server;
    readonly IResultSink sink;
    public readonly SqliteConnection Conn;
    public string CurrentDb = "master";
    public Frame Current;
    int tranCount;
    public object LastIdentity;
    public long LastRowCount, FetchStatus = -1;
    readonly Dictionary<string, (QueryExpression q, Queue<object[]> rows)> cursors = new(StringComparer.OrdinalIgnoreCase);
    readonly HashSet<string> attached = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, List<ColumnInfo>> colCache = new(StringComparer.OrdinalIgnoreCase);
    int colCacheVersion;

    public Session(Server server, IResultSink sink)
    {
        Server = server; this.sink = sink;
        Conn = new SqliteConnection("Data Source=:memory:");
        Conn.Open();
        SqlFunctions.Register(Conn, this);
    }

    public void Dispose() { try { Conn.Dispose(); } catch { } }

    // ---- databases ----

    // databases are attached when first named; SQLite attaches at most 10 at a time, so outside a
    // transaction the least recently named one is detached to make room
    readonly List<string> attachOrder = new();

    void Attach(string db)
    {
        attachOrder.Remove(db); attachOrder.Add(db);
        if (attached.Contains(db)) return;
        if (attached.Count >= 8)
        {
            var old = attachOrder.FirstOrDefault(d => attached.Contains(d) && !d.Equals(CurrentDb, StringComparison.OrdinalIgnoreCase) && !d.Equals(Current?.Db, StringComparison.OrdinalIgnoreCase));
            if (old != null) { Exec("DETACH DATABASE " + Q(old)); attached.Remove(old); attachOrder.Remove(old); }
        }
        Exec($"ATTACH DATABASE '{Server.FileOf(db).Replace("'", "''")}' AS {Q(db)}");
        attached.Add(db);
    }

    /// <summary>Canonical name of an existing database, attached to this session.</summary>
    public string Db(string name)
    {
        if (name.Equals("tempdb", StringComparison.OrdinalIgnoreCase)) return "temp";
        var db = Server.Find(name) ?? throw new SqlError($"Database '{name}' does not exist. Make sure that the name is entered correctly.", 911);
        if (!attached.Contains(db))
        {
            // SQL Server lets one transaction reach any database on the server. Here, a database
            // not yet attached cannot be opened until the transaction ends. In SQL Server, number
            // 3930 is the error for a transaction that can no longer be committed.
            if (tranCount > 0) throw new SqlError($"Database '{db}' cannot be opened inside this transaction.", 3930);
        }
        if (tranCount == 0) Attach(db);
        return db;
    }

    public void Use(string name) { var db = Db(name); CurrentDb = db; if (Current != null) Current.Db = db; }

    public static string Q(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";

    public void Reset(string loginDb)
    {
        if (tranCount > 0) { try { Exec("ROLLBACK"); } catch { } tranCount = 0; }
        CurrentDb = loginDb; Current = null;
        foreach (var t in Query("SELECT name FROM temp.sqlite_master WHERE type='table'", null).rows) Exec("DROP TABLE temp." + Q((string)t[0]));
    }

    // ---- transactions ----

    public void BeginTran() { if (tranCount++ == 0) Exec("BEGIN"); }
    public void CommitTran()
    {
        if (tranCount == 0) throw new SqlError("The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3902);
        if (--tranCount == 0) Exec("COMMIT");
    }
    public void RollbackTran()
    {
        if (tranCount == 0) throw new SqlError("The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3903);
        tranCount = 0; Exec("ROLLBACK");
    }
    public int TranCount => tranCount;

    // ---- entry points ----

    public void RunBatch(string sql)
    {
        var f = new Frame { Db = CurrentDb };
        Current = f;
        RunTop(() => { try { ExecList(Parse(sql), f); } catch (ReturnSignal) { } finally { DropTemps(f); } });
    }

    void RunTop(Action a)
    {
        try { a(); }
        catch (SqlError e) { sink.Error(e.Number, e.Message, e.Class); }
        catch (SqliteException e) { var se = Map(e); sink.Error(se.Number, se.Message); }
        catch (NotSupportedException e) { sink.Error(40000, "Not supported by this server: " + e.Message); }
        catch (Exception e) when (e is not (BreakSignal or ContinueSignal or ReturnSignal))
        { sink.Error(50000, e.Message); Console.Error.WriteLine(e); }
    }

    public int RunRpc(string name, List<RpcParam> args)
    {
        int rc = 0;
        RunTop(() =>
        {
            var caller = new Frame { Db = CurrentDb };
            Current = caller;
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || name.EndsWith(".sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var f = new Frame { Db = CurrentDb };
                foreach (var a in args.Skip(2)) f.Vars[a.Name] = new Var { Type = a.Type, Value = a.Value };
                // The declaration list in the second argument is never read, so values keep the
                // types the client sent. OUTPUT parameters are not returned to the client, where
                // SQL Server returns them.
                RunDynamic(Values.ToText(args[0].Value), f);
            }
            else rc = CallProc(name, args.Select(a => new Arg(a.Name, a.Value, a.Type, a.UseDefault)).ToList());
        });
        return rc;
    }

    void RunDynamic(string sql, Frame f)
    {
        var saved = Current;
        try { ExecList(Parse(sql), f); }
        catch (ReturnSignal) { }
        finally { DropTemps(f); Current = saved; }
    }

    public static IList<TSqlStatement> Parse(string sql)
    {
        var frag = ParseCache.GetOrAdd(sql, s =>
        {
            var parser = new TSql160Parser(true);
            var script = parser.Parse(new StringReader(s), out var errors);
            if (errors.Count > 0) throw new SqlError($"Incorrect syntax near line {errors[0].Line}: {errors[0].Message}", 102, 15);
            return script;
        });
        return ((TSqlScript)frag).Batches.SelectMany(b => b.Statements).ToList();
    }

    // ---- SQLite helpers ----

    public static SqlError Map(SqliteException e)
    {
        var m = e.Message;
        int i = m.IndexOf('\''); if (i >= 0 && m.EndsWith("'.")) m = m.Substring(i + 1, m.Length - i - 3);
        if (m.StartsWith("no such table: ")) return new SqlError($"Invalid object name '{m.Substring(15).Split('.')[^1]}'.", 208);
        if (m.StartsWith("no such column: ")) return new SqlError($"Invalid column name '{m.Substring(16)}'.", 207);
        if (m.StartsWith("UNIQUE constraint failed")) return new SqlError("Violation of PRIMARY KEY or UNIQUE constraint: " + m, 2627, 14);
        if (m.StartsWith("NOT NULL constraint failed: ")) return new SqlError($"Cannot insert the value NULL into column '{m.Substring(28)}'; column does not allow nulls.", 515);
        return new SqlError(m, 50000);
    }

    SqliteCommand Cmd(string sql, Dictionary<string, object> pars)
    {
        var c = Conn.CreateCommand();
        c.CommandText = sql;
        c.CommandTimeout = 60;
        if (pars != null) foreach (var (k, v) in pars) c.Parameters.AddWithValue(k, v ?? DBNull.Value);
        return c;
    }

    public int Exec(string sql, Dictionary<string, object> pars = null)
    {
        try { using var c = Cmd(sql, pars); return c.ExecuteNonQuery(); }
        catch (SqliteException e) { throw Map(e); }
    }

    public (List<string> names, List<object[]> rows) Query(string sql, Dictionary<string, object> pars)
    {
        try
        {
            using var c = Cmd(sql, pars);
            using var r = c.ExecuteReader();
            var names = Enumerable.Range(0, r.FieldCount).Select(r.GetName).ToList();
            lastDecls = Enumerable.Range(0, r.FieldCount).Select(i => { try { return r.GetDataTypeName(i); } catch { return null; } }).ToList();
            var rows = new List<object[]>();
            while (r.Read())
            {
                var row = new object[r.FieldCount];
                for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                rows.Add(row);
            }
            return (names, rows);
        }
        catch (SqliteException e) { throw Map(e); }
    }

    // ---- catalog ----

    public sealed class ColumnInfo { public string Name, Decl; public SqlType Type; public bool Identity, NotNull, HasDefault; }

    public List<ColumnInfo> Columns(string schema, string table)
    {
        if (colCacheVersion != Server.DdlVersion) { colCache.Clear(); colCacheVersion = Server.DdlVersion; }
        var key = schema + "." + table;
        if (colCache.TryGetValue(key, out var cols)) return cols;
        cols = Query($"SELECT name, type, \"notnull\", dflt_value, pk FROM pragma_table_info({Lit(table)}, {Lit(schema)})", null).rows
            .Select(r => new ColumnInfo
            {
                Name = (string)r[0], Decl = (string)r[1], Type = SqlType.Parse((string)r[1]),
                Identity = ((string)r[1]).Equals("INTEGER", StringComparison.OrdinalIgnoreCase) && (long)r[4] == 1,
                NotNull = (long)r[2] != 0, HasDefault = r[3] != null
            }).ToList();
        if (cols.Count > 0) colCache[key] = cols;
        return cols;
    }

    public static string Lit(string s) => s == null ? "NULL" : "'" + s.Replace("'", "''") + "'";

    public string ObjectText(string db, string name, string type)
    {
        var rows = Query($"SELECT text FROM {Q(db)}.__objects WHERE name = {Lit(name)} COLLATE NOCASE" + (type == null ? "" : $" AND type = {Lit(type)}"), null).rows;
        return rows.Count == 0 ? null : (string)rows[0][0];
    }

    /// <summary>Splits 'db.schema.name' / '[dbo].[X]' into database (canonical) and name.</summary>
    public (string db, string name) SplitName(string full)
    {
        var parts = full.Split('.').Select(p => p.Trim().Trim('[', ']', '"')).ToList();
        string name = parts[^1];
        string db = parts.Count >= 3 && parts[0].Length > 0 ? parts[0] : Current?.Db ?? CurrentDb;
        if (name.StartsWith("#")) return ("temp", name);
        return (db, name);
    }

    public object ObjectId(string full, string type)
    {
        if (full == null) return null;
        var (dbName, name) = SplitName(full);
        string db = dbName;
        if (db != "temp") try { db = Db(dbName); } catch (SqlError) { return null; }
        type = type?.Trim().ToUpperInvariant();
        bool found;
        if (type is "P" or "V" or "TT" or "FN" or "IF" or "TF")
            found = Query($"SELECT 1 FROM {Q(db)}.__objects WHERE name = {Lit(name)} COLLATE NOCASE AND type = {Lit(type)}", null).rows.Count > 0;
        else
        {
            found = Query($"SELECT 1 FROM {Q(db)}.sqlite_master WHERE type = 'table' AND name = {Lit(name)} COLLATE NOCASE", null).rows.Count > 0;
            if (!found && type == null && db != "temp") found = Query($"SELECT 1 FROM {Q(db)}.__objects WHERE name = {Lit(name)} COLLATE NOCASE", null).rows.Count > 0;
        }
        // Ids come from string.GetHashCode, which .NET randomizes per process, so an object gets
        // another id after a restart and two names can share one. SQL Server keeps object ids in
        // sys.objects, and they stay fixed.
        return found ? (long)((uint)(db + "." + name).ToUpperInvariant().GetHashCode() & 0x3FFFFFFF) + 1 : null;
    }

    public object DbId(string name) => name == null ? null : Server.Find(name) is string db ? (long)(Server.Databases().ToList().IndexOf(db) + 1) : null;

    // ---- procedures ----

    public sealed record Arg(string Name, object Value, SqlType Type, bool UseDefault, Var OutTarget = null);

    public int CallProc(string fullName, List<Arg> args)
    {
        var (dbName, name) = SplitName(fullName);
        var db = Db(dbName);
        var text = ObjectText(db, name, "P") ?? throw new SqlError($"Could not find stored procedure '{name}'.", 2812);
        var st = Parse(text)[0];
        var (parms, body) = st switch
        {
            ProcedureStatementBody p => (p.Parameters, p.StatementList),
            _ => throw new SqlError("Bad procedure text for " + name)
        };
        var f = new Frame { Db = db };
        var byName = new Dictionary<string, Arg>(StringComparer.OrdinalIgnoreCase);
        int pos = 0;
        foreach (var a in args)
        {
            if (a.Name == null || a.Name.Length == 0)
            {
                if (pos >= parms.Count) throw new SqlError($"Procedure or function {name} has too many arguments specified.", 8144);
                byName[parms[pos++].VariableName.Value] = a;
            }
            else
            {
                var n = a.Name.StartsWith("@") ? a.Name : "@" + a.Name;
                if (!parms.Any(p => p.VariableName.Value.Equals(n, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError($"@{n.TrimStart('@')} is not a parameter for procedure {name}.", 8145);
                // A parameter given twice keeps the later value, where SQL Server rejects the call
                // with error 8143.
                byName[n] = a;
            }
        }
        var saved = Current;
        Current = f;
        try
        {
            foreach (var p in parms)
            {
                var pn = p.VariableName.Value;
                var decl = TypeText(p.DataType);
                var t = SqlType.Parse(decl);
                var v = new Var { Type = t, Decl = decl };
                if (!t.Known && p.DataType is UserDataTypeReference ut)
                {
                    // table type: the rows go into a temp table with the type's columns
                    var tdb = ut.Name.DatabaseIdentifier?.Value ?? db;
                    var ttext = ObjectText(Db(tdb), ut.Name.BaseIdentifier.Value, "TT") ?? throw new SqlError($"Cannot find data type {ut.Name.BaseIdentifier.Value}.", 2715);
                    var tt = (CreateTypeTableStatement)Parse(ttext)[0];
                    v.TableName = "@" + Interlocked.Increment(ref tempSeq) + pn;
                    CreateTable("temp", v.TableName, tt.Definition, f);
                    f.Temps.Add(v.TableName);
                    if (byName.TryGetValue(pn, out var ta) && ta.Value is TableValue tv)
                    {
                        var cols = Columns("temp", v.TableName).Where(c => !c.Identity).ToList();
                        foreach (var row in tv.Rows)
                            InsertRow("temp", v.TableName, cols, row, f);
                    }
                    f.Vars[pn] = v;
                    continue;
                }
                if (byName.TryGetValue(pn, out var a) && !a.UseDefault)
                    v.Value = Values.Coerce(a.Value, t, 0, a.Type);
                else if (p.Value != null)
                    v.Value = Values.Coerce(Eval(p.Value, f, out _), t);
                else if (p.Modifier != ParameterModifier.Output || a == null)
                    throw new SqlError($"Procedure or function '{name}' expects parameter '{pn}', which was not supplied.", 201);
                f.Vars[pn] = v;
            }
            int rc = 0;
            try { ExecList(body.Statements, f); }
            catch (ReturnSignal r) { rc = (int)Values.ToLong(r.Value ?? 0L); }
            // Positional arguments have no name, so the lookup key is "@" alone and they never
            // receive an output value. SQL Server copies OUTPUT values back to positional
            // arguments too.
            foreach (var a in args)
                if (a.OutTarget != null && f.Vars.TryGetValue((a.Name ?? "").StartsWith("@") ? a.Name : "@" + a.Name, out var ov))
                    a.OutTarget.Value = Values.Coerce(ov.Value, a.OutTarget.Type);
            return rc;
        }
        finally { DropTemps(f); Current = saved; }
    }

    /// <summary>Runs a scalar user function (CREATE FUNCTION ... RETURNS type) and returns its value.</summary>
    public object CallFunction(string db, string name, object[] args)
    {
        var text = ObjectText(db, name, "FN") ?? throw new SqlError($"Cannot find either column \"dbo\" or the user-defined function \"{name}\".", 4121);
        var fn = (FunctionStatementBody)Parse(text)[0];
        var rt = SqlType.Parse(TypeText(((ScalarFunctionReturnType)fn.ReturnType).DataType));
        var f = new Frame { Db = db, NoCount = true };
        for (int i = 0; i < fn.Parameters.Count; i++)
        {
            var p = fn.Parameters[i]; var decl = TypeText(p.DataType); var t = SqlType.Parse(decl);
            // Missing arguments become NULL and extra ones are ignored, where SQL Server rejects a
            // call with the wrong number of arguments.
            f.Vars[p.VariableName.Value] = new Var { Type = t, Decl = decl, Value = Values.Coerce(i < args.Length ? args[i] : null, t) };
        }
        var saved = Current;
        try { ExecList(fn.StatementList.Statements, f); return null; }
        catch (ReturnSignal r) { return Values.Coerce(r.Value, rt); }
        finally { Current = saved; }
    }

    void DropTemps(Frame f)
    {
        foreach (var t in f.Temps) { try { Exec("DROP TABLE IF EXISTS temp." + Q(t)); } catch (SqlError) { } }
        f.Temps.Clear();
    }

    public static string TypeText(DataTypeReference d)
    {
        switch (d)
        {
            case null: return null;
            case SqlDataTypeReference s:
                var n = s.SqlDataTypeOption.ToString().ToUpperInvariant();
                return s.Parameters.Count == 0 ? n : n + "(" + string.Join(",", s.Parameters.Select(p => p is MaxLiteral ? "-1" : p.Value)) + ")";
            case UserDataTypeReference u:
                return u.Name.BaseIdentifier.Value.ToUpperInvariant() + (u.Parameters.Count == 0 ? "" : "(" + string.Join(",", u.Parameters.Select(p => p is MaxLiteral ? "-1" : p.Value)) + ")");
            case XmlDataTypeReference: return "XML";
            default: return d.Name?.BaseIdentifier?.Value;
        }
    }

    // ---- expression evaluation outside queries ----

    public object Eval(ScalarExpression e, Frame f, out SqlType t)
    {
        switch (e)
        {
            case IntegerLiteral i: t = SqlType.Int; return long.Parse(i.Value);
            case StringLiteral s: t = SqlType.NVarChar; return s.Value;
            case NullLiteral: t = SqlType.Unknown; return null;
            case VariableReference v when f.Vars.TryGetValue(v.Name, out var vv) && vv.TableName == null: t = vv.Type; return vv.Value;
        }
        var tr = new Translator(this, f);
        var (sql, type) = tr.Scalar(e, null);
        t = type;
        var rows = Query("SELECT " + sql, tr.Params).rows;
        return rows.Count == 0 ? null : rows[0][0];
    }

    public bool Test(BooleanExpression b, Frame f)
    {
        var tr = new Translator(this, f);
        var sql = tr.Bool(b, null);
        var rows = Query($"SELECT CASE WHEN {sql} THEN 1 ELSE 0 END", tr.Params).rows;
        return rows.Count > 0 && Values.ToLong(rows[0][0]) == 1;
    }

    /// <summary>Runs a translated SELECT and types its columns (inferred type, else from the values).</summary>
    public (List<ResultColumn>, List<object[]>) Select(QueryExpression q, Frame f, WithCtesAndXmlNamespaces ctes = null)
    {
        var tr = new Translator(this, f);
        var sql = tr.TopSelect(q, ctes, out var cols);
        var (names, rows) = Query(sql, tr.Params);
        return (Finish(cols, names, rows), rows);
    }

    List<string> lastDecls; // declared types of the last query's columns (SQLite decltype)

    List<ResultColumn> Finish(List<ResultColumn> inferred, List<string> names, List<object[]> rows)
    {
        var decls = lastDecls;
        var cols = new List<ResultColumn>();
        for (int i = 0; i < names.Count; i++)
        {
            var c = inferred != null && inferred.Count == names.Count ? inferred[i] : null;
            string name = c?.Name ?? names[i];
            var t = c?.Type ?? SqlType.Unknown;
            if (!t.Known && decls != null && i < decls.Count && decls[i] is string d && d.ToUpperInvariant() is not ("INTEGER" or "REAL" or "TEXT" or "BLOB")) t = SqlType.Parse(d);
            // SQL Server reports each result column's declared type. Here, a column whose type
            // does not fit its values is retyped from those values, and a column with only NULLs
            // is reported as int.
            if (t.Known && !rows.All(r => Fits(r[i], t))) t = SqlType.Unknown;
            if (!t.Known)
            {
                var vals = rows.Select(r => r[i]).Where(v => v != null).ToList();
                t = vals.Count == 0 ? SqlType.Int : vals.All(v => v is long) ? (vals.All(v => (long)v is >= int.MinValue and <= int.MaxValue) ? SqlType.Int : SqlType.BigInt)
                    : vals.All(v => v is long or double) ? SqlType.Float : vals.All(v => v is byte[]) ? SqlType.VarBinary : SqlType.NVarChar;
            }
            cols.Add(new ResultColumn(name, t));
        }
        return cols;
    }

    static bool Fits(object v, SqlType t)
    {
        if (v == null) return true;
        switch (t.Kind)
        {
            case TypeKind.Int: return v is long l ? t.Size == 8 || t.Size == 4 && l is >= int.MinValue and <= int.MaxValue || t.Size == 2 && l is >= short.MinValue and <= short.MaxValue || t.Size == 1 && l is >= 0 and <= 255 : v is double d ? d == Math.Truncate(d) && Math.Abs(d) < 2e9 : v is string s && long.TryParse(s.Trim(), out _);
            case TypeKind.Bit: return v is long or double || v is string s2 && (long.TryParse(s2, out _) || bool.TryParse(s2, out _));
            case TypeKind.Float: case TypeKind.Decimal: return v is long or double || v is string s3 && Values.TryNumber(s3, out _);
            case TypeKind.DateTime: case TypeKind.Date: return v is string && Values.ToDate(v) != null;
            case TypeKind.Time: return v is string && Values.ToTime(v) != null;
            case TypeKind.Binary: return true;
            default: return true;
        }
    }

    IResultSink Out => sinkOverride ?? sink;
    public void Emit(List<ResultColumn> cols, List<object[]> rows) => Out.Result(cols, rows);
    public void Count(Frame f, long n) { LastRowCount = n; if (!f.NoCount) Out.RowCount(n); }
    public void Print(string s) => Out.Message(s);
    public void EnvDb(string o, string n) => Out.DatabaseChanged(o, n);
}

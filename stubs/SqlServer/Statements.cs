// Stand-in for Microsoft SQL Server (not available here): TDS over SQLite.
// This file: execution of each T-SQL statement kind.
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed partial class Session
{
    public void ExecList(IList<TSqlStatement> list, Frame f)
    {
        foreach (var st in list) ExecStatement(st, f);
    }

    void ExecStatement(TSqlStatement st, Frame f)
    {
        Current = f;
        switch (st)
        {
            case SelectStatement s: ExecSelect(s, f); break;
            case InsertStatement s: ExecInsert(s.InsertSpecification, s.WithCtesAndXmlNamespaces, f); break;
            case UpdateStatement s: Count(f, Exec(new Translator(this, f).Update(s.UpdateSpecification, s.WithCtesAndXmlNamespaces, out var p1), p1)); break;
            case DeleteStatement s: Count(f, Exec(new Translator(this, f).Delete(s.DeleteSpecification, s.WithCtesAndXmlNamespaces, out var p2), p2)); break;
            // SQL Server's TRUNCATE TABLE also resets the identity seed, but this DELETE keeps the
            // AUTOINCREMENT counter, so new rows continue after the old highest id.
            case TruncateTableStatement s: Exec("DELETE FROM " + new Translator(this, f).TableName(s.TableName)); break;
            case DeclareVariableStatement s:
                foreach (var d in s.Declarations)
                {
                    var decl = TypeText(d.DataType);
                    var v = new Var { Type = SqlType.Parse(decl), Decl = decl };
                    f.Vars[d.VariableName.Value] = v;
                    if (d.Value != null) v.Value = Values.Coerce(Eval(d.Value, f, out var et), v.Type, 0, et);
                }
                break;
            case DeclareTableVariableStatement s:
                {
                    var name = "@" + Interlocked.Increment(ref tempSeq) + s.Body.VariableName.Value;
                    CreateTable("temp", name, s.Body.Definition, f);
                    f.Temps.Add(name);
                    // Table variables live in SQLite temp tables, which a ROLLBACK undoes, whereas
                    // SQL Server table variables keep their rows through a rollback.
                    f.Vars[s.Body.VariableName.Value] = new Var { Type = new SqlType(TypeKind.Table), TableName = name };
                    break;
                }
            case SetVariableStatement s:
                {
                    var v = Var(f, s.Variable.Name);
                    var val = Eval(s.Expression, f, out var et);
                    v.Value = Assign(v, s.AssignmentKind, val, et);
                    break;
                }
            case PredicateSetStatement s:
                // Of the ON/OFF options only NOCOUNT has an effect; XACT_ABORT, the ANSI settings
                // and the rest are accepted and ignored.
                if ((s.Options & SetOptions.NoCount) != 0) f.NoCount = s.IsOn;
                break;
            // These SET options do nothing here. SET ROWCOUNT does not limit rows, and SET
            // IDENTITY_INSERT is not needed before writing an identity column, unlike SQL Server.
            case SetTransactionIsolationLevelStatement: case SetIdentityInsertStatement: case SetCommandStatement:
            case SetErrorLevelStatement: case SetRowCountStatement:
                break;
            case PrintStatement s: Print(Values.ToText(Eval(s.Expression, f, out _))); break;
            case IfStatement s:
                if (Test(s.Predicate, f)) ExecStatement(s.ThenStatement, f);
                else if (s.ElseStatement != null) ExecStatement(s.ElseStatement, f);
                break;
            case WhileStatement s:
                for (int guard = 0; Test(s.Predicate, f); guard++)
                {
                    // SQL Server puts no cap on loop iterations; here a loop that passes a million
                    // raises an error.
                    if (guard > 1_000_000) throw new SqlError("WHILE loop ran too long.");
                    try { ExecStatement(s.Statement, f); }
                    catch (BreakSignal) { break; }
                    catch (ContinueSignal) { }
                }
                break;
            case BreakStatement: throw new BreakSignal();
            case ContinueStatement: throw new ContinueSignal();
            case BeginEndBlockStatement s: ExecList(s.StatementList.Statements, f); break;
            case TryCatchStatement s:
                try { ExecList(s.TryStatements.Statements, f); }
                catch (SqlError e) { f.LastError = e; ExecList(s.CatchStatements.Statements, f); }
                break;
            case ReturnStatement s: throw new ReturnSignal(s.Expression == null ? 0L : Eval(s.Expression, f, out _));
            case RaiseErrorStatement s:
                {
                    var msg = Values.ToText(Eval(s.FirstParameter, f, out _)) ?? "";
                    var args = s.OptionalParameters.Select(p => Eval(p, f, out _)).ToArray();
                    msg = FormatMessage(msg, args);
                    int sev = (int)Values.ToLong(Eval(s.SecondParameter, f, out _) ?? 16L);
                    if (sev > 10) throw new SqlError(msg, 50000, sev);
                    Print(msg);
                    break;
                }
            case ThrowStatement s:
                if (s.Message == null) throw f.LastError ?? new SqlError("THROW without parameters must be inside a CATCH block.", 10704);
                // The number is taken as given, where SQL Server rejects a THROW number below
                // 50000.
                throw new SqlError(Values.ToText(Eval(s.Message, f, out _)), (int)Values.ToLong(Eval(s.ErrorNumber, f, out _)));
            case ExecuteStatement s: ExecExecute(s.ExecuteSpecification, f, null); break;
            case UseStatement s:
                {
                    var old = CurrentDb; var db = Db(s.DatabaseName.Value);
                    f.Db = db; CurrentDb = db;
                    if (!old.Equals(db, StringComparison.OrdinalIgnoreCase)) EnvDb(old, db);
                    break;
                }
            case CreateDatabaseStatement s: Server.CreateDatabase(s.DatabaseName.Value); Db(s.DatabaseName.Value); break;
            case CreateTableStatement s:
                {
                    var (db, name) = Target(s.SchemaObjectName, f);
                    if (db == "temp") f.Temps.Add(name);
                    CreateTable(db, name, s.Definition, f);
                    break;
                }
            case AlterTableAddTableElementStatement s:
                {
                    var (db, name) = Target(s.SchemaObjectName, f);
                    foreach (var c in s.Definition.ColumnDefinitions) Exec($"ALTER TABLE {Q(db)}.{Q(name)} ADD COLUMN {ColumnSql(c, f, false)}");
                    Server.Ddl();
                    break;
                }
            case AlterTableDropTableElementStatement s:
                {
                    var (db, name) = Target(s.SchemaObjectName, f);
                    foreach (var e in s.AlterTableDropTableElements.Where(e => e.TableElementType == TableElementType.Column))
                        Exec($"ALTER TABLE {Q(db)}.{Q(name)} DROP COLUMN {Q(e.Name.Value)}");
                    Server.Ddl();
                    break;
                }
            // ALTER COLUMN is ignored as well, so a column keeps its old type and nullability,
            // where SQL Server changes them.
            case AlterTableConstraintModificationStatement: case AlterTableAlterColumnStatement: case CreateIndexStatement: case DropIndexStatement:
            case AlterTableSetStatement: case CreateStatisticsStatement:
                break; // indexes and constraints: SQL Server only (no effect on results)
            case DropTableStatement s:
                foreach (var o in s.Objects)
                {
                    var (db, name) = Target(o, f);
                    if (!s.IsIfExists && Query($"SELECT 1 FROM {Q(db)}.sqlite_master WHERE type='table' AND name={Lit(name)} COLLATE NOCASE", null).rows.Count == 0)
                        throw new SqlError($"Cannot drop the table '{name}', because it does not exist or you do not have permission.", 3701);
                    Exec($"DROP TABLE IF EXISTS {Q(db)}.{Q(name)}");
                }
                Server.Ddl();
                break;
            case CreateProcedureStatement s: SaveObject(s.ProcedureReference.Name, "P", st, f, false, false); break;
            case AlterProcedureStatement s: SaveObject(s.ProcedureReference.Name, "P", st, f, true, false); break;
            case CreateOrAlterProcedureStatement s: SaveObject(s.ProcedureReference.Name, "P", st, f, true, true); break;
            case CreateViewStatement s: SaveObject(s.SchemaObjectName, "V", st, f, false, false); break;
            case AlterViewStatement s: SaveObject(s.SchemaObjectName, "V", st, f, true, false); break;
            case CreateOrAlterViewStatement s: SaveObject(s.SchemaObjectName, "V", st, f, true, true); break;
            case CreateTypeTableStatement s: SaveObject(s.Name, "TT", st, f, false, false); break;
            case CreateFunctionStatement s: SaveObject(s.Name, "FN", st, f, false, false); break;
            case AlterFunctionStatement s: SaveObject(s.Name, "FN", st, f, true, false); break;
            case CreateOrAlterFunctionStatement s: SaveObject(s.Name, "FN", st, f, true, true); break;
            case DropFunctionStatement s: foreach (var o in s.Objects) DropObject(o, "FN", s.IsIfExists, f); break;
            case DropProcedureStatement s: foreach (var o in s.Objects) DropObject(o, "P", s.IsIfExists, f); break;
            case DropViewStatement s: foreach (var o in s.Objects) DropObject(o, "V", s.IsIfExists, f); break;
            case DropTypeStatement s: DropObject(s.Name, "TT", s.IsIfExists, f); break;
            // cursors: OPEN runs the query, FETCH NEXT hands out its rows
            case DeclareCursorStatement s: cursors[s.Name.Value] = (s.CursorDefinition.Select.QueryExpression, null); break;
            case OpenCursorStatement s:
                {
                    var c = cursors.TryGetValue(s.Cursor.Name.Value, out var x) ? x : throw new SqlError($"A cursor with the name '{s.Cursor.Name.Value}' does not exist.", 16916);
                    // All rows are read at OPEN, so table changes made afterwards are not seen, as
                    // with a STATIC cursor.
                    cursors[s.Cursor.Name.Value] = (c.q, new Queue<object[]>(Select(c.q, f).Item2));
                    break;
                }
            case FetchCursorStatement s:
                {
                    var c = cursors.TryGetValue(s.Cursor.Name.Value, out var x) && x.rows != null ? x : throw new SqlError($"The cursor '{s.Cursor.Name.Value}' is not open.", 16917);
                    if (c.rows.Count == 0) { FetchStatus = -1; break; }
                    // Every FETCH takes the next row, whatever direction it names (PRIOR, FIRST,
                    // ABSOLUTE), where SQL Server honours those on scrollable cursors.
                    var row = c.rows.Dequeue(); FetchStatus = 0;
                    for (int i = 0; i < s.IntoVariables.Count; i++) { var v = Var(f, s.IntoVariables[i].Name); v.Value = Values.Coerce(row[i], v.Type); }
                    break;
                }
            case CloseCursorStatement s: if (cursors.TryGetValue(s.Cursor.Name.Value, out var cc)) cursors[s.Cursor.Name.Value] = (cc.q, null); break;
            case DeallocateCursorStatement s: cursors.Remove(s.Cursor.Name.Value); break;
            case BeginTransactionStatement: BeginTran(); break;
            case CommitTransactionStatement: CommitTran(); break;
            case RollbackTransactionStatement: RollbackTran(); break;
            // SAVE TRANSACTION does nothing, and ROLLBACK with a savepoint name still rolls back
            // the whole transaction, where SQL Server rolls back only to the savepoint.
            case SaveTransactionStatement: break;
            // GOTO jumps nowhere and WAITFOR does not wait, where SQL Server jumps to the label
            // and delays.
            case GoToStatement: case LabelStatement: case WaitForStatement: case CheckpointStatement:
                break;
            default: throw new SqlError($"Statement {st.GetType().Name} is not supported by this server.", 40000);
        }
    }

    static string FormatMessage(string msg, object[] args)
    {
        int k = 0;
        // Each placeholder becomes the argument's plain text, with width, precision, sign and hex
        // flags ignored, so %5d or %x print unpadded decimal text here; RAISERROR in SQL Server
        // applies them.
        return System.Text.RegularExpressions.Regex.Replace(msg, @"%[-+ 0#]*\d*(?:\.\d+)?[hl]?[dsiuoxX]", m => k < args.Length ? Values.ToText(args[k++]) ?? "(null)" : m.Value);
    }

    Var Var(Frame f, string name) =>
        f.Vars.TryGetValue(name, out var v) ? v : throw new SqlError($"Must declare the scalar variable \"{name}\".", 137, 15);

    static object Assign(Var v, AssignmentKind k, object val, SqlType et)
    {
        if (k != AssignmentKind.Equals)
        {
            if (v.Value == null || val == null) return null;
            if (k == AssignmentKind.AddEquals)
                val = v.Type.IsString ? Values.ToText(v.Value) + Values.ToText(val) : v.Type.Kind == TypeKind.Int ? (object)(Values.ToLong(v.Value) + Values.ToLong(val)) : Values.ToDouble(v.Value) + Values.ToDouble(val);
            else if (k == AssignmentKind.SubtractEquals) val = v.Type.Kind == TypeKind.Int ? (object)(Values.ToLong(v.Value) - Values.ToLong(val)) : Values.ToDouble(v.Value) - Values.ToDouble(val);
            else if (k == AssignmentKind.MultiplyEquals) val = v.Type.Kind == TypeKind.Int ? (object)(Values.ToLong(v.Value) * Values.ToLong(val)) : Values.ToDouble(v.Value) * Values.ToDouble(val);
            else if (k == AssignmentKind.DivideEquals) val = v.Type.Kind == TypeKind.Int ? (object)(Values.ToLong(v.Value) / Values.ToLong(val)) : Values.ToDouble(v.Value) / Values.ToDouble(val);
        }
        return Values.Coerce(val, v.Type, 0, et);
    }

    (string db, string name) Target(SchemaObjectName n, Frame f)
    {
        var name = n.BaseIdentifier.Value;
        if (name.StartsWith("#")) return ("temp", name);
        return (Db(n.DatabaseIdentifier?.Value ?? f.Db), name);
    }

    void SaveObject(SchemaObjectName n, string type, TSqlStatement st, Frame f, bool alter, bool orCreate)
    {
        var (db, name) = Target(n, f);
        var text = st.ScriptTokenStream == null ? null
            : string.Concat(st.ScriptTokenStream.Skip(st.FirstTokenIndex).Take(st.LastTokenIndex - st.FirstTokenIndex + 1).Select(t => t.Text));
        if (st is CreateOrAlterProcedureStatement || st is AlterProcedureStatement) text = "CREATE PROCEDURE" + text.Substring(text.IndexOf("PROC", StringComparison.OrdinalIgnoreCase) + 4).TrimStart('E', 'D', 'U', 'R', 'e', 'd', 'u', 'r');
        if (st is CreateOrAlterFunctionStatement || st is AlterFunctionStatement) text = "CREATE FUNCTION" + text.Substring(text.IndexOf("FUNCTION", StringComparison.OrdinalIgnoreCase) + 8);
        if (st is CreateOrAlterViewStatement || st is AlterViewStatement) text = "CREATE VIEW" + text.Substring(text.IndexOf("VIEW", StringComparison.OrdinalIgnoreCase) + 4);
        bool exists = ObjectText(db, name, null) != null;
        if (exists && !alter) throw new SqlError($"There is already an object named '{name}' in the database.", 2714);
        if (!exists && alter && !orCreate) throw new SqlError($"Cannot alter '{name}' because it does not exist.", 208);
        Exec($"INSERT OR REPLACE INTO {Q(db)}.__objects(name, type, text) VALUES ({Lit(name)}, {Lit(type)}, @t)", new() { ["@t"] = text });
        Server.Ddl();
    }

    void DropObject(SchemaObjectName n, string type, bool ifExists, Frame f)
    {
        var (db, name) = Target(n, f);
        if (Exec($"DELETE FROM {Q(db)}.__objects WHERE name = {Lit(name)} COLLATE NOCASE AND type = {Lit(type)}") == 0 && !ifExists)
            throw new SqlError($"Cannot drop the object '{name}', because it does not exist or you do not have permission.", 3701);
        Server.Ddl();
    }

    // ---- CREATE TABLE ----

    public void CreateTable(string db, string name, TableDefinition def, Frame f)
    {
        var parts = new List<string>();
        string identity = null;
        identity = def.ColumnDefinitions.FirstOrDefault(c => c.IdentityOptions != null)?.ColumnIdentifier.Value;
        foreach (var c in def.ColumnDefinitions) parts.Add(ColumnSql(c, f, true, identity != null));
        // Only PRIMARY KEY and UNIQUE table constraints are kept. FOREIGN KEY and CHECK
        // constraints are dropped, so the checks SQL Server makes on them never fail here.
        foreach (var tc in def.TableConstraints.OfType<UniqueConstraintDefinition>())
        {
            var cols = tc.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers[^1].Value).ToList();
            if (tc.IsPrimaryKey && cols.Count == 1 && cols[0].Equals(identity, StringComparison.OrdinalIgnoreCase)) continue;
            parts.Add((tc.IsPrimaryKey && identity == null ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", cols.Select(Q)) + ")");
        }
        Exec($"CREATE TABLE {Q(db)}.{Q(name)} ({string.Join(", ", parts)})");
        Server.Ddl();
    }

    string ColumnSql(ColumnDefinition c, Frame f, bool allowPk, bool hasIdentity = false)
    {
        var decl = TypeText(c.DataType) ?? "NVARCHAR(-1)";
        if (c.ComputedColumnExpression != null)
        {
            var tr = new Translator(this, f);
            var (sql, t) = tr.Scalar(c.ComputedColumnExpression, null);
            return $"{Q(c.ColumnIdentifier.Value)} {(t.Known ? t.Kind.ToString().ToUpperInvariant() : "")} GENERATED ALWAYS AS ({sql}) VIRTUAL";
        }
        // The seed and increment of IDENTITY(seed, increment) are ignored: ids start at 1 and grow
        // by 1, as SQLite AUTOINCREMENT gives them.
        if (c.IdentityOptions != null && allowPk) return $"{Q(c.ColumnIdentifier.Value)} INTEGER PRIMARY KEY AUTOINCREMENT";
        var s = $"{Q(c.ColumnIdentifier.Value)} {decl}";
        if (SqlType.Parse(decl).IsString) s += " COLLATE SSCI";
        foreach (var k in c.Constraints)
        {
            if (k is NullableConstraintDefinition n && !n.Nullable) s += " NOT NULL";
            if (k is UniqueConstraintDefinition u && allowPk) s += u.IsPrimaryKey && !hasIdentity ? " PRIMARY KEY" : " UNIQUE";
        }
        if (c.DefaultConstraint != null)
        {
            var tr = new Translator(this, f) { Inline = true };
            var (sql, _) = tr.Scalar(c.DefaultConstraint.Expression, null);
            s += $" DEFAULT ({sql})";
        }
        return s;
    }

    // ---- SELECT ----

    void ExecSelect(SelectStatement s, Frame f)
    {
        var q = s.QueryExpression;
        if (q is QuerySpecification qs && qs.SelectElements.Count > 0 && qs.SelectElements.All(e => e is SelectSetVariable))
        {
            var tr = new Translator(this, f);
            var sql = tr.AssignSelect(qs, s.WithCtesAndXmlNamespaces, out var targets);
            var rows = Query(sql, tr.Params).rows;
            if (rows.Count > 0)
            {
                var last = rows[^1];
                for (int i = 0; i < targets.Count; i++)
                {
                    var v = Var(f, targets[i].Variable.Name);
                    v.Value = Assign(v, targets[i].AssignmentKind, last[i], tr.AssignTypes[i]);
                }
            }
            LastRowCount = rows.Count;
            return;
        }
        if (s.Into != null)
        {
            var (cols, rows) = Select(q, f, s.WithCtesAndXmlNamespaces);
            var (db, name) = Target(s.Into, f);
            if (db == "temp") f.Temps.Add(name);
            Exec($"CREATE TABLE {Q(db)}.{Q(name)} ({string.Join(", ", cols.Select((c, i) => Q(c.Name.Length == 0 ? "Column" + (i + 1) : c.Name) + " " + DeclOf(c.Type)))})");
            Server.Ddl();
            var info = Columns(db, name);
            foreach (var r in rows) InsertRow(db, name, info, r, f);
            Count(f, rows.Count);
            return;
        }
        var (c2, r2) = Select(q, f, s.WithCtesAndXmlNamespaces);
        LastRowCount = r2.Count;
        Emit(c2, r2);
    }

    static string DeclOf(SqlType t) => t.Kind switch
    {
        TypeKind.Int => t.Size == 8 ? "BIGINT" : "INT", TypeKind.Bit => "BIT", TypeKind.Float => "FLOAT", TypeKind.Decimal => $"DECIMAL({t.Prec},{t.Scale})", TypeKind.DateTime => "DATETIME",
        TypeKind.Date => "DATE", TypeKind.Time => "TIME", TypeKind.Binary => "VARBINARY(-1)", _ => "NVARCHAR(-1) COLLATE SSCI"
    };

    // ---- INSERT ----

    void ExecInsert(InsertSpecification ins, WithCtesAndXmlNamespaces ctes, Frame f)
    {
        var tr = new Translator(this, f);
        var (db, name) = tr.InsertTarget(ins.Target);
        var all = Columns(db, name);
        if (all.Count == 0) throw new SqlError($"Invalid object name '{name}'.", 208);
        var cols = ins.Columns.Count > 0
            ? ins.Columns.Select(c => all.FirstOrDefault(a => a.Name.Equals(c.MultiPartIdentifier.Identifiers[^1].Value, StringComparison.OrdinalIgnoreCase))
                ?? throw new SqlError($"Invalid column name '{c.MultiPartIdentifier.Identifiers[^1].Value}'.", 207)).ToList()
            : all.Where(c => !c.Identity).ToList();
        var rows = new List<object[]>();
        if (ins.InsertSource is ValuesInsertSource { IsDefaultValues: true }) { cols = all.Where(c => !c.Identity).ToList(); rows.Add(cols.Select(_ => (object)Default.Value).ToArray()); }
        switch (ins.InsertSource)
        {
            case ValuesInsertSource v when !v.IsDefaultValues:
                foreach (var rv in v.RowValues)
                {
                    // Error 110 and its fewer-columns text come for both a short and a long row.
                    // SQL Server uses 109 when the VALUES list is shorter than the column list.
                    if (rv.ColumnValues.Count != cols.Count) throw new SqlError("There are fewer columns in the INSERT statement than values specified in the VALUES clause.", 110);
                    var t2 = new Translator(this, f);
                    var exprs = rv.ColumnValues.Select(e => e is DefaultLiteral ? "NULL" : t2.Scalar(e, null).sql).ToList();
                    var row = Query("SELECT " + string.Join(", ", exprs), t2.Params).rows[0];
                    for (int i = 0; i < row.Length; i++) if (rv.ColumnValues[i] is DefaultLiteral) row[i] = Default.Value;
                    rows.Add(row);
                }
                break;
            case SelectInsertSource s:
                rows = Select(s.Select, f, ctes).Item2;
                break;
            case ExecuteInsertSource e:
                {
                    var cap = new CaptureSink();
                    var saved = Swap(cap);
                    try { ExecExecute(e.Execute, f, null); } finally { Swap(saved); }
                    rows = cap.Rows;
                    break;
                }
        }
        List<object[]> outRows = null; List<ResultColumn> outCols = null;
        foreach (var r in rows)
        {
            if (r.Length != cols.Count) throw new SqlError("Column name or number of supplied values does not match table definition.", 213);
            long id = InsertRow(db, name, cols, r, f);
            if (ins.OutputClause != null)
            {
                var t3 = new Translator(this, f);
                var sql = t3.OutputSelect(ins.OutputClause, db, name, id, out var oc);
                var (names, orows) = Query(sql, t3.Params);
                var fin = Finish(oc, names, orows);
                outCols ??= fin; (outRows ??= new()).AddRange(orows);
            }
        }
        if (ins.OutputClause != null) Emit(outCols ?? new(), outRows ?? new());
        Count(f, rows.Count);
    }

    sealed class Default { public static readonly Default Value = new(); }

    public long InsertRow(string db, string name, List<ColumnInfo> cols, object[] row, Frame f)
    {
        var pars = new Dictionary<string, object>();
        var names = new List<string>(); var vals = new List<string>();
        for (int i = 0; i < cols.Count; i++)
        {
            if (row[i] is Default) continue;
            names.Add(Q(cols[i].Name)); vals.Add("@v" + i);
            pars["@v" + i] = Values.Coerce(row[i], cols[i].Type);
        }
        Exec(names.Count == 0 ? $"INSERT INTO {Q(db)}.{Q(name)} DEFAULT VALUES" : $"INSERT INTO {Q(db)}.{Q(name)} ({string.Join(", ", names)}) VALUES ({string.Join(", ", vals)})", pars);
        long id = (long)Query("SELECT last_insert_rowid()", null).rows[0][0];
        if (Columns(db, name).Any(c => c.Identity)) LastIdentity = id;
        return id;
    }

    IResultSink Swap(IResultSink s) { var o = sinkOverride ?? sink; sinkOverride = s == sink ? null : s; return o; }
    IResultSink sinkOverride;

    sealed class CaptureSink : IResultSink
    {
        public List<object[]> Rows = new();
        public void Result(List<ResultColumn> cols, List<object[]> rows) => Rows.AddRange(rows);
        public void RowCount(long n) { }
        public void Message(string text) { }
        public void Error(int number, string text, int cls = 16) { }
        public void DatabaseChanged(string o, string n) { }
    }

    // ---- EXEC ----

    void ExecExecute(ExecuteSpecification spec, Frame f, Var rcTarget)
    {
        switch (spec.ExecutableEntity)
        {
            case ExecutableStringList sl:
                {
                    var sql = string.Concat(sl.Strings.Select(s => Values.ToText(Eval(s, f, out _))));
                    RunDynamic(sql, new Frame { Db = f.Db, NoCount = f.NoCount });
                    break;
                }
            case ExecutableProcedureReference pr:
                {
                    string name;
                    if (pr.ProcedureReference.ProcedureVariable != null) name = Values.ToText(Eval(pr.ProcedureReference.ProcedureVariable, f, out _));
                    else
                    {
                        var n = pr.ProcedureReference.ProcedureReference.Name;
                        name = string.Join(".", n.Identifiers.Select(i => i.Value));
                        if (n.DatabaseIdentifier == null && !name.Contains("..")) name = f.Db + ".dbo." + n.BaseIdentifier.Value;
                    }
                    if (name.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    {
                        var sql = Values.ToText(Eval(pr.Parameters[0].ParameterValue, f, out _));
                        var nf = new Frame { Db = f.Db, NoCount = f.NoCount };
                        if (pr.Parameters.Count > 1)
                        {
                            var decls = Values.ToText(Eval(pr.Parameters[1].ParameterValue, f, out _));
                            var dv = (DeclareVariableStatement)Parse("DECLARE " + decls)[0];
                            for (int i = 0; i < dv.Declarations.Count; i++)
                            {
                                var d = dv.Declarations[i];
                                var p = pr.Parameters.Skip(2).FirstOrDefault(x => x.Variable?.Name.Equals(d.VariableName.Value, StringComparison.OrdinalIgnoreCase) == true)
                                    ?? (pr.Parameters.Count > i + 2 && pr.Parameters[i + 2].Variable == null ? pr.Parameters[i + 2] : null);
                                var t = SqlType.Parse(TypeText(d.DataType));
                                nf.Vars[d.VariableName.Value] = new Var { Type = t, Value = p == null ? null : Values.Coerce(Eval(p.ParameterValue, f, out _), t) };
                            }
                        }
                        // OUTPUT parameters of sp_executesql are never copied back to the caller's
                        // variables, where SQL Server assigns them after the call.
                        RunDynamic(sql, nf);
                        break;
                    }
                    var args = pr.Parameters.Select(p =>
                    {
                        bool def = p.ParameterValue is DefaultLiteral;
                        object v = def ? null : Eval(p.ParameterValue, f, out var t);
                        Var target = p.IsOutput && p.ParameterValue is VariableReference vr ? Var(f, vr.Name) : null;
                        return new Arg(p.Variable?.Name, v, SqlType.Unknown, def, target);
                    }).ToList();
                    int rc = CallProc(name, args);
                    Current = f;
                    if (spec.Variable != null) Var(f, spec.Variable.Name).Value = (long)rc;
                    break;
                }
        }
    }
}

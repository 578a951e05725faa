// Stand-in for Microsoft SQL Server (not available here): TDS over SQLite.
// This file: translates ScriptDom T-SQL queries to SQLite SQL, and infers the SQL Server type of
// every expression (column types come from each table's declared types, PRAGMA table_info).
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed class Scope
{
    public Scope Parent;
    public List<(string Alias, string Name, List<ResultColumn> Cols)> Sources = new();
    public Dictionary<string, List<ResultColumn>> Ctes;
    public Dictionary<string, string> Applied = new(StringComparer.OrdinalIgnoreCase); // APPLY alias -> its one-row query
    public List<string> ExtraWhere = new();

    public SqlType Resolve(IList<Identifier> ids)
    {
        string col = ids[^1].Value;
        string q = ids.Count >= 2 ? ids[^2].Value : null;
        for (var s = this; s != null; s = s.Parent)
            foreach (var src in s.Sources)
            {
                if (q != null && !q.Equals(src.Alias, StringComparison.OrdinalIgnoreCase) && !(src.Alias == null && q.Equals(src.Name, StringComparison.OrdinalIgnoreCase))) continue;
                var c = src.Cols.FirstOrDefault(x => x.Name.Equals(col, StringComparison.OrdinalIgnoreCase));
                if (c != null) return c.Type;
            }
        return SqlType.Unknown;
    }

    public List<ResultColumn> Cte(string name)
    {
        for (var s = this; s != null; s = s.Parent)
            if (s.Ctes != null && s.Ctes.TryGetValue(name, out var c)) return c;
        return null;
    }
}

sealed class Translator
{
    readonly Session s;
    readonly Frame f;
    public readonly Dictionary<string, object> Params = new();
    public List<SqlType> AssignTypes;
    public bool Inline; // emit values as literals (DEFAULT constraints)
    int alias;

    public Translator(Session s, Frame f) { this.s = s; this.f = f; }

    static string Q(string id) => Session.Q(id);
    static string Lit(string v) => Session.Lit(v);

    string Param(object v)
    {
        if (Inline) return v == null ? "NULL" : v is string t ? Lit(t) : Values.ToText(v);
        var n = "@p" + Params.Count;
        Params[n] = v;
        return n;
    }

    // ================= queries =================

    public string TopSelect(QueryExpression q, WithCtesAndXmlNamespaces ctes, out List<ResultColumn> cols)
    {
        var scope = new Scope();
        var with = Ctes(ctes, scope);
        return with + Query(q, scope, out cols);
    }

    string Ctes(WithCtesAndXmlNamespaces ctes, Scope scope)
    {
        if (ctes == null || ctes.CommonTableExpressions.Count == 0) return "";
        scope.Ctes = new(StringComparer.OrdinalIgnoreCase);
        var parts = new List<string>();
        foreach (var c in ctes.CommonTableExpressions)
        {
            var sql = Query(c.QueryExpression, scope, out var cols);
            if (c.Columns.Count > 0) for (int i = 0; i < cols.Count && i < c.Columns.Count; i++) cols[i] = new ResultColumn(c.Columns[i].Value, cols[i].Type);
            scope.Ctes[c.ExpressionName.Value] = cols;
            parts.Add(Q(c.ExpressionName.Value) + (c.Columns.Count > 0 ? "(" + string.Join(", ", c.Columns.Select(x => Q(x.Value))) + ")" : "") + " AS (" + sql + ")");
        }
        return "WITH " + string.Join(", ", parts) + " ";
    }

    public string Query(QueryExpression q, Scope outer, out List<ResultColumn> cols)
    {
        switch (q)
        {
            case QuerySpecification qs: return Spec(qs, outer, out cols);
            case QueryParenthesisExpression p:
                {
                    var inner = Query(p.QueryExpression, outer, out cols);
                    return Wrap(inner, p.OrderByClause, null, outer, cols);
                }
            case BinaryQueryExpression b:
                {
                    var l = Arm(b.FirstQueryExpression, outer, out cols);
                    var r = Arm(b.SecondQueryExpression, outer, out var rc);
                    for (int i = 0; cols != null && rc != null && i < cols.Count && i < rc.Count; i++)
                        if (!cols[i].Type.Known || cols[i].Type.Kind != rc[i].Type.Kind && rc[i].Type.Known) cols[i] = new ResultColumn(cols[i].Name, SqlType.Higher(cols[i].Type, rc[i].Type));
                    var op = b.BinaryQueryExpressionType switch
                    {
                        BinaryQueryExpressionType.Union => b.All ? "UNION ALL" : "UNION",
                        BinaryQueryExpressionType.Except => "EXCEPT",
                        _ => "INTERSECT"
                    };
                    var sql = l + " " + op + " " + r;
                    if (b.OrderByClause != null) sql += OrderBy(b.OrderByClause, null, cols, true);
                    return sql;
                }
            default: throw new NotSupportedException(q.GetType().Name);
        }
    }

    string Arm(QueryExpression q, Scope outer, out List<ResultColumn> cols)
    {
        var sql = Query(q, outer, out cols);
        bool needsWrap = q is QuerySpecification qs && (qs.TopRowFilter != null || qs.OrderByClause != null) || q is QueryParenthesisExpression;
        return needsWrap ? "SELECT * FROM (" + sql + ")" : sql;
    }

    string Wrap(string inner, OrderByClause ob, TopRowFilter top, Scope scope, List<ResultColumn> cols) =>
        ob == null && top == null ? inner : "SELECT * FROM (" + inner + ")" + (ob != null ? OrderBy(ob, scope, cols, true) : "");

    string Spec(QuerySpecification qs, Scope outer, out List<ResultColumn> cols, bool forXml = false)
    {
        var scope = new Scope { Parent = outer };
        var sb = new StringBuilder("SELECT ");
        if (qs.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
        string from = qs.FromClause == null ? "" : " FROM " + string.Join(", ", qs.FromClause.TableReferences.Select(t => TableRef(t, scope)));
        cols = new List<ResultColumn>();
        var items = new List<string>();
        int n = 0;
        foreach (var e in qs.SelectElements)
        {
            switch (e)
            {
                case SelectStarExpression star:
                    {
                        string qual = star.Qualifier?.Identifiers[^1].Value;
                        var srcs = scope.Sources.Where(src => qual == null || qual.Equals(src.Alias ?? src.Name, StringComparison.OrdinalIgnoreCase) || qual.Equals(src.Name, StringComparison.OrdinalIgnoreCase)).ToList();
                        if (srcs.Count == 0 || srcs.Any(src => src.Cols.Count == 0) || cols == null) { items.Add(qual == null ? "*" : Q(qual) + ".*"); cols = null; break; }
                        foreach (var src in srcs)
                            foreach (var c in src.Cols)
                            {
                                items.Add((scope.Applied.TryGetValue(src.Alias ?? "", out var one) ? $"(SELECT {Q(c.Name)} FROM ({one}))" : Q(src.Alias ?? src.Name) + "." + Q(c.Name)) + " AS " + Q(c.Name));
                                cols.Add(new ResultColumn(c.Name, c.Type));
                            }
                        break;
                    }
                case SelectScalarExpression sse:
                    {
                        var (sql, t) = Scalar(sse.Expression, scope);
                        string name = sse.ColumnName?.Value ?? (sse.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null ? cr.MultiPartIdentifier.Identifiers[^1].Value : "");
                        items.Add(sql + " AS " + Q(name.Length == 0 ? "__c" + n : name));
                        cols?.Add(new ResultColumn(name, t));
                        break;
                    }
                case SelectSetVariable ssv:
                    {
                        var (sql, t) = Scalar(ssv.Expression, scope);
                        items.Add(sql);
                        cols?.Add(new ResultColumn("", t));
                        (AssignTypes ??= new()).Add(t);
                        break;
                    }
            }
            n++;
        }
        sb.Append(string.Join(", ", items)).Append(from);
        var where = new List<string>(scope.ExtraWhere);
        if (qs.WhereClause?.SearchCondition != null) where.Add(Bool(qs.WhereClause.SearchCondition, scope));
        if (where.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", where));
        // SQL Server also accepts ROLLUP, CUBE and GROUPING SETS. Here GROUP BY takes only plain
        // expressions and throws NotSupportedException for any other grouping form.
        if (qs.GroupByClause != null)
            sb.Append(" GROUP BY ").Append(string.Join(", ", qs.GroupByClause.GroupingSpecifications.Select(g =>
                g is ExpressionGroupingSpecification eg ? Collate(Scalar(eg.Expression, scope)) : throw new NotSupportedException("GROUP BY " + g.GetType().Name))));
        if (qs.HavingClause != null) sb.Append(" HAVING ").Append(Bool(qs.HavingClause.SearchCondition, scope));
        if (qs.OrderByClause != null) sb.Append(OrderBy(qs.OrderByClause, scope, cols, false));
        if (qs.TopRowFilter != null)
        {
            var (top, _) = Scalar(qs.TopRowFilter.Expression, scope);
            // SQL Server supports TOP n PERCENT. Here it throws NotSupportedException.
            if (qs.TopRowFilter.Percent) throw new NotSupportedException("TOP PERCENT");
            sb.Append(" LIMIT ").Append(top);
        }
        if (qs.OffsetClause != null)
        {
            if (qs.TopRowFilter == null) sb.Append(" LIMIT ").Append(qs.OffsetClause.FetchExpression == null ? "-1" : Scalar(qs.OffsetClause.FetchExpression, scope).sql);
            sb.Append(" OFFSET ").Append(Scalar(qs.OffsetClause.OffsetExpression, scope).sql);
        }
        // SQL Server accepts FOR XML on an outermost SELECT. Here FOR XML is translated only
        // inside a scalar subquery (ForXmlPath). Anywhere else it throws.
        if (qs.ForClause != null && !forXml) throw new NotSupportedException("FOR XML outside a subquery");
        return sb.ToString();
    }

    static string Collate((string sql, SqlType t) x) => x.t.IsString || !x.t.Known ? x.sql + " COLLATE SSCI" : x.sql;

    string OrderBy(OrderByClause ob, Scope scope, List<ResultColumn> cols, bool compound)
    {
        return " ORDER BY " + string.Join(", ", ob.OrderByElements.Select(o =>
        {
            string sql; SqlType t;
            if (o.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier?.Count == 1 && cols != null &&
                cols.Any(c => c.Name.Equals(cr.MultiPartIdentifier.Identifiers[0].Value, StringComparison.OrdinalIgnoreCase)))
            {
                var c = cols.First(c => c.Name.Equals(cr.MultiPartIdentifier.Identifiers[0].Value, StringComparison.OrdinalIgnoreCase));
                (sql, t) = (Q(c.Name), c.Type);
            }
            else if (o.Expression is IntegerLiteral il) (sql, t) = (il.Value, SqlType.Int);
            else if (compound && o.Expression is ColumnReferenceExpression cr2) (sql, t) = (Q(cr2.MultiPartIdentifier.Identifiers[^1].Value), SqlType.Unknown);
            else (sql, t) = Scalar(o.Expression, scope);
            return Collate((sql, t)) + (o.SortOrder == SortOrder.Descending ? " DESC" : "");
        }));
    }

    // ================= FROM =================

    string TableRef(TableReference t, Scope scope)
    {
        switch (t)
        {
            case NamedTableReference n:
                {
                    var (sql, cols, name) = Named(n.SchemaObject, scope);
                    string a = n.Alias?.Value;
                    scope.Sources.Add((a, name, cols));
                    return sql + (a != null ? " AS " + Q(a) : sql.StartsWith("(") ? " AS " + Q(name) : "");
                }
            case QueryDerivedTable d:
                {
                    var sql = Query(d.QueryExpression, scope.Parent ?? new Scope(), out var cols);
                    cols ??= new();
                    if (d.Columns.Count > 0) for (int i = 0; i < cols.Count && i < d.Columns.Count; i++) cols[i] = new ResultColumn(d.Columns[i].Value, cols[i].Type);
                    var a = d.Alias?.Value ?? "__d" + (++alias);
                    scope.Sources.Add((a, a, cols));
                    if (d.Columns.Count > 0) sql = $"WITH \"__w\"({string.Join(", ", d.Columns.Select(c => Q(c.Value)))}) AS ({sql}) SELECT * FROM \"__w\"";
                    return "(" + sql + ") AS " + Q(a);
                }
            case QualifiedJoin j:
                {
                    var l = TableRef(j.FirstTableReference, scope);
                    var r = TableRef(j.SecondTableReference, scope);
                    var kind = j.QualifiedJoinType switch
                    {
                        QualifiedJoinType.LeftOuter => "LEFT JOIN", QualifiedJoinType.RightOuter => "RIGHT JOIN", QualifiedJoinType.FullOuter => "FULL JOIN", _ => "JOIN"
                    };
                    return l + " " + kind + " " + r + " ON " + Bool(j.SearchCondition, scope);
                }
            case UnqualifiedJoin u:
                {
                    if (u.UnqualifiedJoinType == UnqualifiedJoinType.CrossJoin) return TableRef(u.FirstTableReference, scope) + " CROSS JOIN " + TableRef(u.SecondTableReference, scope);
                    // CROSS/OUTER APPLY of a query that yields at most one row (TOP 1 or aggregates):
                    // its columns become correlated scalar subqueries
                    var first = TableRef(u.FirstTableReference, scope);
                    // SQL Server applies any table expression per row. Here APPLY takes only a
                    // derived query with TOP 1, or one whose select items are all COUNT, SUM, MIN,
                    // MAX or AVG calls with no GROUP BY. Any other right-hand side, including a
                    // table-valued function, throws NotSupportedException.
                    if (u.SecondTableReference is not QueryDerivedTable { QueryExpression: QuerySpecification qs } dt ||
                        !(qs.TopRowFilter?.Expression is IntegerLiteral { Value: "1" } || qs.GroupByClause == null && qs.SelectElements.All(e => e is SelectScalarExpression { Expression: FunctionCall { FunctionName.Value: var fn } } && fn.ToUpperInvariant() is "COUNT" or "SUM" or "MIN" or "MAX" or "AVG")))
                        throw new NotSupportedException("APPLY of a query that may return several rows");
                    var inner = Query(qs, scope, out var ac);
                    var an = dt.Alias.Value;
                    scope.Applied[an] = inner;
                    scope.Sources.Add((an, an, ac ?? new()));
                    if (u.UnqualifiedJoinType == UnqualifiedJoinType.CrossApply) scope.ExtraWhere.Add("EXISTS (" + inner + ")");
                    return first;
                }
            case JoinParenthesisTableReference p: return "(" + TableRef(p.Join, scope) + ")";
            case VariableTableReference v:
                {
                    var vr = f.Vars.TryGetValue(v.Variable.Name, out var x) && x.TableName != null ? x : throw new SqlError($"Must declare the table variable \"{v.Variable.Name}\".", 1087, 15);
                    var cols = s.Columns("temp", vr.TableName).Select(c => new ResultColumn(c.Name, c.Type)).ToList();
                    var a = v.Alias?.Value ?? v.Variable.Name;
                    scope.Sources.Add((a, v.Variable.Name, cols));
                    return "temp." + Q(vr.TableName) + " AS " + Q(a);
                }
            case PivotedTableReference p: return Pivot(p, scope);
            // SQL Server evaluates STRING_SPLIT's arguments for each row, so they can name columns
            // of an outer row. Here they are evaluated once, while the query is translated, with
            // only the batch's variables in reach. The parts become a fixed VALUES list.
            case GlobalFunctionTableReference fr when fr.Name.Value.Equals("STRING_SPLIT", StringComparison.OrdinalIgnoreCase):
                {
                    // STRING_SPLIT(text, separator): the parts as rows of a column "value"
                    var text = Values.ToText(s.Eval(fr.Parameters[0], f, out _));
                    var sep = Values.ToText(s.Eval(fr.Parameters[1], f, out _));
                    var a = fr.Alias?.Value ?? "__s" + (++alias);
                    scope.Sources.Add((a, a, new List<ResultColumn> { new("value", SqlType.NVarChar) }));
                    if (text == null) return $"(SELECT NULL AS value WHERE 0) AS {Q(a)}";
                    return "(SELECT column1 AS value FROM (VALUES " + string.Join(", ", text.Split(sep).Select(x => "(" + Param(x) + ")")) + ")) AS " + Q(a);
                }
            case InlineDerivedTable idt:
                {
                    var rows = idt.RowValues.Select(rv => "(" + string.Join(", ", rv.ColumnValues.Select(e => Scalar(e, scope).sql)) + ")");
                    var a = idt.Alias?.Value ?? "__v" + (++alias);
                    var names = idt.Columns.Select(c => c.Value).ToList();
                    var types = idt.RowValues[0].ColumnValues.Select(e => Scalar(e, scope).t).ToList();
                    scope.Sources.Add((a, a, names.Select((nm, i) => new ResultColumn(nm, types[i])).ToList()));
                    return "(SELECT " + string.Join(", ", names.Select((nm, i) => "column" + (i + 1) + " AS " + Q(nm))) + " FROM (VALUES " + string.Join(", ", rows) + ")) AS " + Q(a);
                }
            default: throw new NotSupportedException("FROM " + t.GetType().Name);
        }
    }

    /// <summary>A table name: a table of a database (attached schema), a temp table, a view, a CTE or a catalog view.</summary>
    (string sql, List<ResultColumn> cols, string name) Named(SchemaObjectName o, Scope scope)
    {
        string name = o.BaseIdentifier.Value;
        string schema = o.SchemaIdentifier?.Value;
        if (o.DatabaseIdentifier == null && schema == null && scope.Cte(name) is List<ResultColumn> cte) return (Q(name), cte, name);
        if (name.StartsWith("#")) return ("temp." + Q(name), Cols("temp", name), name);
        string db = s.Db(o.DatabaseIdentifier?.Value ?? f.Db);
        if (schema != null && (schema.Equals("sys", StringComparison.OrdinalIgnoreCase) || schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)))
            return Catalog(db, schema.ToLowerInvariant(), name.ToLowerInvariant());
        var cols = Cols(db, name);
        if (cols.Count == 0 && s.ObjectText(db, name, "V") is string vtext)
        {
            var v = (ViewStatementBody)Session.Parse(vtext)[0];
            var saved = f.Db; f.Db = db;
            try
            {
                var sql = Query(v.SelectStatement.QueryExpression, new Scope(), out var vc);
                if (v.Columns.Count > 0) for (int i = 0; i < vc.Count && i < v.Columns.Count; i++) vc[i] = new ResultColumn(v.Columns[i].Value, vc[i].Type);
                return ("(" + sql + ")", vc, name);
            }
            finally { f.Db = saved; }
        }
        return (Q(db) + "." + Q(name), cols, name);
    }

    List<ResultColumn> Cols(string db, string name) => s.Columns(db, name).Select(c => new ResultColumn(c.Name, c.Type)).ToList();

    (string, List<ResultColumn>, string) Catalog(string db, string schema, string name)
    {
        var D = Q(db);
        string user = $"name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_%' ESCAPE '\\'", muser = user.Replace("name NOT", "m.name NOT");
        // The catalog views here expose only the columns named in these SELECTs, not the full
        // column sets SQL Server has. Every object is placed in the single schema dbo with
        // schema_id 1. In sys.databases, database_id is the position in the list Databases()
        // returns (master first, then by name). So an id can change when a database is created.
        string sql = (schema, name) switch
        {
            ("sys", "databases") => "SELECT " + string.Join(" UNION ALL SELECT ", s.Server.Databases().Select((d, i) => $"{Lit(d)} AS name, {i + 1} AS database_id")),
            ("sys", "tables") => $"SELECT name, ss_object_id(name, 'U') AS object_id, 'U' AS type, 1 AS schema_id FROM {D}.sqlite_master WHERE type = 'table' AND {user}",
            ("sys", "views") => $"SELECT name, ss_object_id(name, 'V') AS object_id, 'V' AS type, 1 AS schema_id FROM {D}.__objects WHERE type = 'V'",
            ("sys", "procedures") => $"SELECT name, ss_object_id(name, 'P') AS object_id, 'P' AS type, 1 AS schema_id FROM {D}.__objects WHERE type = 'P'",
            ("sys", "objects") or ("sys", "all_objects") => $"SELECT name, ss_object_id(name, NULL) AS object_id, 'U' AS type, 1 AS schema_id FROM {D}.sqlite_master WHERE type = 'table' AND {user} UNION ALL SELECT name, ss_object_id(name, type), type, 1 FROM {D}.__objects",
            ("sys", "types") or ("sys", "table_types") => $"SELECT name, 1 AS schema_id, 1 AS is_table_type, 1 AS is_user_defined FROM {D}.__objects WHERE type = 'TT'",
            ("sys", "schemas") => "SELECT 'dbo' AS name, 1 AS schema_id",
            ("sys", "columns") => $"SELECT p.name AS name, ss_object_id(m.name, NULL) AS object_id FROM {D}.sqlite_master m, pragma_table_info(m.name, {Lit(db)}) p WHERE m.type = 'table' AND {muser}",
            ("information_schema", "tables") => $"SELECT {Lit(db)} AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, 'BASE TABLE' AS TABLE_TYPE FROM {D}.sqlite_master WHERE type = 'table' AND {user}",
            ("information_schema", "columns") => $"SELECT {Lit(db)} AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, p.name AS COLUMN_NAME, lower(p.type) AS DATA_TYPE FROM {D}.sqlite_master m, pragma_table_info(m.name, {Lit(db)}) p WHERE m.type = 'table' AND {muser}",
            ("information_schema", "routines") => $"SELECT name AS ROUTINE_NAME, 'dbo' AS ROUTINE_SCHEMA, 'PROCEDURE' AS ROUTINE_TYPE FROM {D}.__objects WHERE type = 'P'",
            _ => throw new SqlError($"Invalid object name '{schema}.{name}'.", 208)
        };
        var cols = System.Text.RegularExpressions.Regex.Matches(sql.Split(" FROM ")[0], @"AS (\w+)").Select(m => new ResultColumn(m.Groups[1].Value, SqlType.Unknown)).ToList();
        if (name is "tables" or "procedures" or "views" or "objects" or "all_objects" or "types" or "table_types" or "columns") cols.Insert(0, new ResultColumn("name", SqlType.NVarChar));
        return ("(" + sql + ")", cols.Select(c => new ResultColumn(c.Name, c.Name.EndsWith("id") ? SqlType.Int : SqlType.NVarChar)).ToList(), name);
    }

    string Pivot(PivotedTableReference p, Scope scope)
    {
        var inner = new Scope { Parent = scope.Parent };
        var src = TableRef(p.TableReference, inner);
        var srcCols = inner.Sources.SelectMany(x => x.Cols).ToList();
        string pcol = p.PivotColumn.MultiPartIdentifier.Identifiers[^1].Value;
        var vcols = p.ValueColumns.Select(v => v.MultiPartIdentifier.Identifiers[^1].Value).ToList();
        var groups = srcCols.Where(c => !c.Name.Equals(pcol, StringComparison.OrdinalIgnoreCase) && !vcols.Contains(c.Name, StringComparer.OrdinalIgnoreCase)).ToList();
        string agg = p.AggregateFunctionIdentifier.Identifiers[^1].Value.ToLowerInvariant();
        var vtype = srcCols.FirstOrDefault(c => c.Name.Equals(vcols[0], StringComparison.OrdinalIgnoreCase))?.Type ?? SqlType.Unknown;
        var items = groups.Select(g => Q(g.Name)).ToList();
        var outCols = groups.Select(g => new ResultColumn(g.Name, g.Type)).ToList();
        foreach (var ic in p.InColumns)
        {
            items.Add($"{agg}(CASE WHEN CAST({Q(pcol)} AS TEXT) = {Lit(ic.Value)} COLLATE SSCI THEN {Q(vcols[0])} END) AS {Q(ic.Value)}");
            outCols.Add(new ResultColumn(ic.Value, agg == "count" ? SqlType.Int : vtype));
        }
        var a = p.Alias?.Value ?? "__p" + (++alias);
        scope.Sources.Add((a, a, outCols));
        return $"(SELECT {string.Join(", ", items)} FROM {src}" + (groups.Count > 0 ? " GROUP BY " + string.Join(", ", groups.Select(g => Q(g.Name))) : "") + ") AS " + Q(a);
    }

    // ================= boolean =================

    public string Bool(BooleanExpression b, Scope scope)
    {
        switch (b)
        {
            case BooleanBinaryExpression bb:
                return "(" + Bool(bb.FirstExpression, scope) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + Bool(bb.SecondExpression, scope) + ")";
            case BooleanNotExpression n: return "(NOT " + Bool(n.Expression, scope) + ")";
            case BooleanParenthesisExpression p: return "(" + Bool(p.Expression, scope) + ")";
            case BooleanComparisonExpression c:
                {
                    var op = c.ComparisonType switch
                    {
                        BooleanComparisonType.Equals => "=", BooleanComparisonType.NotEqualToBrackets or BooleanComparisonType.NotEqualToExclamation => "<>",
                        BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<", BooleanComparisonType.GreaterThanOrEqualTo or BooleanComparisonType.NotLessThan => ">=",
                        BooleanComparisonType.LessThanOrEqualTo or BooleanComparisonType.NotGreaterThan => "<=", _ => throw new NotSupportedException(c.ComparisonType.ToString())
                    };
                    var (l, r) = Reconcile(Scalar(c.FirstExpression, scope), Scalar(c.SecondExpression, scope));
                    return "(" + l + " " + op + " " + r + " COLLATE SSCI)";
                }
            case BooleanIsNullExpression n: return "(" + Scalar(n.Expression, scope).sql + (n.IsNot ? " IS NOT NULL)" : " IS NULL)");
            case LikePredicate l:
                {
                    var a = Scalar(l.FirstExpression, scope).sql; var p = Scalar(l.SecondExpression, scope).sql;
                    var call = l.EscapeExpression != null ? $"ss_like({a}, {p}, {Scalar(l.EscapeExpression, scope).sql})" : $"ss_like({a}, {p})";
                    return l.NotDefined ? $"(NOT {call})" : $"({call} = 1)";
                }
            case InPredicate i:
                {
                    var x = Scalar(i.Expression, scope);
                    string list;
                    if (i.Subquery != null) list = Query(i.Subquery.QueryExpression, scope, out _);
                    else list = string.Join(", ", i.Values.Select(v => Reconcile(x, Scalar(v, scope)).r));
                    return "(" + x.sql + " COLLATE SSCI" + (i.NotDefined ? " NOT IN (" : " IN (") + list + "))";
                }
            case ExistsPredicate e: return "EXISTS (" + Query(e.Subquery.QueryExpression, scope, out _) + ")";
            case BooleanTernaryExpression t:
                {
                    var x = Scalar(t.FirstExpression, scope);
                    var lo = Reconcile(x, Scalar(t.SecondExpression, scope)); var hi = Reconcile(x, Scalar(t.ThirdExpression, scope));
                    return "(" + lo.l + " COLLATE SSCI" + (t.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ") + lo.r + " AND " + hi.r + ")";
                }
            case SubqueryComparisonPredicate sc:
                {
                    // SQL Server supports ANY, SOME and ALL with every comparison operator. Here
                    // only "= ANY/SOME" (mapped to IN) and "<> ALL" (mapped to NOT IN) are
                    // translated. Other forms throw.
                    var op = sc.ComparisonType switch { BooleanComparisonType.Equals => "=", BooleanComparisonType.NotEqualToBrackets or BooleanComparisonType.NotEqualToExclamation => "<>", _ => throw new NotSupportedException("ANY/ALL") };
                    var x = Scalar(sc.Expression, scope).sql;
                    var sub = Query(sc.Subquery.QueryExpression, scope, out _);
                    if (sc.SubqueryComparisonPredicateType == SubqueryComparisonPredicateType.All)
                        return op == "<>" ? $"({x} COLLATE SSCI NOT IN ({sub}))" : throw new NotSupportedException("= ALL");
                    return op == "=" ? $"({x} COLLATE SSCI IN ({sub}))" : throw new NotSupportedException("<> ANY");
                }
            default: throw new NotSupportedException(b.GetType().Name);
        }
    }

    /// <summary>Implicit conversion for comparisons: text against a date or a number is converted to that type.</summary>
    static (string l, string r) Reconcile((string sql, SqlType t) a, (string sql, SqlType t) b)
    {
        if (a.t.IsDate && b.t.IsDate && a.t.Kind != b.t.Kind && a.t.Kind != TypeKind.Time && b.t.Kind != TypeKind.Time) return ($"ss_dt({a.sql})", $"ss_dt({b.sql})");
        if (a.t.IsDate && (b.t.IsString || !b.t.Known)) return (a.sql, Conv(b.sql, a.t));
        if (b.t.IsDate && (a.t.IsString || !a.t.Known)) return (Conv(a.sql, b.t), b.sql);
        if (a.t.IsNumber && b.t.IsString) return (a.sql, $"CAST({b.sql} AS NUMERIC)");
        if (b.t.IsNumber && a.t.IsString) return ($"CAST({a.sql} AS NUMERIC)", b.sql);
        return (a.sql, b.sql);
    }

    static string Conv(string sql, SqlType t) => $"ss_convert('{TypeName(t)}', {sql}, 0, '')";

    static string TypeName(SqlType t) => t.Kind switch
    {
        TypeKind.Int => t.Size == 8 ? "bigint" : t.Size == 2 ? "smallint" : t.Size == 1 ? "tinyint" : "int", TypeKind.Bit => "bit", TypeKind.Float => "float", TypeKind.Decimal => $"decimal({t.Prec},{t.Scale})",
        TypeKind.DateTime => "datetime", TypeKind.Date => "date", TypeKind.Time => "time", TypeKind.Binary => "varbinary", TypeKind.String => "nvarchar", _ => ""
    };

    // ================= scalar =================

    public (string sql, SqlType t) Scalar(ScalarExpression e, Scope scope)
    {
        scope ??= new Scope();
        switch (e)
        {
            case null: return ("NULL", SqlType.Unknown);
            case IntegerLiteral i: return (i.Value, long.TryParse(i.Value, out var iv) && iv is >= int.MinValue and <= int.MaxValue ? SqlType.Int : new SqlType(TypeKind.Decimal, 0, 38, 0));
            case NumericLiteral n: { int dot = n.Value.IndexOf('.'); int sc = dot < 0 ? 0 : n.Value.Length - dot - 1; return (n.Value.StartsWith(".") ? "0" + n.Value : n.Value, new SqlType(TypeKind.Decimal, 0, 38, sc)); }
            case RealLiteral r: return (r.Value, SqlType.Float);
            // SQL Server gives a money literal the type money. Here it is typed decimal(19,4) and
            // the leading $ is dropped.
            case MoneyLiteral m: return (m.Value.TrimStart('$'), new SqlType(TypeKind.Decimal, 0, 19, 4));
            case StringLiteral sl: return (Lit(sl.Value), SqlType.NVarChar);
            case NullLiteral: return ("NULL", SqlType.Unknown);
            case BinaryLiteral bl: return ("X'" + bl.Value.Substring(2) + (bl.Value.Length % 2 == 1 ? "0" : "") + "'", SqlType.VarBinary);
            case DefaultLiteral: return ("NULL", SqlType.Unknown);
            case VariableReference v:
                {
                    if (!f.Vars.TryGetValue(v.Name, out var x)) throw new SqlError($"Must declare the scalar variable \"{v.Name}\".", 137, 15);
                    return (Param(x.Value), x.Type);
                }
            case GlobalVariableExpression g:
                // @@SPID, @@SERVERNAME, @@SERVICENAME and @@VERSION are fixed literals here. In
                // SQL Server they give the connection's session id and the instance's actual name
                // and version.
                return g.Name.ToUpperInvariant() switch
                {
                    "@@IDENTITY" => (Param(s.LastIdentity), SqlType.Numeric38),
                    "@@ROWCOUNT" => (Param(s.LastRowCount), SqlType.Int),
                    "@@ERROR" => (Param(f.LastError?.Number ?? 0L), SqlType.Int),
                    "@@TRANCOUNT" => (Param((long)s.TranCount), SqlType.Int),
                    "@@SPID" => ("55", SqlType.Int),
                    "@@SERVERNAME" or "@@SERVICENAME" => ("'PELROTO-SQL'", SqlType.NVarChar),
                    "@@VERSION" => ("'Microsoft SQL Server (stand-in over SQLite)'", SqlType.NVarChar),
                    "@@FETCH_STATUS" => (Param(s.FetchStatus), SqlType.Int),
                    _ => throw new NotSupportedException(g.Name)
                };
            case ColumnReferenceExpression c:
                {
                    if (c.MultiPartIdentifier == null) return c.ColumnType == ColumnType.Wildcard ? ("*", SqlType.Unknown) : throw new NotSupportedException(c.ColumnType.ToString());
                    var ids = c.MultiPartIdentifier.Identifiers;
                    var sql = ids.Count == 1 ? Q(ids[0].Value) : Q(ids[^2].Value) + "." + Q(ids[^1].Value);
                    for (var sc = scope; ids.Count == 2 && sc != null; sc = sc.Parent)
                        if (sc.Applied.TryGetValue(ids[0].Value, out var one)) { sql = $"(SELECT {Q(ids[1].Value)} FROM ({one}))"; break; }
                    return (sql, scope.Resolve(ids));
                }
            case ParenthesisExpression p: { var (sql, t) = Scalar(p.Expression, scope); return ("(" + sql + ")", t); }
            case UnaryExpression u:
                {
                    var (sql, t) = Scalar(u.Expression, scope);
                    return u.UnaryExpressionType switch { UnaryExpressionType.Negative => ("(-" + sql + ")", t), UnaryExpressionType.Positive => (sql, t), _ => ("(~" + sql + ")", t) };
                }
            case BinaryExpression b: return Binary(b, scope);
            case ScalarSubquery sq:
                {
                    var sql = Subquery(sq.QueryExpression, scope, out var cols);
                    return ("(" + sql + ")", cols?.Count > 0 ? cols[0].Type : SqlType.Unknown);
                }
            case SearchedCaseExpression sc:
                {
                    var sb = new StringBuilder("CASE");
                    SqlType t = SqlType.Unknown;
                    foreach (var w in sc.WhenClauses)
                    {
                        var th = Scalar(w.ThenExpression, scope); t = SqlType.Higher(t, th.t);
                        sb.Append(" WHEN ").Append(Bool(w.WhenExpression, scope)).Append(" THEN ").Append(th.sql);
                    }
                    if (sc.ElseExpression != null) { var el = Scalar(sc.ElseExpression, scope); t = SqlType.Higher(t, el.t); sb.Append(" ELSE ").Append(el.sql); }
                    return (sb.Append(" END").ToString(), t);
                }
            case SimpleCaseExpression sc:
                {
                    var input = Scalar(sc.InputExpression, scope);
                    var sb = new StringBuilder("CASE " + input.sql + " COLLATE SSCI");
                    SqlType t = SqlType.Unknown;
                    foreach (var w in sc.WhenClauses)
                    {
                        var th = Scalar(w.ThenExpression, scope); t = SqlType.Higher(t, th.t);
                        sb.Append(" WHEN ").Append(Reconcile(input, Scalar(w.WhenExpression, scope)).r).Append(" THEN ").Append(th.sql);
                    }
                    if (sc.ElseExpression != null) { var el = Scalar(sc.ElseExpression, scope); t = SqlType.Higher(t, el.t); sb.Append(" ELSE ").Append(el.sql); }
                    return (sb.Append(" END").ToString(), t);
                }
            case NullIfExpression ni:
                {
                    var a = Scalar(ni.FirstExpression, scope); var b = Scalar(ni.SecondExpression, scope);
                    var (l, r) = Reconcile(a, b);
                    return ($"(CASE WHEN {l} = {r} COLLATE SSCI THEN NULL ELSE {a.sql} END)", a.t);
                }
            case CoalesceExpression co:
                {
                    var xs = co.Expressions.Select(x => Scalar(x, scope)).ToList();
                    return ("coalesce(" + string.Join(", ", xs.Select(x => x.sql)) + ")", xs.Select(x => x.t).Aggregate(SqlType.Higher));
                }
            case IIfCall ii:
                {
                    var a = Scalar(ii.ThenExpression, scope); var b = Scalar(ii.ElseExpression, scope);
                    return ($"(CASE WHEN {Bool(ii.Predicate, scope)} THEN {a.sql} ELSE {b.sql} END)", SqlType.Higher(a.t, b.t));
                }
            case CastCall cc: return Convert(cc.DataType, cc.Parameter, null, scope, false);
            case ConvertCall cv: return Convert(cv.DataType, cv.Parameter, cv.Style, scope, false);
            case TryCastCall tc: return Convert(tc.DataType, tc.Parameter, null, scope, true);
            case TryConvertCall tv: return Convert(tv.DataType, tv.Parameter, tv.Style, scope, true);
            case LeftFunctionCall lf: return ($"ss_left({Scalar(lf.Parameters[0], scope).sql}, {Scalar(lf.Parameters[1], scope).sql})", SqlType.NVarChar);
            case RightFunctionCall rf: return ($"ss_right({Scalar(rf.Parameters[0], scope).sql}, {Scalar(rf.Parameters[1], scope).sql})", SqlType.NVarChar);
            case ParameterlessCall pc:
                // Every parameterless call but CURRENT_TIMESTAMP yields the literal 'dbo' here,
                // SYSTEM_USER included. In SQL Server, SYSTEM_USER gives the login name.
                return pc.ParameterlessCallType switch
                {
                    ParameterlessCallType.CurrentTimestamp => ("ss_getdate()", SqlType.DateTime),
                    _ => ("'dbo'", SqlType.NVarChar)
                };
            case FunctionCall fc: return Function(fc, scope);
            default: throw new NotSupportedException(e.GetType().Name);
        }
    }

    string Subquery(QueryExpression q, Scope scope, out List<ResultColumn> cols)
    {
        if (q is QuerySpecification qs && qs.ForClause is XmlForClause xml) return ForXmlPath(qs, xml, scope, out cols);
        return Query(q, scope, out cols);
    }

    /// <summary>SELECT ... FOR XML PATH('x'): the rows' values joined into one text (the STUFF(... FOR XML PATH('')) idiom).</summary>
    string ForXmlPath(QuerySpecification qs, XmlForClause xml, Scope scope, out List<ResultColumn> cols)
    {
        var path = xml.Options.FirstOrDefault(o => o.OptionKind == XmlForClauseOptions.Path);
        // SQL Server also supports FOR XML RAW, AUTO and EXPLICIT. Here only PATH is translated,
        // and any other mode throws.
        if (path == null) throw new NotSupportedException("FOR XML without PATH");
        string row = path.Value?.Value ?? "row";
        {
            var inner = Spec(qs, scope, out var ic, true);
            // with TYPE the caller takes .value('.'): the text without the element tags
            bool typed = xml.Options.Any(o => o.OptionKind == XmlForClauseOptions.Type);
            var parts = new List<string>();
            for (int i = 0; i < (ic?.Count ?? 0); i++)
            {
                string v = $"coalesce(CAST({Q(ic[i].Name.Length == 0 ? "__c" + i : ic[i].Name)} AS TEXT), '')";
                if (!typed) v = $"replace(replace(replace({v}, '&', '&amp;'), '<', '&lt;'), '>', '&gt;')";
                parts.Add(ic[i].Name.Length == 0 || typed ? v : $"'<{ic[i].Name}>' || {v} || '</{ic[i].Name}>'");
            }
            var item = string.Join(" || ", parts);
            if (row.Length > 0 && !typed) item = $"'<{row}>' || {item} || '</{row}>'";
            cols = new List<ResultColumn> { new("", SqlType.NVarChar) };
            return $"SELECT coalesce(group_concat({item}, ''), NULL) FROM ({inner})";
        }
    }

    (string, SqlType) Convert(DataTypeReference dt, ScalarExpression p, ScalarExpression style, Scope scope, bool tryMode)
    {
        var decl = Session.TypeText(dt);
        var t = SqlType.Parse(decl);
        var (sql, from) = Scalar(p, scope);
        string st = style == null ? "0" : Scalar(style, scope).sql;
        return ($"{(tryMode ? "ss_tryconvert" : "ss_convert")}({Lit(decl)}, {sql}, {st}, {Lit(TypeName(from))})", t);
    }

    (string, SqlType) Binary(BinaryExpression b, Scope scope)
    {
        var l = Scalar(b.FirstExpression, scope); var r = Scalar(b.SecondExpression, scope);
        switch (b.BinaryExpressionType)
        {
            case BinaryExpressionType.Add:
                if (l.t.IsString && (r.t.IsString || !r.t.Known) || r.t.IsString && !l.t.Known) return ($"({l.sql} || {r.sql})", SqlType.NVarChar);
                if (l.t.Kind is TypeKind.DateTime or TypeKind.Date && (r.t.IsNumber)) return ($"ss_dateadd('day', {r.sql}, {l.sql}, '{TypeName(l.t)}')", l.t);
                if (r.t.Kind is TypeKind.DateTime or TypeKind.Date && l.t.IsNumber) return ($"ss_dateadd('day', {l.sql}, {r.sql}, '{TypeName(r.t)}')", r.t);
                if (l.t.IsNumber && r.t.IsNumber) return ($"({l.sql} + {r.sql})", SqlType.Higher(l.t, r.t));
                return ($"ss_add({l.sql}, {r.sql})", SqlType.Higher(l.t, r.t));
            case BinaryExpressionType.Subtract:
                if (l.t.Kind is TypeKind.DateTime or TypeKind.Date && r.t.IsNumber) return ($"ss_dateadd('day', -({r.sql}), {l.sql}, '{TypeName(l.t)}')", l.t);
                return ($"({l.sql} - {r.sql})", SqlType.Higher(l.t, r.t));
            case BinaryExpressionType.Multiply: return ($"({l.sql} * {r.sql})", SqlType.Higher(l.t, r.t));
            case BinaryExpressionType.Divide:
                {
                    // As SQL Server does, a division by zero is an error (ss_div), not NULL.
                    var t = SqlType.Higher(l.t, r.t);
                    if (t.Kind is TypeKind.Float or TypeKind.Decimal) return ($"ss_div(CAST({l.sql} AS REAL), {r.sql})", t.Kind == TypeKind.Decimal ? new SqlType(TypeKind.Decimal, 0, 38, Math.Max(6, t.Scale)) : t);
                    return ($"ss_div({l.sql}, {r.sql})", t);
                }
            case BinaryExpressionType.Modulo: return ($"({l.sql} % {r.sql})", SqlType.Higher(l.t, r.t));
            case BinaryExpressionType.BitwiseAnd: return ($"({l.sql} & {r.sql})", SqlType.Higher(l.t, r.t));
            case BinaryExpressionType.BitwiseOr: return ($"({l.sql} | {r.sql})", SqlType.Higher(l.t, r.t));
            case BinaryExpressionType.BitwiseXor: return ($"(({l.sql} | {r.sql}) - ({l.sql} & {r.sql}))", SqlType.Higher(l.t, r.t));
            default: throw new NotSupportedException(b.BinaryExpressionType.ToString());
        }
    }

    (string, SqlType) Function(FunctionCall fc, Scope scope)
    {
        string name = fc.FunctionName.Value.ToUpperInvariant();
        var ps = fc.Parameters;
        (string sql, SqlType t) P(int i) => Scalar(ps[i], scope);
        string A(int i) => P(i).sql;
        string Part() => ps[0] is ColumnReferenceExpression c ? c.MultiPartIdentifier.Identifiers[^1].Value : Values.ToText(((Literal)ps[0]).Value);

        if (fc.CallTarget is ExpressionCallTarget ect)
        {
            // (SELECT ... FOR XML PATH(''), TYPE).value('.', 'NVARCHAR(MAX)')
            if (name == "VALUE") return Scalar(ect.Expression, scope);
            throw new NotSupportedException("method " + name);
        }
        if (fc.CallTarget is MultiPartIdentifierCallTarget mp)
        {
            // a user function: dbo.Name(...) or db.dbo.Name(...)
            var ids = mp.MultiPartIdentifier.Identifiers;
            var db = ids.Count >= 2 ? s.Db(ids[0].Value) : f.Db;
            var text = s.ObjectText(db, fc.FunctionName.Value, "FN") ?? throw new SqlError($"Cannot find either column \"{ids[^1].Value}\" or the user-defined function or aggregate \"{ids[^1].Value}.{fc.FunctionName.Value}\", or the name is ambiguous.", 4121);
            var rt = ((FunctionStatementBody)Session.Parse(text)[0]).ReturnType as ScalarFunctionReturnType ?? throw new NotSupportedException("table-valued function " + fc.FunctionName.Value);
            return ($"ss_udf({Lit(db)}, {Lit(fc.FunctionName.Value)}{string.Concat(ps.Select(p => ", " + Scalar(p, scope).sql))})", SqlType.Parse(Session.TypeText(rt.DataType)));
        }
        if (fc.OverClause != null)
        {
            var args = name is "ROW_NUMBER" or "RANK" or "DENSE_RANK" or "NTILE" or "LAG" or "LEAD" or "FIRST_VALUE" or "LAST_VALUE" or "COUNT" && ps.Count == 0 ? "" : string.Join(", ", ps.Select(p => Scalar(p, scope).sql));
            if (name == "COUNT" && ps.Count == 1 && ps[0] is ColumnReferenceExpression { ColumnType: ColumnType.Wildcard }) args = "*";
            var over = new List<string>();
            if (fc.OverClause.Partitions.Count > 0) over.Add("PARTITION BY " + string.Join(", ", fc.OverClause.Partitions.Select(p => Collate(Scalar(p, scope)))));
            if (fc.OverClause.OrderByClause != null) over.Add(OrderBy(fc.OverClause.OrderByClause, scope, null, false).Trim());
            var t = name is "ROW_NUMBER" or "RANK" or "DENSE_RANK" or "NTILE" or "COUNT" ? SqlType.BigInt : ps.Count > 0 ? Scalar(ps[0], scope).t : SqlType.Unknown;
            if (name == "COUNT") t = SqlType.Int;
            return ($"{name.ToLowerInvariant()}({args}) OVER ({string.Join(" ", over)})", t);
        }
        string distinct = fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
        switch (name)
        {
            case "COUNT": case "COUNT_BIG":
                return (ps.Count == 1 && ps[0] is ColumnReferenceExpression { ColumnType: ColumnType.Wildcard } ? "count(*)" : $"count({distinct}{A(0)})", name == "COUNT" ? SqlType.Int : SqlType.BigInt);
            // SQL Server rejects SUM over a bit column with an error. Here it is summed and typed
            // int.
            case "SUM": { var x = P(0); return ($"sum({distinct}{x.sql})", x.t.Kind == TypeKind.Decimal ? new SqlType(TypeKind.Decimal, 0, 38, x.t.Scale) : x.t.Kind is TypeKind.Bit ? SqlType.Int : x.t); }
            case "AVG": { var x = P(0); return x.t.Kind == TypeKind.Int ? ($"CAST(avg({distinct}{x.sql}) AS INTEGER)", x.t) : ($"avg({distinct}{x.sql})", x.t.Known ? x.t : SqlType.Float); }
            case "MIN": case "MAX": { var x = P(0); return ($"{name.ToLowerInvariant()}({x.sql})", x.t); }
            // SQL Server computes STDEV, STDEVP, VAR and VARP. Here they throw
            // NotSupportedException.
            case "STDEV": case "STDEVP": case "VAR": case "VARP": throw new NotSupportedException(name);
            case "STRING_AGG": return ($"group_concat({A(0)}, {A(1)})", SqlType.NVarChar);
            case "ISNULL": { var a = P(0); var b = P(1); return ($"ifnull({a.sql}, {(a.t.Known && b.t.Known && a.t.Kind != b.t.Kind && !(a.t.IsNumber && b.t.IsNumber) ? Conv(b.sql, a.t) : b.sql)})", a.t.Known ? a.t : b.t); }
            case "COALESCE": { var xs = ps.Select(x => Scalar(x, scope)).ToList(); return ("coalesce(" + string.Join(", ", xs.Select(x => x.sql)) + ")", xs.Select(x => x.t).Aggregate(SqlType.Higher)); }
            case "LTRIM": return ps.Count == 1 ? ($"ltrim({A(0)}, ' ')", SqlType.NVarChar) : ($"ltrim({A(0)}, {A(1)})", SqlType.NVarChar);
            case "RTRIM": return ps.Count == 1 ? ($"rtrim({A(0)}, ' ')", SqlType.NVarChar) : ($"rtrim({A(0)}, {A(1)})", SqlType.NVarChar);
            case "TRIM": return ($"trim({A(0)}, ' ')", SqlType.NVarChar);
            case "LEN": return ($"ss_len({A(0)})", SqlType.Int);
            case "DATALENGTH": return ($"ss_datalength({A(0)})", SqlType.Int);
            case "SUBSTRING": return ($"ss_substring({A(0)}, {A(1)}, {A(2)})", SqlType.NVarChar);
            case "LEFT": return ($"ss_left({A(0)}, {A(1)})", SqlType.NVarChar);
            case "RIGHT": return ($"ss_right({A(0)}, {A(1)})", SqlType.NVarChar);
            case "REPLACE": return ($"ss_replace({A(0)}, {A(1)}, {A(2)})", SqlType.NVarChar);
            case "CHARINDEX": return ($"ss_charindex({A(0)}, {A(1)}, {(ps.Count > 2 ? A(2) : "1")})", SqlType.Int);
            case "PATINDEX": return ($"ss_patindex({A(0)}, {A(1)})", SqlType.Int);
            case "UPPER": return ($"ss_upper({A(0)})", SqlType.NVarChar);
            case "LOWER": return ($"ss_lower({A(0)})", SqlType.NVarChar);
            case "STR": return ($"ss_str({A(0)}, {(ps.Count > 1 ? A(1) : "10")}, {(ps.Count > 2 ? A(2) : "0")})", SqlType.NVarChar);
            case "STUFF": return ($"ss_stuff({A(0)}, {A(1)}, {A(2)}, {A(3)})", SqlType.NVarChar);
            case "QUOTENAME": return ($"ss_quotename({A(0)}, {(ps.Count > 1 ? A(1) : "NULL")})", SqlType.NVarChar);
            case "REPLICATE": return ($"ss_replicate({A(0)}, {A(1)})", SqlType.NVarChar);
            case "SPACE": return ($"ss_space({A(0)})", SqlType.NVarChar);
            case "REVERSE": return ($"ss_reverse({A(0)})", SqlType.NVarChar);
            case "CHAR": case "NCHAR": return ($"ss_char({A(0)})", SqlType.NVarChar);
            case "ASCII": case "UNICODE": return ($"ss_ascii({A(0)})", SqlType.Int);
            case "CONCAT": return ($"ss_concat({string.Join(", ", ps.Select(p => Scalar(p, scope).sql))})", SqlType.NVarChar);
            case "FORMAT": return ($"ss_format({A(0)}, {A(1)})", SqlType.NVarChar);
            case "ROUND": { var x = P(0); return ($"ss_round({x.sql}, {A(1)}, {(ps.Count > 2 ? A(2) : "0")})", x.t.Known ? x.t : SqlType.Float); }
            case "CEILING": { var x = P(0); return ($"ss_ceiling({x.sql})", x.t); }
            case "FLOOR": { var x = P(0); return ($"ss_floor({x.sql})", x.t); }
            case "ABS": { var x = P(0); return ($"abs({x.sql})", x.t); }
            case "SIGN": { var x = P(0); return ($"sign({x.sql})", x.t); }
            // SQL Server's POWER returns the type of its first argument, so a decimal stays
            // decimal. Here only an int first argument keeps int; every other type, decimal
            // included, is typed float.
            case "POWER": { var x = P(0); return ($"ss_power({x.sql}, {A(1)})", x.t.Kind == TypeKind.Int ? SqlType.Int : SqlType.Float); }
            case "SQRT": return ($"ss_sqrt({A(0)})", SqlType.Float);
            // In SQL Server, SYSDATETIME returns datetime2 and GETUTCDATE returns UTC time. Here
            // all four names map to the same ss_getdate() call typed datetime. So GETUTCDATE
            // yields the same value as GETDATE.
            case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": case "GETUTCDATE": return ("ss_getdate()", SqlType.DateTime);
            case "DATEADD": { var d = P(2); var t = d.t.IsDate ? d.t : SqlType.DateTime; return ($"ss_dateadd({Lit(Part())}, {A(1)}, {d.sql}, '{TypeName(t)}')", t); }
            case "DATEDIFF": return ($"ss_datediff({Lit(Part())}, {A(1)}, {A(2)})", SqlType.Int);
            case "DATEPART": return ($"ss_datepart({Lit(Part())}, {A(1)})", SqlType.Int);
            case "DATENAME": return ($"ss_datename({Lit(Part())}, {A(1)})", SqlType.NVarChar);
            case "YEAR": return ($"ss_datepart('year', {A(0)})", SqlType.Int);
            case "MONTH": return ($"ss_datepart('month', {A(0)})", SqlType.Int);
            case "DAY": return ($"ss_datepart('day', {A(0)})", SqlType.Int);
            case "EOMONTH": return ($"ss_eomonth({A(0)})", SqlType.Date);
            case "DATEFROMPARTS": return ($"ss_datefromparts({A(0)}, {A(1)}, {A(2)})", SqlType.Date);
            case "ISDATE": return ($"ss_isdate({A(0)})", SqlType.Int);
            case "ISNUMERIC": return ($"ss_isnumeric({A(0)})", SqlType.Int);
            case "DB_NAME": return (ps.Count == 0 ? Lit(f.Db) : $"(SELECT name FROM ({Catalog(f.Db, "sys", "databases").Item1}) WHERE database_id = {A(0)})", SqlType.NVarChar);
            case "DB_ID": return (ps.Count == 0 ? $"ss_db_id({Lit(f.Db)})" : $"ss_db_id({A(0)})", SqlType.Int);
            case "OBJECT_ID": return ($"ss_object_id({A(0)}, {(ps.Count > 1 ? A(1) : "NULL")})", SqlType.Int);
            // SQL Server's XACT_STATE also returns -1 for an uncommittable transaction. Here it is
            // only 1 or 0, read from TranCount when the statement is translated.
            case "XACT_STATE": return (s.TranCount > 0 ? "1" : "0", new SqlType(TypeKind.Int, 2));
            case "TYPE_ID": return ($"ss_object_id({A(0)}, 'TT')", SqlType.Int);
            // SCOPE_IDENTITY and IDENT_CURRENT both give the session's LastIdentity, the same
            // value as @@IDENTITY. IDENT_CURRENT's table argument is not read. In SQL Server it
            // returns the last identity of that table from any session.
            case "SCOPE_IDENTITY": case "IDENT_CURRENT": return (Param(s.LastIdentity), SqlType.Numeric38);
            // SQL Server's NEWID returns uniqueidentifier. Here it is typed nvarchar.
            case "NEWID": return ("ss_newid()", SqlType.NVarChar);
            case "ERROR_MESSAGE": return (Param(f.LastError?.Message), SqlType.NVarChar);
            case "ERROR_NUMBER": return (Param(f.LastError == null ? null : (object)(long)f.LastError.Number), SqlType.Int);
            case "ERROR_SEVERITY": return (Param(f.LastError == null ? null : (object)(long)f.LastError.Class), SqlType.Int);
            // ERROR_STATE and ERROR_LINE are always 1 after an error (NULL without one). In SQL
            // Server they give the raised state and the failing line.
            case "ERROR_STATE": case "ERROR_LINE": return (Param(f.LastError == null ? null : (object)1L), SqlType.Int);
            // SQL Server's ERROR_PROCEDURE names the procedure or trigger that raised the error.
            // Here it is always NULL.
            case "ERROR_PROCEDURE": return ("NULL", SqlType.NVarChar);
            // The user and login functions here always give 'sa', and HOST_NAME and APP_NAME give
            // empty text. SQL Server reports the connection's real login, host and application.
            case "SUSER_SNAME": case "SUSER_NAME": case "USER_NAME": case "CURRENT_USER": return ("'sa'", SqlType.NVarChar);
            case "HOST_NAME": case "APP_NAME": return ("''", SqlType.NVarChar);
            // SQL Server 2016 and later evaluate ISJSON. Here it throws NotSupportedException.
            case "ISJSON": throw new NotSupportedException(name);
            default: throw new SqlError($"'{fc.FunctionName.Value}' is not a recognized built-in function name.", 195, 15);
        }
    }

    // ================= DML =================

    public string AssignSelect(QuerySpecification qs, WithCtesAndXmlNamespaces ctes, out List<SelectSetVariable> targets)
    {
        targets = qs.SelectElements.Cast<SelectSetVariable>().ToList();
        var scope = new Scope();
        return Ctes(ctes, scope) + Spec(qs, scope, out _);
    }

    public (string db, string name) InsertTarget(TableReference t)
    {
        switch (t)
        {
            case NamedTableReference n:
                {
                    var name = n.SchemaObject.BaseIdentifier.Value;
                    if (name.StartsWith("#")) return ("temp", name);
                    return (s.Db(n.SchemaObject.DatabaseIdentifier?.Value ?? f.Db), name);
                }
            case VariableTableReference v:
                return f.Vars.TryGetValue(v.Variable.Name, out var x) && x.TableName != null ? ("temp", x.TableName) : throw new SqlError($"Must declare the table variable \"{v.Variable.Name}\".", 1087, 15);
            default: throw new NotSupportedException("INSERT into " + t.GetType().Name);
        }
    }

    public string TableName(SchemaObjectName n)
    {
        var name = n.BaseIdentifier.Value;
        if (name.StartsWith("#")) return "temp." + Q(name);
        return Q(s.Db(n.DatabaseIdentifier?.Value ?? f.Db)) + "." + Q(name);
    }

    public string OutputSelect(OutputClause oc, string db, string name, long rowid, out List<ResultColumn> cols)
    {
        var scope = new Scope();
        scope.Sources.Add(("INSERTED", name, Cols(db, name)));
        cols = new();
        var items = new List<string>();
        foreach (var e in oc.SelectColumns)
        {
            if (e is SelectScalarExpression sse)
            {
                var (sql, t) = Scalar(sse.Expression, scope);
                string nm = sse.ColumnName?.Value ?? (sse.Expression is ColumnReferenceExpression cr ? cr.MultiPartIdentifier.Identifiers[^1].Value : "");
                items.Add(sql); cols.Add(new ResultColumn(nm, t));
            }
            else if (e is SelectStarExpression) { items.Add("*"); cols = null; }
        }
        return $"SELECT {string.Join(", ", items)} FROM {Q(db)}.{Q(name)} AS \"INSERTED\" WHERE rowid = {rowid}";
    }

    (string db, string name, string alias, TableReference fromRef) DmlTarget(TableReference target, FromClause from)
    {
        if (target is VariableTableReference v)
        {
            var (db0, n0) = InsertTarget(v);
            return (db0, n0, v.Variable.Name, null);
        }
        var n = ((NamedTableReference)target).SchemaObject;
        string name = n.BaseIdentifier.Value;
        if (from != null && n.SchemaIdentifier == null && n.DatabaseIdentifier == null)
        {
            foreach (var r in Flatten(from.TableReferences))
            {
                if (r is NamedTableReference nr && (nr.Alias?.Value ?? nr.SchemaObject.BaseIdentifier.Value).Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    var (db1, n1) = InsertTarget(nr);
                    return (db1, n1, nr.Alias?.Value ?? nr.SchemaObject.BaseIdentifier.Value, nr);
                }
                if (r is VariableTableReference vr && (vr.Alias?.Value ?? vr.Variable.Name).Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    var (db2, n2) = InsertTarget(vr);
                    return (db2, n2, vr.Alias?.Value ?? vr.Variable.Name, vr);
                }
            }
        }
        var (db, nm) = InsertTarget(target);
        return (db, nm, name, null);
    }

    static IEnumerable<TableReference> Flatten(IEnumerable<TableReference> refs)
    {
        foreach (var r in refs)
            switch (r)
            {
                case JoinTableReference j: foreach (var x in Flatten(new[] { j.FirstTableReference, j.SecondTableReference })) yield return x; break;
                case JoinParenthesisTableReference p: foreach (var x in Flatten(new[] { p.Join })) yield return x; break;
                default: yield return r; break;
            }
    }

    string Qualified(string db, string name) => db == "temp" ? "temp." + Q(name) : Q(db) + "." + Q(name);

    public string Update(UpdateSpecification u, WithCtesAndXmlNamespaces ctes, out Dictionary<string, object> pars)
    {
        pars = Params;
        var scope = new Scope();
        var with = Ctes(ctes, scope);
        var (db, name, alias, fromRef) = DmlTarget(u.Target, u.FromClause);
        var info = s.Columns(db, name);
        string Set(AssignmentSetClause a, Scope sc)
        {
            // SQL Server allows SET @variable = expression, and @variable = column = expression,
            // in an UPDATE. Here an assignment without a target column throws
            // NotSupportedException.
            if (a.Column == null) throw new NotSupportedException("SET @variable in UPDATE");
            var col = a.Column.MultiPartIdentifier.Identifiers[^1].Value;
            var ci = info.FirstOrDefault(c => c.Name.Equals(col, StringComparison.OrdinalIgnoreCase)) ?? throw new SqlError($"Invalid column name '{col}'.", 207);
            var (sql, _) = Scalar(a.NewValue, sc);
            if (a.AssignmentKind == AssignmentKind.AddEquals) sql = $"ss_add({Q(ci.Name)}, {sql})";
            return $"{Q(ci.Name)} = ss_coerce({sql}, {Lit(ci.Decl)})";
        }
        if (u.FromClause == null)
        {
            scope.Sources.Add((null, name, Cols(db, name)));
            if (alias != name) scope.Sources.Add((alias, name, Cols(db, name)));
            var sets = u.SetClauses.Cast<AssignmentSetClause>().Select(a => Set(a, scope)).ToList();
            var where = u.WhereClause?.SearchCondition == null ? "" : " WHERE " + Bool(u.WhereClause.SearchCondition, scope);
            return with + $"UPDATE {Qualified(db, name)} SET {string.Join(", ", sets)}{where}";
        }
        // UPDATE a SET ... FROM T a JOIN ...: each value is a correlated subquery over the FROM on the target's rowid
        var fromSql = string.Join(", ", u.FromClause.TableReferences.Select(t => TableRef(t, scope)));
        if (fromRef == null) { fromSql += ", " + Qualified(db, name); scope.Sources.Add((null, name, Cols(db, name))); }
        var cond = u.WhereClause?.SearchCondition == null ? "1" : Bool(u.WhereClause.SearchCondition, scope);
        var sets2 = u.SetClauses.Cast<AssignmentSetClause>().Select(a =>
        {
            var part = Set(a, scope);
            int eq = part.IndexOf(" = ");
            return part.Substring(0, eq) + $" = (SELECT {part.Substring(eq + 3)} FROM {fromSql} WHERE {Q(alias)}.rowid = \"__u\".rowid AND {cond} LIMIT 1)";
        }).ToList();
        return with + $"UPDATE {Qualified(db, name)} AS \"__u\" SET {string.Join(", ", sets2)} WHERE rowid IN (SELECT {Q(alias)}.rowid FROM {fromSql} WHERE {cond})";
    }

    public string Delete(DeleteSpecification d, WithCtesAndXmlNamespaces ctes, out Dictionary<string, object> pars)
    {
        pars = Params;
        var scope = new Scope();
        var with = Ctes(ctes, scope);
        var (db, name, alias, fromRef) = DmlTarget(d.Target, d.FromClause);
        if (d.FromClause == null)
        {
            scope.Sources.Add((null, name, Cols(db, name)));
            var where = d.WhereClause?.SearchCondition == null ? "" : " WHERE " + Bool(d.WhereClause.SearchCondition, scope);
            return with + $"DELETE FROM {Qualified(db, name)}{where}";
        }
        var fromSql = string.Join(", ", d.FromClause.TableReferences.Select(t => TableRef(t, scope)));
        if (fromRef == null) { fromSql += ", " + Qualified(db, name); }
        var cond = d.WhereClause?.SearchCondition == null ? "1" : Bool(d.WhereClause.SearchCondition, scope);
        return with + $"DELETE FROM {Qualified(db, name)} WHERE rowid IN (SELECT {Q(alias)}.rowid FROM {fromSql} WHERE {cond})";
    }
}

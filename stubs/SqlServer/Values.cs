// Stand-in for Microsoft SQL Server (not available here): TDS over SQLite.
// This file: SQL Server types, the storage form of values in SQLite (dates as sortable text
// 'yyyy-MM-dd HH:mm:ss.fff'), implicit/explicit conversions, and the SQLite functions and
// collation that give T-SQL semantics (case-insensitive, trailing spaces ignored).
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>
/// Converts values between SQL Server types and the text, integer, real and blob forms kept in
/// SQLite, and registers the SQLite functions and SSCI collation that translated T-SQL calls.
/// SqlType.Parse turns a type name into a kind with size, precision and scale. Values.Coerce uses
/// that type to bring a value into its storage form, and the registered functions pass their
/// arguments through Values for conversion and comparison. Failed conversions surface as SqlError
/// carrying a SQL Server error number.
/// </summary>
enum TypeKind { Unknown, String, Int, Bit, Float, Decimal, DateTime, Date, Time, Binary, Table }

sealed class SqlType
{
    public readonly TypeKind Kind; public readonly int Size, Prec, Scale;
    public bool Fixed; // CHAR(n)/NCHAR(n): values are padded to Size
    public SqlType(TypeKind k, int size = 0, int prec = 0, int scale = 0) { Kind = k; Size = size; Prec = prec; Scale = scale; }
    public static readonly SqlType Unknown = new(TypeKind.Unknown), NVarChar = new(TypeKind.String), Int = new(TypeKind.Int, 4), BigInt = new(TypeKind.Int, 8),
        Bit = new(TypeKind.Bit), Float = new(TypeKind.Float), DateTime = new(TypeKind.DateTime), Date = new(TypeKind.Date), Time = new(TypeKind.Time), VarBinary = new(TypeKind.Binary),
        Numeric38 = new(TypeKind.Decimal, 0, 38, 0);
    public bool IsString => Kind == TypeKind.String;
    public bool IsNumber => Kind is TypeKind.Int or TypeKind.Bit or TypeKind.Float or TypeKind.Decimal;
    public bool IsDate => Kind is TypeKind.DateTime or TypeKind.Date or TypeKind.Time;
    public bool Known => Kind != TypeKind.Unknown;

    /// <summary>Parses a SQL Server type name such as "nvarchar(50)", "decimal(18,2)", "datetime".</summary>
    public static SqlType Parse(string text)
    {
        if (string.IsNullOrWhiteSpace(text)) return Unknown;
        var m = Regex.Match(text.Trim().ToLowerInvariant(), @"^\[?(\w+)\]?\s*(?:\(\s*(-?\w+)\s*(?:,\s*(\d+)\s*)?\))?");
        string n = m.Groups[1].Value;
        int a = int.TryParse(m.Groups[2].Value, out var x) ? x : 0, b = int.TryParse(m.Groups[3].Value, out var y) ? y : 0;
        switch (n)
        {
            case "int": case "integer": return Int;
            case "bigint": return BigInt;
            case "smallint": return new SqlType(TypeKind.Int, 2);
            case "tinyint": return new SqlType(TypeKind.Int, 1);
            case "bit": return Bit;
            // real maps to the same 8-byte float as float in this stub, while SQL Server keeps
            // real as a 4-byte float with less precision.
            case "float": case "real": case "double": return Float;
            case "decimal": case "numeric": return new SqlType(TypeKind.Decimal, 0, a == 0 ? 18 : a, b);
            case "money": case "smallmoney": return new SqlType(TypeKind.Decimal, 0, 19, 4);
            // datetime2 and datetimeoffset collapse to datetime here and are stored to
            // milliseconds with no offset, whereas SQL Server keeps up to 100 ns and, for
            // datetimeoffset, the offset.
            case "datetime": case "datetime2": case "smalldatetime": case "datetimeoffset": return DateTime;
            case "date": return Date;
            case "time": return Time;
            case "varbinary": case "binary": case "image": case "blob": case "timestamp": case "rowversion": return VarBinary;
            case "nchar": case "char": return a > 0 ? new SqlType(TypeKind.String, a) { Fixed = true } : NVarChar;
            case "nvarchar": case "varchar": return a > 0 ? new SqlType(TypeKind.String, a) : NVarChar;
            // uniqueidentifier, xml and sql_variant become plain text in this stub, so SQL
            // Server's format checks and type-specific behaviour for them do not apply.
            case "text": case "ntext": case "sysname": case "xml": case "uniqueidentifier": case "sql_variant":
                return NVarChar;
            default: return Unknown;
        }
    }

    /// <summary>Rank for the result type of mixed expressions (SQL Server data type precedence, simplified).</summary>
    public int Precedence => Kind switch { TypeKind.DateTime => 9, TypeKind.Date => 8, TypeKind.Time => 7, TypeKind.Float => 6, TypeKind.Decimal => 5, TypeKind.Int => 4, TypeKind.Bit => 3, TypeKind.String => 2, TypeKind.Binary => 1, _ => 0 };

    public static SqlType Higher(SqlType a, SqlType b)
    {
        if (!a.Known) return b; if (!b.Known) return a;
        if (a.Kind == TypeKind.Int && b.Kind == TypeKind.Int) return a.Size >= b.Size ? a : b;
        return a.Precedence >= b.Precedence ? a : b;
    }
}

static class Values
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public static string FormatDateTime(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
    public static string FormatDate(DateTime d) => d.ToString("yyyy-MM-dd", Inv);
    public static string FormatTime(TimeSpan t) => new DateTime(t.Ticks % TimeSpan.TicksPerDay).ToString(t.Ticks % TimeSpan.TicksPerSecond == 0 ? "HH:mm:ss" : "HH:mm:ss.fffffff", Inv);

    public static string ToText(object v) => v switch
    {
        null => null,
        string s => s,
        double d => d.ToString("G15", Inv),
        byte[] b => Encoding.UTF8.GetString(b),
        IFormattable f => f.ToString(null, Inv),
        _ => v.ToString()
    };

    public static bool TryNumber(object v, out double d)
    {
        switch (v)
        {
            case long l: d = l; return true;
            case double x: d = x; return true;
            case int i: d = i; return true;
            case decimal m: d = (double)m; return true;
            case string s: return double.TryParse(s.Trim(), NumberStyles.Float, Inv, out d);
            default: d = 0; return false;
        }
    }

    public static double ToDouble(object v)
    {
        if (TryNumber(v, out var d)) return d;
        throw new SqlError($"Error converting data type nvarchar to float.", 8114);
    }

    public static decimal ToDecimal(object v) => v is string s && decimal.TryParse(s.Trim(), NumberStyles.Float, Inv, out var m) ? m : (decimal)ToDouble(v);

    public static long ToLong(object v)
    {
        switch (v)
        {
            case long l: return l;
            case double d: return (long)Math.Truncate(d);
            case string s:
                if (long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var l2)) return l2;
                if (s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase)) return 1;
                if (s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase)) return 0;
                if (double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var d2) && d2 == Math.Truncate(d2)) return (long)d2;
                throw new SqlError($"Conversion failed when converting the nvarchar value '{s}' to data type int.", 245);
            default: return Convert.ToInt64(v, Inv);
        }
    }

    static readonly string[] DateFormats = {
        "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss",
        "yyyy/MM/dd HH:mm:ss.FFFFFFF", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd HH:mm", "yyyy/MM/dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm",
        "yyyy.MM.dd", "yyyy.MM.dd HH:mm:ss", "yyyy/M/d", "yyyy-M-d", "yyyy/M/d H:mm:ss", "yyyy-M-d H:mm:ss", "MMM d yyyy h:mmtt", "MMM d yyyy",
        "HH:mm:ss.FFFFFFF", "HH:mm:ss", "HH:mm", "H:mm" };
    static readonly string[] DmyFormats = { "dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss", "dd.MM.yyyy HH:mm", "d.M.yyyy", "d.M.yyyy H:mm:ss", "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss", "dd-MM-yyyy" };
    static readonly string[] MdyFormats = { "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss", "M/d/yyyy", "M/d/yyyy h:mm:ss tt", "M/d/yyyy H:mm:ss", "MM-dd-yyyy" };

    /// <summary>Text or number to a date, as SQL Server's implicit conversion (style 0, plus the dmy styles 103/104).</summary>
    public static DateTime? ToDate(object v, int style = 0)
    {
        switch (v)
        {
            case null: return null;
            case DateTime d: return d;
            case long l: return new DateTime(1900, 1, 1).AddDays(l);
            case double x: return new DateTime(1900, 1, 1).AddDays(x);
        }
        string s = Regex.Replace(ToText(v).Trim(), @"\s+", " ");
        if (s.Length == 0) return new DateTime(1900, 1, 1);
        var fmts = style is 103 or 104 or 105 or 3 or 4 or 5 ? DmyFormats.Concat(DateFormats) : style is 101 or 110 or 1 ? MdyFormats.Concat(DateFormats) : DateFormats.Concat(DmyFormats).Concat(MdyFormats);
        if (DateTime.TryParseExact(s, fmts.ToArray(), Inv, DateTimeStyles.NoCurrentDateDefault | DateTimeStyles.AllowWhiteSpaces, out var r))
            return r.Year == 1 && r.Month == 1 && r.Day == 1 && s.Contains(':') && !s.Contains('-') && !s.Contains('/') ? new DateTime(1900, 1, 1) + r.TimeOfDay : r;
        return null;
    }

    public static DateTime DateOrFail(object v, int style = 0) =>
        ToDate(v, style) ?? throw new SqlError("Conversion failed when converting date and/or time from character string.", 241);

    public static TimeSpan? ToTime(object v)
    {
        if (v == null) return null;
        var d = ToDate(v);
        return d?.TimeOfDay;
    }

    /// <summary>Converts a value to the storage form of a SQL Server type (assignment, INSERT, CONVERT without style).</summary>
    public static object Coerce(object v, SqlType t, int style = 0, SqlType from = null)
    {
        if (v == null || t == null) return v;
        switch (t.Kind)
        {
            case TypeKind.String:
                {
                    string p = from != null && from.IsDate ? FormatDateStyle(v, from, style) : v is string s ? s : v is double d && style == 0 ? FloatText(d) : ToText(v);
                    // Too-long text is cut to Size without error here, whereas SQL Server's INSERT
                    // and UPDATE raise a truncation error by default.
                    if (t.Size > 0 && p != null && p.Length > t.Size) p = p.Substring(0, t.Size);
                    return t.Fixed && p != null && p.Length < t.Size ? p.PadRight(t.Size) : p;
                }
            // The result is not checked against the range given by Size, unlike SQL Server, which
            // raises an arithmetic overflow when a value does not fit int, smallint or tinyint.
            case TypeKind.Int: return v is string s0 && s0.Trim().Length == 0 ? 0L : ToLong(v is double dd ? Math.Truncate(dd) : v);
            case TypeKind.Bit:
                if (v is string s1) { s1 = s1.Trim(); if (s1.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L; if (s1.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L; }
                return ToDouble(v) != 0 ? 1L : 0L;
            case TypeKind.Float: return v is string s2 && s2.Trim().Length == 0 ? 0.0 : ToDouble(v);
            // Decimals are rounded as doubles and Prec is never checked, unlike SQL Server, which
            // raises an arithmetic overflow when the digits exceed the precision and keeps exact
            // digits beyond a double's roughly 15.
            case TypeKind.Decimal: return Math.Round(ToDouble(v), t.Scale, MidpointRounding.AwayFromZero);
            case TypeKind.DateTime: return FormatDateTime(DateOrFail(v, style));
            case TypeKind.Date: return FormatDate(DateOrFail(v, style));
            case TypeKind.Time: return FormatTime((from?.Kind == TypeKind.Time && v is string ts && TimeSpan.TryParse(ts, Inv, out var tt)) ? tt : DateOrFail(v, style).TimeOfDay);
            case TypeKind.Binary: return v is byte[] ? v : v is string s3 ? Encoding.Unicode.GetBytes(s3) : BitConverter.GetBytes(ToLong(v)).Reverse().ToArray();
        }
        return v;
    }

    /// <summary>SQL Server float → varchar: up to 6 significant digits.</summary>
    public static string FloatText(double d)
    {
        if (d == Math.Truncate(d) && Math.Abs(d) < 1e6) return d.ToString("0", Inv);
        var s = d.ToString("G6", Inv);
        return s.Contains("E") ? d.ToString("0.#####e+000", Inv) : s;
    }

    static string FormatDateStyle(object v, SqlType from, int style)
    {
        if (from.Kind == TypeKind.Time) { var t = ToTime(v); return t == null ? null : style == 0 ? FormatTime(t.Value) : new DateTime(t.Value.Ticks).ToString("HH:mm:ss", Inv); }
        var d = ToDate(v);
        if (d == null) return ToText(v);
        var x = d.Value;
        string f = style switch
        {
            1 => "MM/dd/yy", 101 => "MM/dd/yyyy", 3 => "dd/MM/yy", 103 => "dd/MM/yyyy", 4 => "dd.MM.yy", 104 => "dd.MM.yyyy", 5 => "dd-MM-yy", 105 => "dd-MM-yyyy",
            11 => "yy/MM/dd", 111 => "yyyy/MM/dd", 12 => "yyMMdd", 112 => "yyyyMMdd", 8 or 108 or 24 => "HH:mm:ss", 20 or 120 => "yyyy-MM-dd HH:mm:ss",
            21 or 121 or 25 => "yyyy-MM-dd HH:mm:ss.fff", 23 => "yyyy-MM-dd", 126 or 127 => "yyyy-MM-ddTHH:mm:ss.fff", 106 => "dd MMM yyyy", 6 => "dd MMM yy",
            _ => from.Kind == TypeKind.Date ? "yyyy-MM-dd" : null
        };
        if (f == null) return x.ToString("MMM ", Inv) + x.Day.ToString(Inv).PadLeft(2) + x.ToString(" yyyy h:mmtt", Inv);
        return x.ToString(f, Inv);
    }

    // ---- comparison (collation SSCI: case-insensitive, trailing spaces ignored) ----

    // i, ı, I and İ compare equal, so that both Turkish and plain-ASCII case rules hold
    public static readonly CompareInfo Cmp = CultureInfo.InvariantCulture.CompareInfo;
    static string Fold(string s) => s.TrimEnd(' ').Replace('İ', 'I').Replace('ı', 'i');
    public static int Compare(string a, string b) => Cmp.Compare(Fold(a), Fold(b), CompareOptions.IgnoreCase);

    /// <summary>T-SQL LIKE ([...] classes, %, _), case-insensitive.</summary>
    public static bool Like(string s, string pattern, string escape = null)
    {
        var re = new StringBuilder("^");
        for (int i = 0; i < pattern.Length; i++)
        {
            char c = pattern[i];
            if (escape != null && c == escape[0] && i + 1 < pattern.Length) { re.Append(Regex.Escape(pattern[++i].ToString())); continue; }
            if (c == '%') re.Append(".*");
            else if (c == '_') re.Append('.');
            else if (c == '[')
            {
                int j = pattern.IndexOf(']', i + 1);
                if (j < 0) { re.Append("\\["); continue; }
                var cls = pattern.Substring(i + 1, j - i - 1);
                re.Append('[').Append(cls.StartsWith("^") ? "^" + Regex.Escape(cls[1..]).Replace("\\-", "-") : Regex.Escape(cls).Replace("\\-", "-")).Append(']');
                i = j;
            }
            else re.Append(Regex.Escape(c.ToString()));
        }
        re.Append('$');
        s = s.TrimEnd(' ').Replace('İ', 'I').Replace('ı', 'i'); // trailing blanks of the value are ignored
        return Regex.IsMatch(s, re.ToString().Replace('İ', 'I').Replace('ı', 'i'), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
    }
}

/// <summary>The SQLite functions and collation that the translated T-SQL calls.</summary>
static class SqlFunctions
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly CultureInfo Tr = CultureInfo.GetCultureInfo("tr-TR");

    public static void Register(SqliteConnection c, Session s)
    {
        c.CreateCollation("SSCI", (a, b) => Values.Compare(a, b));
        c.CreateFunction("ss_coerce", (object v, string t) => Values.Coerce(v, SqlType.Parse(t)), true);
        c.CreateFunction("ss_convert", (string t, object v, long style, string from) => Values.Coerce(v, SqlType.Parse(t), (int)style, SqlType.Parse(from)), true);
        c.CreateFunction("ss_tryconvert", (string t, object v, long style, string from) => { try { return Values.Coerce(v, SqlType.Parse(t), (int)style, SqlType.Parse(from)); } catch (SqlError) { return null; } }, true);
        c.CreateFunction("ss_like", (object a, object p) => a == null || p == null ? null : (object)(Values.Like(Values.ToText(a), Values.ToText(p)) ? 1L : 0L), true);
        c.CreateFunction("ss_like", (object a, object p, string e) => a == null || p == null ? null : (object)(Values.Like(Values.ToText(a), Values.ToText(p), e) ? 1L : 0L), true);
        c.CreateFunction("ss_getdate", () => Values.FormatDateTime(DateTime.Now), false);
        c.CreateFunction("ss_isdate", (object v) => v is string t && t.Trim().Length > 0 && !double.TryParse(t, NumberStyles.Float, Inv, out _) && Values.ToDate(t) is DateTime d && d.Year >= 1753 ? 1L : 0L, true);
        c.CreateFunction("ss_isnumeric", (object v) => v != null && Values.TryNumber(v, out _) ? 1L : 0L, true);
        c.CreateFunction("ss_dateadd", (string part, object n, object d, string type) =>
        {
            if (n == null || d == null) return null;
            var t = SqlType.Parse(type); var x = Values.DateOrFail(d); double k = Values.ToDouble(n); int i = (int)Math.Truncate(k);
            x = Part(part) switch { "year" => x.AddYears(i), "quarter" => x.AddMonths(3 * i), "month" => x.AddMonths(i), "week" => x.AddDays(7 * i), "hour" => x.AddHours(i), "minute" => x.AddMinutes(i), "second" => x.AddSeconds(i), "millisecond" => x.AddMilliseconds(i), _ => x.AddDays(i) };
            return t.Kind == TypeKind.Date ? Values.FormatDate(x) : t.Kind == TypeKind.Time ? Values.FormatTime(x.TimeOfDay) : Values.FormatDateTime(x);
        }, true);
        c.CreateFunction("ss_datediff", (string part, object a, object b) =>
        {
            if (a == null || b == null) return null;
            var x = Values.DateOrFail(a); var y = Values.DateOrFail(b);
            return (object)(Part(part) switch
            {
                "year" => (long)(y.Year - x.Year), "quarter" => (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3), "month" => (long)((y.Year - x.Year) * 12 + y.Month - x.Month),
                "week" => (long)Math.Floor(((y.Date - x.Date).Days + (int)x.DayOfWeek) / 7.0), "hour" => (long)Math.Floor((y - x.Date).TotalHours) - (long)Math.Floor((x - x.Date).TotalHours),
                "minute" => (long)(Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)), "second" => (long)(Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)),
                "millisecond" => (long)(y - x).TotalMilliseconds, _ => (long)(y.Date - x.Date).Days
            });
        }, true);
        c.CreateFunction("ss_datepart", (string part, object d) =>
        {
            if (d == null) return null;
            var x = Values.DateOrFail(d);
            // weekday is fixed at Sunday = 1 here, whereas SQL Server follows SET DATEFIRST.
            return (object)(long)(Part(part) switch { "year" => x.Year, "quarter" => (x.Month - 1) / 3 + 1, "month" => x.Month, "dayofyear" => x.DayOfYear, "week" => Tr.Calendar.GetWeekOfYear(x, CalendarWeekRule.FirstDay, DayOfWeek.Sunday), "weekday" => (int)x.DayOfWeek + 1, "hour" => x.Hour, "minute" => x.Minute, "second" => x.Second, "millisecond" => x.Millisecond, _ => x.Day });
        }, true);
        // Parts other than month, weekday and year give the day of month in this stub, where SQL
        // Server's DATENAME gives the named part, such as the hour.
        c.CreateFunction("ss_datename", (string part, object d) => d == null ? null : Part(part) switch { "month" => Values.DateOrFail(d).ToString("MMMM", Inv), "weekday" => Values.DateOrFail(d).DayOfWeek.ToString(), _ => Values.DateOrFail(d).ToString(Part(part) == "year" ? "yyyy" : "%d", Inv) }, true);
        c.CreateFunction("ss_eomonth", (object d) => { if (d == null) return null; var x = Values.DateOrFail(d); return Values.FormatDate(new DateTime(x.Year, x.Month, DateTime.DaysInMonth(x.Year, x.Month))); }, true);
        // An impossible date throws a .NET exception here rather than a SqlError, while SQL Server
        // reports its own error for invalid arguments.
        c.CreateFunction("ss_datefromparts", (object y, object m, object d) => y == null || m == null || d == null ? null : Values.FormatDate(new DateTime((int)Values.ToLong(y), (int)Values.ToLong(m), (int)Values.ToLong(d))), true);
        c.CreateFunction("ss_str", (object v, long len, long dec) =>
        {
            if (v == null) return null;
            var s = Math.Round(Values.ToDouble(v), (int)dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
            return s.Length > len ? new string('*', (int)len) : s.PadLeft((int)len);
        }, true);
        c.CreateFunction("ss_round", (object v, long n, long trunc) =>
        {
            if (v == null) return null;
            if (v is long l) { if (n >= 0) return l; double p = Math.Pow(10, -n); return (object)(long)((trunc != 0 ? Math.Truncate(l / p) : Math.Round(l / p, MidpointRounding.AwayFromZero)) * p); }
            double d = Values.ToDouble(v);
            if (n >= 0) return trunc != 0 ? Math.Truncate(d * Math.Pow(10, n)) / Math.Pow(10, n) : (object)(double)Math.Round((decimal)d, (int)Math.Min(n, 15), MidpointRounding.AwayFromZero);
            double q = Math.Pow(10, -n); return (trunc != 0 ? Math.Truncate(d / q) : Math.Round(d / q, MidpointRounding.AwayFromZero)) * q;
        }, true);
        c.CreateFunction("ss_ceiling", (object v) => v == null ? null : v is long ? v : Math.Ceiling(Values.ToDouble(v)), true);
        c.CreateFunction("ss_floor", (object v) => v == null ? null : v is long ? v : Math.Floor(Values.ToDouble(v)), true);
        c.CreateFunction("ss_power", (object a, object b) => a == null || b == null ? null : (object)Math.Pow(Values.ToDouble(a), Values.ToDouble(b)), true);
        c.CreateFunction("ss_sqrt", (object a) => a == null ? null : (object)Math.Sqrt(Values.ToDouble(a)), true);
        c.CreateFunction("ss_charindex", (object sub, object str, long start) =>
        {
            if (sub == null || str == null) return null;
            string a = Values.ToText(sub), b = Values.ToText(str); int st = (int)Math.Max(1, start) - 1;
            if (st > b.Length) return 0L;
            return (object)(long)(Values.Cmp.IndexOf(b, a, st, CompareOptions.IgnoreCase) + 1);
        }, true);
        c.CreateFunction("ss_patindex", (object p, object str) => p == null || str == null ? null : (object)PatIndex(Values.ToText(p), Values.ToText(str)), true);
        c.CreateFunction("ss_replace", (object s, object a, object b) => s == null || a == null || b == null ? null : Values.ToText(a).Length == 0 ? Values.ToText(s) : Regex.Replace(Values.ToText(s), Regex.Escape(Values.ToText(a)), Values.ToText(b).Replace("$", "$$"), RegexOptions.IgnoreCase), true);
        c.CreateFunction("ss_upper", (object s) => s == null ? null : Values.ToText(s).ToUpper(Tr), true);
        c.CreateFunction("ss_lower", (object s) => s == null ? null : Values.ToText(s).ToLower(Tr), true);
        c.CreateFunction("ss_left", (object s, object n) => s == null || n == null ? null : Sub(Values.ToText(s), 1, Values.ToLong(n)), true);
        c.CreateFunction("ss_right", (object s, object n) => { if (s == null || n == null) return null; var t = Values.ToText(s); int k = (int)Math.Min(t.Length, Math.Max(0, Values.ToLong(n))); return t.Substring(t.Length - k); }, true);
        c.CreateFunction("ss_substring", (object s, object a, object n) => s == null || a == null || n == null ? null : Sub(Values.ToText(s), Values.ToLong(a), Values.ToLong(n)), true);
        c.CreateFunction("ss_len", (object s) => s == null ? null : (object)(long)Values.ToText(s).TrimEnd(' ').Length, true);
        // Every string counts two bytes per character and every other non-blob value eight bytes,
        // while SQL Server counts one byte per varchar character and four for an int.
        c.CreateFunction("ss_datalength", (object s) => s == null ? null : (object)(long)(s is byte[] b ? b.Length : s is string t ? t.Length * 2 : 8), true);
        c.CreateFunction("ss_stuff", (object s, object st, object n, object r) =>
        {
            if (s == null || st == null || n == null) return null;
            var t = Values.ToText(s); int a = (int)Values.ToLong(st) - 1, k = (int)Values.ToLong(n);
            if (a < 0 || a > t.Length || k < 0) return null;
            return t.Substring(0, a) + (Values.ToText(r) ?? "") + (a + k < t.Length ? t.Substring(a + k) : "");
        }, true);
        c.CreateFunction("ss_quotename", (object s, string q) =>
        {
            if (s == null) return null; var t = Values.ToText(s); q ??= "[";
            return q == "[" || q == "]" ? "[" + t.Replace("]", "]]") + "]" : q == "\"" ? "\"" + t.Replace("\"", "\"\"") + "\"" : "'" + t.Replace("'", "''") + "'";
        }, true);
        c.CreateFunction("ss_replicate", (object s, object n) => s == null || n == null ? null : string.Concat(Enumerable.Repeat(Values.ToText(s), (int)Math.Max(0, Values.ToLong(n)))), true);
        c.CreateFunction("ss_space", (object n) => n == null ? null : new string(' ', (int)Math.Max(0, Values.ToLong(n))), true);
        c.CreateFunction("ss_reverse", (object s) => s == null ? null : new string(Values.ToText(s).Reverse().ToArray()), true);
        // Any integer becomes a character here, while SQL Server's CHAR returns NULL outside 0 to
        // 255.
        c.CreateFunction("ss_char", (object n) => n == null ? null : ((char)Values.ToLong(n)).ToString(), true);
        c.CreateFunction("ss_ascii", (object s) => s == null || Values.ToText(s).Length == 0 ? null : (object)(long)Values.ToText(s)[0], true);
        c.CreateFunction("ss_newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        c.CreateFunction("ss_add", (object a, object b) => Add(a, b), true);
        c.CreateFunction("ss_concat", (object[] a) => string.Concat(a.Select(x => Values.ToText(x) ?? "")), true);
        c.CreateFunction("ss_format", (object v, string f) => v == null ? null : v is string s && Values.ToDate(s) is DateTime d ? d.ToString(f, Inv) : Values.ToDouble(v).ToString(f, Inv), true);
        c.CreateFunction("ss_object_id", (string name, string type) => s.ObjectId(name, type), false);
        c.CreateFunction("ss_db_id", (string name) => s.DbId(name), false);
        c.CreateFunction("ss_udf", (object[] a) => s.CallFunction((string)a[0], (string)a[1], a.Skip(2).ToArray()), false);
        c.CreateFunction("ss_div", (object a, object b) =>
        {
            if (a == null || b == null) return null;
            if (a is long x && b is long y) { if (y == 0) throw new SqlError("Divide by zero error encountered.", 8134); return (object)(x / y); }
            double q = Values.ToDouble(b); if (q == 0) throw new SqlError("Divide by zero error encountered.", 8134);
            return (object)(Values.ToDouble(a) / q);
        }, true);
        c.CreateFunction("ss_dt", (object v) => v == null ? null : Values.ToDate(v) is DateTime d ? Values.FormatDateTime(d) : v, true);
    }

    static string Sub(string s, long start, long len)
    {
        long a = start - 1, e = a + len; if (a < 0) a = 0; if (e > s.Length) e = s.Length;
        return e <= a ? "" : s.Substring((int)a, (int)(e - a));
    }

    static long Trunc(DateTime d, long unit) => d.Ticks / unit;

    static long PatIndex(string p, string s)
    {
        for (int i = 0; i < s.Length; i++) if (Values.Like(s.Substring(i), p.TrimStart('%'))) return i + 1;
        return 0;
    }

    /// <summary>
    /// An unrecognized date part falls back to day here, whereas SQL Server rejects an invalid date
    /// part with an error.
    /// </summary>
    static string Part(string p) => p.ToLowerInvariant() switch
    {
        "yy" or "yyyy" or "year" => "year", "qq" or "q" or "quarter" => "quarter", "mm" or "m" or "month" => "month", "dy" or "y" or "dayofyear" => "dayofyear",
        "wk" or "ww" or "week" => "week", "dw" or "w" or "weekday" => "weekday", "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute",
        "ss" or "s" or "second" => "second", "ms" or "millisecond" => "millisecond", _ => "day"
    };

    /// <summary>'+' whose operand types were not known when translating: numbers add, text joins.</summary>
    static object Add(object a, object b)
    {
        if (a == null || b == null) return null;
        if (a is string sa && b is string sb) return sa + sb;
        if (a is string || b is string)
        {
            var s = a as string ?? (string)b; var o = a is string ? b : a;
            if (o is byte[]) return Values.ToText(a) + Values.ToText(b);
            return Values.TryNumber(s, out var d) ? (object)(o is long l && d == Math.Truncate(d) ? l + (long)d : Values.ToDouble(o) + d) : Values.ToText(a) + Values.ToText(b);
        }
        if (a is long x && b is long y) return x + y;
        return Values.ToDouble(a) + Values.ToDouble(b);
    }
}

sealed class SqlError : Exception
{
    public int Number, Class;
    public SqlError(string msg, int number = 50000, int cls = 16) : base(msg) { Number = number; Class = cls; }
}

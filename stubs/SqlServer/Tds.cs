// Stand-in for Microsoft SQL Server (not available here): TDS over SQLite.
// This file: the TDS 7.x wire protocol that System.Data.SqlClient speaks (prelogin without
// encryption, SQL login, SQL batches, RPC, transaction manager requests) and the token
// stream of the answers (COLMETADATA, ROW, DONE*, ERROR, INFO, ENVCHANGE, RETURNSTATUS).
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>One client connection: reads TDS messages and answers them through an Engine session.</summary>
sealed class TdsConnection : IResultSink
{
    static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 }; // Turkish_CI_AS, code page 1254
    static int nextSpid = 51;
    readonly NetworkStream net;
    readonly Server server;
    readonly int spid = Interlocked.Increment(ref nextSpid);
    int packetSize = 4096;
    Session session;
    string loginDb;
    MemoryStream outBuf = new MemoryStream();
    BinaryWriter w;
    bool inProc;        // RPC: statement DONEs are DONEINPROC
    bool errorSeen;

    public TdsConnection(TcpClient client, Server server)
    {
        net = client.GetStream();
        this.server = server;
        w = new BinaryWriter(outBuf, Encoding.Unicode);
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, reset, msg) = ReadMessage();
                if (msg == null) break;
                if (reset && session != null) { session.Reset(loginDb); }
                switch (type)
                {
                    case 0x12: Prelogin(); break;
                    case 0x10: Login(msg); break;
                    case 0x01: Batch(msg, reset); break;
                    case 0x03: Rpc(msg, reset); break;
                    case 0x0E: TransactionManager(msg, reset); break;
                    // An attention packet only gets a DONE with the attention bit set. Nothing is
                    // cancelled here, whereas SQL Server stops the running request before it
                    // acknowledges the attention.
                    case 0x06: Done(0xFD, 0x0020, 0, 0); Flush(); break;
                    default: throw new InvalidDataException("TDS packet type " + type);
                }
            }
        }
        catch (Exception e) when (e is IOException || e is SocketException || e is EndOfStreamException) { }
        catch (Exception e) { Console.Error.WriteLine("tds: " + e); }
        finally { session?.Dispose(); net.Dispose(); }
    }

    (byte, bool, byte[]) ReadMessage()
    {
        var ms = new MemoryStream();
        byte type = 0; bool reset = false, first = true;
        var head = new byte[8];
        while (true)
        {
            if (!ReadExact(head, 8)) return (0, false, null);
            int len = (head[2] << 8) | head[3];
            if (first) { type = head[0]; reset = (head[1] & 0x08) != 0; first = false; }
            var body = new byte[len - 8];
            if (!ReadExact(body, body.Length)) return (0, false, null);
            ms.Write(body);
            if ((head[1] & 0x01) != 0) break;
        }
        return (type, reset, ms.ToArray());
    }

    bool ReadExact(byte[] b, int n)
    {
        int o = 0;
        while (o < n) { int r = net.Read(b, o, n - o); if (r <= 0) return false; o += r; }
        return true;
    }

    void Flush()
    {
        var data = outBuf.ToArray();
        outBuf.SetLength(0);
        int max = packetSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = 0x04; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = id++;
            Buffer.BlockCopy(data, off, p, 8, n);
            net.Write(p, 0, p.Length);
            off += n;
        } while (off < data.Length);
        net.Flush();
    }

    /// <summary>
    /// Encryption is always answered as not supported, so the client never negotiates TLS. SQL
    /// Server can offer or require encryption.
    /// </summary>
    void Prelogin()
    {
        // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS
        var opts = new (byte, byte[])[] {
            (0, new byte[] { 16, 0, 0x10, 0x00, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }),
            (3, new byte[4]), (4, new byte[] { 0 }) };
        int off = opts.Length * 5 + 1;
        var ms = new MemoryStream();
        foreach (var (t, d) in opts) { ms.WriteByte(t); ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off); ms.WriteByte(0); ms.WriteByte((byte)d.Length); off += d.Length; }
        ms.WriteByte(0xFF);
        foreach (var (_, d) in opts) ms.Write(d);
        w.Write(ms.ToArray());
        Flush();
    }

    static string LoginString(byte[] m, int at)
    {
        int ib = BitConverter.ToUInt16(m, at), cch = BitConverter.ToUInt16(m, at + 2);
        return Encoding.Unicode.GetString(m, ib, cch * 2);
    }

    void Login(byte[] m)
    {
        int size = BitConverter.ToInt32(m, 8);
        if (size >= 512 && size <= 32767) packetSize = size;
        string user = LoginString(m, 40), db = LoginString(m, 68);
        // The password is never read and only an empty user name is refused, so any password logs
        // in, unlike SQL Server, which verifies it. Integrated (SSPI) logins are always refused.
        int cbSspi = BitConverter.ToUInt16(m, 80);
        if (cbSspi > 0 || user.Length == 0)
        {
            Error(18452, "Login failed. The login is from an untrusted domain and cannot be used with Integrated authentication.", 14);
            Done(0xFD, 0x0002, 0, 0); Flush(); return;
        }
        if (db.Length == 0) db = "master";
        try
        {
            session = new Session(server, this);
            session.Use(db);
            loginDb = session.CurrentDb;
        }
        catch (SqlError e)
        {
            Error(4060, "Cannot open database \"" + db + "\" requested by the login. The login failed.", 11);
            Console.Error.WriteLine("login: " + e.Message);
            Done(0xFD, 0x0002, 0, 0); Flush(); session = null; return;
        }
        EnvChange(1, loginDb, "master");
        EnvChangeBytes(7, Collation, Array.Empty<byte>());
        EnvChange(2, "us_english", "");
        EnvChange(4, packetSize.ToString(), "4096");
        // LOGINACK
        var name = "Microsoft SQL Server";
        w.Write((byte)0xAD); w.Write((short)(1 + 4 + 1 + name.Length * 2 + 4));
        w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 });
        BVarchar(name); w.Write(new byte[] { 16, 0, 0x10, 0x00 });
        Done(0xFD, 0, 0, 0);
        Flush();
    }

    // ---- requests ----

    static int SkipAllHeaders(byte[] m) => m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0;

    void Batch(byte[] m, bool reset)
    {
        int p = SkipAllHeaders(m);
        string sql = Encoding.Unicode.GetString(m, p, m.Length - p);
        inProc = false; errorSeen = false;
        session.RunBatch(sql);
        Done(0xFD, (ushort)(errorSeen ? 2 : 0), 0, 0);
        Flush();
    }

    void Rpc(byte[] m, bool reset)
    {
        var r = new TdsReader(m) { Pos = SkipAllHeaders(m) };
        string proc;
        int nameLen = r.U16();
        if (nameLen == 0xFFFF)
        {
            int id = r.U16();
            // Only procedure id 10 gets a name. SQL Server also understands other well-known
            // procedure ids, such as the prepare and cursor procedures, which here become an
            // unknown "sp_#" name.
            proc = id == 10 ? "sp_executesql" : "sp_#" + id;
        }
        else proc = r.Chars(nameLen);
        r.U16(); // option flags
        var args = new List<RpcParam>();
        inProc = true; errorSeen = false;
        int rc = 0;
        try
        {
            while (r.Pos < m.Length && m[r.Pos] != 0x80 && m[r.Pos] != 0xFF && m[r.Pos] != 0xFE)
            {
                var prm = new RpcParam { Name = r.Chars(r.U8()) };
                byte status = r.U8();
                prm.Output = (status & 1) != 0;
                prm.UseDefault = (status & 2) != 0;
                (prm.Type, prm.Value) = r.TypedValue();
                args.Add(prm);
            }
            rc = session.RunRpc(proc, args);
        }
        catch (Exception e) when (e is SqlError or ArgumentException or IndexOutOfRangeException)
        {
            Error(8016, $"The incoming RPC request for '{proc}' could not be read: {e.Message}");
        }
        inProc = false;
        w.Write((byte)0x79); w.Write(rc);
        Done(0xFE, (ushort)(errorSeen ? 2 : 0), 0, 0);
        Flush();
    }

    void TransactionManager(byte[] m, bool reset)
    {
        int p = SkipAllHeaders(m);
        int req = BitConverter.ToUInt16(m, p);
        errorSeen = false;
        try
        {
            byte[] desc = BitConverter.GetBytes((long)spid << 32 | 1);
            // Only begin, commit and rollback are handled. SQL Server also accepts other
            // transaction manager requests, such as savepoints, which here give an error.
            switch (req)
            {
                case 5: session.BeginTran(); EnvChangeBytes(8, desc, Array.Empty<byte>()); break;
                case 7: session.CommitTran(); EnvChangeBytes(9, Array.Empty<byte>(), desc); break;
                case 8: session.RollbackTran(); EnvChangeBytes(10, Array.Empty<byte>(), desc); break;
                default: throw new SqlError("Transaction manager request " + req + " is not supported.");
            }
        }
        catch (SqlError e) { Error(e.Number, e.Message, e.Class); }
        Done(0xFD, (ushort)(errorSeen ? 2 : 0), 0, 0);
        Flush();
    }

    // ---- IResultSink ----

    public void Result(List<ResultColumn> cols, List<object[]> rows)
    {
        w.Write((byte)0x81); w.Write((short)cols.Count);
        var plp = new bool[cols.Count];
        for (int i = 0; i < cols.Count; i++)
        {
            var c = cols[i];
            // Types here come from the value kind, not from a declared column. Strings are always
            // nvarchar, binary is always varbinary and decimals are always precision 38, and the
            // MAX form is used only when some row's value is long enough to need it. SQL Server
            // reports each column's declared type and length.
            w.Write(0); w.Write((short)0x0009); // user type; flags: nullable, updatable unknown
            switch (c.Type.Kind)
            {
                case TypeKind.Int: w.Write((byte)0x26); w.Write((byte)c.Type.Size); break;
                case TypeKind.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                case TypeKind.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                case TypeKind.Decimal: w.Write((byte)0x6A); w.Write((byte)17); w.Write((byte)38); w.Write((byte)c.Type.Scale); break;
                case TypeKind.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                case TypeKind.Date: w.Write((byte)0x28); break;
                case TypeKind.Time: w.Write((byte)0x29); w.Write((byte)7); break;
                case TypeKind.Binary:
                    plp[i] = rows.Any(r => r[i] is byte[] b && b.Length > 8000);
                    w.Write((byte)0xA5); w.Write((ushort)(plp[i] ? 0xFFFF : 8000)); break;
                default:
                    plp[i] = rows.Any(r => r[i] != null && Values.ToText(r[i]).Length > 4000);
                    w.Write((byte)0xE7); w.Write((ushort)(plp[i] ? 0xFFFF : 8000)); w.Write(Collation); break;
            }
            BVarchar(c.Name ?? "");
        }
        foreach (var row in rows)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < cols.Count; i++) WriteValue(cols[i].Type, row[i], plp[i]);
        }
        Done(inProc ? (byte)0xFF : (byte)0xFD, 0x0011, 0xC1, rows.Count);
    }

    void WriteValue(SqlType t, object v, bool plp)
    {
        switch (t.Kind)
        {
            case TypeKind.Int:
                if (v == null) { w.Write((byte)0); break; }
                long l = Values.ToLong(v);
                w.Write((byte)t.Size);
                if (t.Size == 1) w.Write((byte)l); else if (t.Size == 2) w.Write((short)l); else if (t.Size == 4) w.Write((int)l); else w.Write(l);
                break;
            case TypeKind.Bit:
                if (v == null) { w.Write((byte)0); break; }
                w.Write((byte)1); w.Write((byte)(Values.ToLong(v) != 0 ? 1 : 0)); break;
            case TypeKind.Float:
                if (v == null) { w.Write((byte)0); break; }
                w.Write((byte)8); w.Write(Values.ToDouble(v)); break;
            case TypeKind.Decimal:
                {
                    if (v == null) { w.Write((byte)0); break; }
                    decimal d = Math.Round(Values.ToDecimal(v), t.Scale, MidpointRounding.AwayFromZero);
                    var big = new BigInteger(Math.Abs(d) * (decimal)Math.Pow(10, t.Scale));
                    var bytes = new byte[16]; var bb = big.ToByteArray(); Array.Copy(bb, bytes, Math.Min(16, bb.Length));
                    w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1)); w.Write(bytes);
                    break;
                }
            case TypeKind.DateTime:
                {
                    if (v == null || Values.ToDate(v) is not DateTime dt) { w.Write((byte)0); break; }
                    int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                    if (ticks >= 25920000) { days++; ticks = 0; }
                    w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                    break;
                }
            case TypeKind.Date:
                {
                    if (v == null || Values.ToDate(v) is not DateTime dt) { w.Write((byte)0); break; }
                    int days = (dt.Date - DateTime.MinValue).Days;
                    w.Write((byte)3); w.Write((byte)days); w.Write((byte)(days >> 8)); w.Write((byte)(days >> 16));
                    break;
                }
            case TypeKind.Time:
                {
                    if (v == null || Values.ToTime(v) is not TimeSpan ts) { w.Write((byte)0); break; }
                    long u = ts.Ticks % TimeSpan.TicksPerDay;
                    w.Write((byte)5); for (int k = 0; k < 5; k++) w.Write((byte)(u >> (8 * k)));
                    break;
                }
            case TypeKind.Binary:
                {
                    byte[] b = v == null ? null : v as byte[] ?? Encoding.UTF8.GetBytes(Values.ToText(v));
                    WriteBytes(b, plp); break;
                }
            default:
                WriteBytes(v == null ? null : Encoding.Unicode.GetBytes(Values.ToText(v)), plp); break;
        }
    }

    void WriteBytes(byte[] b, bool plp)
    {
        if (!plp) { if (b == null) w.Write((ushort)0xFFFF); else { w.Write((ushort)b.Length); w.Write(b); } return; }
        if (b == null) { w.Write(ulong.MaxValue); return; }
        w.Write((ulong)b.Length);
        if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
        w.Write(0);
    }

    public void RowCount(long n) { Done(inProc ? (byte)0xFF : (byte)0xFD, 0x0011, 0xC3, n); }

    public void Message(string text) => Info(0, text, 0, 0xAB);

    public void Error(int number, string text, int cls = 16)
    {
        errorSeen = true;
        Info(number, text, cls, 0xAA);
    }

    void Info(int number, string text, int cls, byte token)
    {
        var srv = "PELROTO-SQL";
        // The state and line number are always 1 and the procedure name is empty, whereas SQL
        // Server reports the actual state, procedure and line.
        w.Write(token); w.Write((short)(4 + 1 + 1 + 2 + text.Length * 2 + 1 + srv.Length * 2 + 1 + 4));
        w.Write(number); w.Write((byte)1); w.Write((byte)cls);
        w.Write((short)text.Length); w.Write(Encoding.Unicode.GetBytes(text));
        BVarchar(srv); BVarchar(""); w.Write(1);
    }

    public void DatabaseChanged(string oldDb, string newDb) => EnvChange(1, newDb, oldDb);

    void Done(byte token, ushort status, ushort cmd, long count)
    {
        w.Write(token); w.Write(status); w.Write(cmd); w.Write(count);
    }

    void EnvChange(byte type, string nv, string ov)
    {
        w.Write((byte)0xE3); w.Write((short)(1 + 1 + nv.Length * 2 + 1 + ov.Length * 2));
        w.Write(type); BVarchar(nv); BVarchar(ov);
    }

    void EnvChangeBytes(byte type, byte[] nv, byte[] ov)
    {
        w.Write((byte)0xE3); w.Write((short)(1 + 1 + nv.Length + 1 + ov.Length));
        w.Write(type); w.Write((byte)nv.Length); w.Write(nv); w.Write((byte)ov.Length); w.Write(ov);
    }

    void BVarchar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
}

sealed class RpcParam
{
    public string Name;
    public bool Output, UseDefault;
    public SqlType Type;
    public object Value; // string, long, double, byte[], date text, TableValue, or null
}

/// <summary>Rows of a table-valued parameter (the column names come from the procedure's table type).</summary>
sealed class TableValue
{
    public List<SqlType> Types = new();
    public List<object[]> Rows = new();
}

/// <summary>Reads the TYPE_INFO and values of RPC parameters.</summary>
sealed class TdsReader
{
    readonly byte[] m;
    public int Pos;
    public TdsReader(byte[] m) { this.m = m; }
    public byte U8() => m[Pos++];
    public int U16() { int v = BitConverter.ToUInt16(m, Pos); Pos += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(m, Pos); Pos += 4; return v; }
    public long I64() { long v = BitConverter.ToInt64(m, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(m, Pos, b, 0, n); Pos += n; return b; }
    public string Chars(int n) { var s = Encoding.Unicode.GetString(m, Pos, n * 2); Pos += n * 2; return s; }

    public (SqlType, object) TypedValue()
    {
        var (t, read) = TypeInfo();
        return (t, read());
    }

    /// <summary>Reads a TYPE_INFO and returns the type plus a reader for one value of it.</summary>
    public (SqlType, Func<object>) TypeInfo()
    {
        byte tt = U8();
        switch (tt)
        {
            case 0x26: { int n = U8(); var k = n == 8 ? SqlType.BigInt : n == 2 ? new SqlType(TypeKind.Int, 2) : n == 1 ? new SqlType(TypeKind.Int, 1) : SqlType.Int;
                    return (k, () => { int l = U8(); return l == 0 ? null : l == 1 ? (object)(long)U8() : l == 2 ? (long)(short)U16() : l == 4 ? (long)I32() : I64(); }); }
            case 0x68: U8(); return (SqlType.Bit, () => U8() == 0 ? null : (object)(long)U8());
            case 0x6D: U8(); return (SqlType.Float, () => { int l = U8(); if (l == 0) return null; if (l == 4) { var f = BitConverter.ToSingle(m, Pos); Pos += 4; return (double)f; } var d = BitConverter.ToDouble(m, Pos); Pos += 8; return d; });
            case 0x6A: case 0x6C:
                {
                    U8(); int prec = U8(), scale = U8();
                    return (new SqlType(TypeKind.Decimal, 0, prec, scale), () =>
                    {
                        int l = U8(); if (l == 0) return null;
                        int sign = U8(); var mag = new BigInteger(Bytes(l - 1).Concat(new byte[] { 0 }).ToArray());
                        double d = (double)mag / Math.Pow(10, scale); return sign == 0 ? -d : d;
                    });
                }
            case 0x6E: { U8(); return (new SqlType(TypeKind.Decimal, 0, 19, 4), () => { int l = U8(); if (l == 0) return null; long v = l == 4 ? I32() : ((long)I32() << 32) | (uint)I32(); return v / 10000.0; }); }
            case 0x6F:
                U8(); return (SqlType.DateTime, () =>
                {
                    int l = U8(); if (l == 0) return null;
                    DateTime d;
                    if (l == 4) { int days = U16(), mins = U16(); d = new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
                    else { int days = I32(); uint t = (uint)I32(); d = new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(t / 0.3)); }
                    return Values.FormatDateTime(d);
                });
            case 0x28: return (SqlType.Date, () => { int l = U8(); if (l == 0) return null; int days = U8() | U8() << 8 | U8() << 16; return Values.FormatDate(DateTime.MinValue.AddDays(days)); });
            case 0x29: { int sc = U8(); return (SqlType.Time, () => { int l = U8(); if (l == 0) return null; var t = ReadScaledTime(l, sc); return Values.FormatTime(t); }); }
            case 0x2A: case 0x2B:
                {
                    int sc = U8(); bool off = tt == 0x2B;
                    return (SqlType.DateTime, () =>
                    {
                        int l = U8(); if (l == 0) return null;
                        int tl = l - 3 - (off ? 2 : 0);
                        var t = ReadScaledTime(tl, sc);
                        int days = U8() | U8() << 8 | U8() << 16;
                        if (off) U16();
                        return Values.FormatDateTime(DateTime.MinValue.AddDays(days) + t);
                    });
                }
            case 0x24: U8(); return (SqlType.NVarChar, () => { int l = U8(); return l == 0 ? null : new Guid(Bytes(16)).ToString().ToUpperInvariant(); });
            case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                {
                    int max = U16(); var coll = Bytes(5);
                    bool uni = tt == 0xE7 || tt == 0xEF;
                    Encoding enc = uni ? Encoding.Unicode : Encoding.GetEncoding((coll[1] << 8 | coll[0]) == 0x041F ? 1254 : 1252);
                    return (SqlType.NVarChar, () => { var b = max == 0xFFFF ? Plp() : Short(); return b == null ? null : enc.GetString(b); });
                }
            case 0xA5: case 0xAD: { int max = U16(); return (SqlType.VarBinary, () => max == 0xFFFF ? Plp() : Short()); }
            case 0x22: case 0x23: case 0x63:
                {
                    I32(); if (tt != 0x22) Bytes(5);
                    return (tt == 0x22 ? SqlType.VarBinary : SqlType.NVarChar, () =>
                    {
                        int l = I32(); if (l == -1) return null; var b = Bytes(l);
                        return tt == 0x22 ? b : tt == 0x63 ? Encoding.Unicode.GetString(b) : (object)Encoding.GetEncoding(1254).GetString(b);
                    });
                }
            case 0xF3:
                {
                    Chars(U8()); Chars(U8()); Chars(U8()); // db, schema, type name
                    int n = U16();
                    var tv = new TableValue();
                    var readers = new List<Func<object>>();
                    if (n != 0xFFFF)
                        for (int i = 0; i < n; i++)
                        {
                            I32(); U16();
                            var (ct, rd) = TypeInfo(); tv.Types.Add(ct); readers.Add(rd);
                            Chars(U8());
                        }
                    while (true) { byte tok = U8(); if (tok == 0) break; if (tok == 0x10) Bytes(U16() * 2); else if (tok == 0x11) Bytes(U16() * 3); }
                    return (new SqlType(TypeKind.Table), () =>
                    {
                        while (U8() == 0x01) tv.Rows.Add(readers.Select(r => r()).ToArray());
                        return tv;
                    });
                }
            default: throw new SqlError("Parameter TDS type 0x" + tt.ToString("X2") + " is not supported.");
        }
    }

    TimeSpan ReadScaledTime(int len, int scale)
    {
        long v = 0; for (int k = 0; k < len; k++) v |= (long)U8() << (8 * k);
        for (int k = scale; k < 7; k++) v *= 10;
        return new TimeSpan(v);
    }

    byte[] Short() { int l = U16(); return l == 0xFFFF ? null : Bytes(l); }

    byte[] Plp()
    {
        long total = I64();
        if (total == -1) return null;
        var ms = new MemoryStream();
        while (true) { int l = I32(); if (l == 0) break; ms.Write(m, Pos, l); Pos += l; }
        return ms.ToArray();
    }
}

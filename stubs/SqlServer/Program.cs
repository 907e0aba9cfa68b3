// Small stand-in for SQL Server: speaks the part of TDS that Mono's SqlClient uses and carries stored-procedure calls to PostgreSQL functions.
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

static class Program
{
    public static string Login = "opms", Password = "opms_pw";
    public static NpgsqlDataSource Pg;
    public static Encoding Cp1252;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    static async Task Main(string[] args)
    {
        string listen = "127.0.0.1:1433", pg = null;
        for (int i = 0; i + 1 < args.Length; i += 2)
            switch (args[i])
            {
                case "--listen": listen = args[i + 1]; break;
                case "--login": Login = args[i + 1]; break;
                case "--password": Password = args[i + 1]; break;
                case "--pg": pg = args[i + 1]; break;
            }
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        Cp1252 = Encoding.GetEncoding(1252);
        Pg = NpgsqlDataSource.Create(pg);
        var listener = new TcpListener(IPEndPoint.Parse(listen));
        listener.Start();
        Console.Error.WriteLine("SqlServer stand-in listening on " + listen);
        while (true)
        {
            var client = await listener.AcceptTcpClientAsync();
            _ = Task.Run(() => new Session(client).Run());
        }
    }
}

class W : MemoryStream
{
    public W B(int v) { WriteByte((byte)v); return this; }
    public W U16(int v) { Write(BitConverter.GetBytes((ushort)v)); return this; }
    public W I32(int v) { Write(BitConverter.GetBytes(v)); return this; }
    public W I64(long v) { Write(BitConverter.GetBytes(v)); return this; }
    public W Bytes(byte[] b) { Write(b); return this; }
    public W BStr(string s) { B(s.Length); return Bytes(Encoding.Unicode.GetBytes(s)); }
    public W UStr(string s) { U16(s.Length); return Bytes(Encoding.Unicode.GetBytes(s)); }
    public W Done(int token, int status, int cmd, long rows) => B(token).U16(status).U16(cmd).I64(rows);
    public W Tok(int token, Action<W> body) { var t = new W(); body(t); return B(token).U16((int)t.Length).Bytes(t.ToArray()); }
    public W Error(int number, int cls, string msg, string proc) => Tok(0xAA, t => t.I32(number).B(1).B(cls).UStr(msg).BStr("").BStr(proc).I32(1));
}

class Session
{
    readonly TcpClient client;
    readonly NetworkStream s;
    int packetSize = 4096;
    byte packetId;

    public Session(TcpClient c) { client = c; s = c.GetStream(); }

    public async Task Run()
    {
        try
        {
            while (true)
            {
                var (type, d) = await Read();
                if (d == null) break;
                var w = new W();
                switch (type)
                {
                    case 0x12: PreLogin(w); break;
                    case 0x10: if (!Login(d, w)) { await Send(w); return; } break;
                    case 0x03: await Rpc(d, w); break;
                    // A cancel request cancels nothing and only gets a DONE reply, since each
                    // earlier request was answered before this packet was read.
                    case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                    case 0x01:
                        // Unlike SQL Server, batch text is never run. It is only logged, from
                        // after its headers (whose total length is the first four bytes), and
                        // answered with an empty DONE.
                        int h = BitConverter.ToInt32(d, 0);
                        Console.Error.WriteLine("batch answered with DONE: " + Encoding.Unicode.GetString(d, h, d.Length - h));
                        w.Done(0xFD, 0, 0, 0); break;
                    default: Console.Error.WriteLine($"packet type 0x{type:X2} answered with DONE"); w.Done(0xFD, 0, 0, 0); break;
                }
                await Send(w);
            }
        }
        catch (Exception e) { Console.Error.WriteLine("connection: " + e.Message); }
        finally { client.Close(); }
    }

    async Task<(byte, byte[])> Read()
    {
        var m = new MemoryStream();
        var h = new byte[8];
        while (true)
        {
            try { await s.ReadExactlyAsync(h); } catch (EndOfStreamException) { return (0, null); }
            var body = new byte[(h[2] << 8 | h[3]) - 8];
            await s.ReadExactlyAsync(body);
            m.Write(body);
            if ((h[1] & 1) != 0) return (h[0], m.ToArray());
        }
    }

    async Task Send(W w)
    {
        var d = w.ToArray();
        int off = 0;
        do
        {
            int n = Math.Min(packetSize - 8, d.Length - off);
            var p = new byte[n + 8];
            p[0] = 4; p[1] = (byte)(off + n >= d.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = ++packetId;
            Buffer.BlockCopy(d, off, p, 8, n);
            await s.WriteAsync(p);
            off += n;
        } while (off < d.Length);
    }

    static void PreLogin(W w)
    {
        // VERSION, ENCRYPTION = NOT_SUP, INSTOPT, THREADID, MARS off
        byte[][] v = { new byte[] { 10, 0, 0x06, 0x40, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int off = v.Length * 5 + 1;
        for (int i = 0; i < v.Length; i++) { w.B(i).B(off >> 8).B(off).B(0).B(v[i].Length); off += v[i].Length; }
        w.B(0xFF);
        foreach (var x in v) w.Bytes(x);
    }

    bool Login(byte[] d, W w)
    {
        string Str(byte[] b, int at) => Encoding.Unicode.GetString(b, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
        var pw = (byte[])d.Clone();
        int po = BitConverter.ToUInt16(d, 44), pl = BitConverter.ToUInt16(d, 46) * 2;
        for (int i = po; i < po + pl; i++) { int b = d[i] ^ 0xA5; pw[i] = (byte)(b << 4 | b >> 4); }
        string user = Str(d, 40), db = Str(d, 68);
        // Only the one login and password from the command line, or their defaults, are accepted.
        // The requested database is echoed back without being checked.
        if (user != Program.Login || Str(pw, 44) != Program.Password)
        {
            w.Error(18456, 14, $"Login failed for user '{user}'.", "").Done(0xFD, 2, 0, 0);
            return false;
        }
        int size = BitConverter.ToInt32(d, 8);
        if (size >= 512 && size <= 32767) packetSize = size;
        w.Tok(0xE3, t => t.B(1).BStr(db == "" ? "OPMS" : db).BStr("master"));
        w.Tok(0xE3, t => t.B(7).B(5).Bytes(Program.Collation).B(0));
        w.Tok(0xE3, t => t.B(4).BStr(packetSize.ToString()).BStr("4096"));
        w.Tok(0xAD, t => t.B(1).Bytes(new byte[] { 0x74, 0, 0, 4 }).BStr("SqlServer stand-in").Bytes(new byte[] { 10, 0, 6, 0x40 }));
        w.Done(0xFD, 0, 0, 0);
        return true;
    }

    static int U16(byte[] d, ref int p) { p += 2; return BitConverter.ToUInt16(d, p - 2); }

    static object Value(byte[] d, ref int p)
    {
        byte t = d[p++];
        if (t == 0x26 || t == 0x68 || t == 0x6F || t == 0x6D)
        {
            int l = d[++p], at = ++p;
            p += l;
            if (l == 0) return null;
            if (t == 0x68) return d[at] != 0;
            if (t == 0x6D) return l == 4 ? BitConverter.ToSingle(d, at) : BitConverter.ToDouble(d, at);
            if (t == 0x6F) return l == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d, at)).AddMinutes(BitConverter.ToUInt16(d, at + 2))
                : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(d, at)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(d, at + 4) / 0.3));
            return l switch { 1 => (object)(int)d[at], 2 => (int)BitConverter.ToInt16(d, at), 4 => BitConverter.ToInt32(d, at), _ => BitConverter.ToInt64(d, at) };
        }
        if (t != 0xA7 && t != 0xAF && t != 0xE7 && t != 0xEF) throw new NotSupportedException($"parameter type 0x{t:X2}");
        int max = U16(d, ref p);
        p += 5;
        var enc = t >= 0xE7 ? Encoding.Unicode : Program.Cp1252;
        var b = new MemoryStream();
        if (max == 0xFFFF)
        {
            if (BitConverter.ToInt64(d, p) == -1) { p += 8; return null; }
            p += 8;
            for (int n; (n = BitConverter.ToInt32(d, p)) > 0; p += n) b.Write(d, p += 4, n);
            p += 4;
        }
        else
        {
            int l = U16(d, ref p);
            if (l == 0xFFFF) return null;
            b.Write(d, p, l);
            p += l;
        }
        return enc.GetString(b.ToArray());
    }

    async Task Rpc(byte[] d, W w)
    {
        int p = BitConverter.ToInt32(d, 0), nl = U16(d, ref p);
        string name;
        if (nl == 0xFFFF) name = "#" + U16(d, ref p);
        else { name = Encoding.Unicode.GetString(d, p, nl * 2); p += nl * 2; }
        p += 2;
        var ps = new List<(string name, byte status, object value)>();
        while (p < d.Length && d[p] != 0x80 && d[p] != 0xFF)
        {
            int l = d[p++];
            string pn = Encoding.Unicode.GetString(d, p, l * 2);
            p += l * 2;
            byte st = d[p++];
            ps.Add((pn, st, Value(d, ref p)));
        }
        string proc = name;
        List<(string name, object value)> args;
        if (name == "#10" || name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            // Only text of the form EXEC proc @p = @q, ... is understood. Any other text leaves
            // the procedure name empty, which fails the name check below and comes back as an
            // error.
            var m = Regex.Match(ps[0].value as string ?? "", @"^\s*EXEC(?:UTE)?\s+(?:@\w+\s*=\s*)?([\w\[\].]+)(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            proc = m.Success ? m.Groups[1].Value : "";
            args = Regex.Matches(m.Groups[2].Value, @"(@\w+)\s*=\s*(@\w+)").Select(x =>
                (x.Groups[1].Value, ps.First(q => q.name.Equals(x.Groups[2].Value, StringComparison.OrdinalIgnoreCase)).value)).ToList();
            if (!m.Success) Console.Error.WriteLine("sp_executesql not understood: " + ps[0].value);
        }
        else args = ps.Where(q => (q.status & 1) == 0).Select(q => (q.name, q.value)).ToList();
        proc = proc.Split('.').Last().Trim('[', ']').ToLowerInvariant();
        var res = new W();
        try
        {
            var names = args.Select(a => a.name.TrimStart('@').ToLowerInvariant()).ToList();
            if (!names.Append(proc).All(n => Regex.IsMatch(n, @"^\w+$"))) throw new NotSupportedException("unsupported call " + name + " " + proc);
            await using var conn = await Program.Pg.OpenConnectionAsync();
            // Each call runs as a PostgreSQL function with the lower-cased name and named
            // arguments; for example, [dbo].[Proc] with @Name becomes SELECT * FROM "proc"("name"
            // => $1).
            await using var cmd = new NpgsqlCommand($"SELECT * FROM \"{proc}\"({string.Join(", ", names.Select((n, i) => $"\"{n}\" => ${i + 1}"))})", conn);
            foreach (var a in args) cmd.Parameters.Add(Param(a.value));
            await using var r = await cmd.ExecuteReaderAsync();
            if (!(r.FieldCount == 1 && r.GetDataTypeName(0) == "void")) await Rows(r, res);
        }
        catch (Exception e)
        {
            var msg = e is PostgresException pe ? pe.MessageText : e.Message;
            Console.Error.WriteLine($"{proc}: {msg}");
            // Every failure goes back as error 50000, class 16, whatever PostgreSQL raised.
            w.Error(50000, 16, msg, proc).Done(0xFE, 2, 0xE0, 0);
            return;
        }
        w.Bytes(res.ToArray()).B(0x79).I32(0);
        for (int i = 0; i < ps.Count; i++)
            if ((ps[i].status & 1) != 0) w.B(0xAC).U16(i).BStr(ps[i].name).B(1).I32(0).U16(1).B(0x26).B(4).B(4).I32(0);
        w.Done(0xFE, 0, 0xE0, 0);
    }

    static NpgsqlParameter Param(object v) => v switch
    {
        null => new NpgsqlParameter { Value = DBNull.Value },
        string x => new NpgsqlParameter { Value = x, NpgsqlDbType = NpgsqlDbType.Unknown },
        DateTime x => new NpgsqlParameter { Value = x, NpgsqlDbType = NpgsqlDbType.Timestamp },
        int x => new NpgsqlParameter { Value = x, NpgsqlDbType = NpgsqlDbType.Integer },
        _ => new NpgsqlParameter { Value = v },
    };

    /// <summary>
    /// Columns are reduced to integer, bit, datetime and nvarchar. Any other type, numeric and
    /// floating point included, is sent as invariant-culture text, and text over 4000 characters as
    /// nvarchar(max).
    /// </summary>
    static async Task Rows(NpgsqlDataReader r, W w)
    {
        int n = r.FieldCount;
        var kind = new char[n];
        var size = new int[n];
        for (int i = 0; i < n; i++)
        {
            var ft = r.GetFieldType(i);
            (kind[i], size[i]) = ft == typeof(short) ? ('i', 2) : ft == typeof(int) ? ('i', 4) : ft == typeof(long) ? ('i', 8)
                : ft == typeof(bool) ? ('b', 1) : ft == typeof(DateTime) ? ('d', 8) : ('s', 0);
        }
        var rows = new List<object[]>();
        while (await r.ReadAsync())
        {
            var v = new object[n];
            r.GetValues(v);
            for (int i = 0; i < n; i++)
                if (v[i] is DBNull) v[i] = null;
                else if (kind[i] == 's') { v[i] = v[i] is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : v[i].ToString(); size[i] = Math.Max(size[i], ((string)v[i]).Length); }
            rows.Add(v);
        }
        w.B(0x81).U16(n);
        for (int i = 0; i < n; i++)
        {
            w.I32(0).U16(1);
            if (kind[i] == 's') w.B(0xE7).U16(size[i] > 4000 ? 0xFFFF : 8000).Bytes(Program.Collation);
            else w.B(kind[i] == 'i' ? 0x26 : kind[i] == 'b' ? 0x68 : 0x6F).B(size[i]);
            w.BStr(r.GetName(i));
        }
        foreach (var v in rows)
        {
            w.B(0xD1);
            for (int i = 0; i < n; i++)
            {
                if (kind[i] == 's')
                {
                    bool plp = size[i] > 4000;
                    if (v[i] == null) { if (plp) w.I64(-1); else w.U16(0xFFFF); continue; }
                    var b = Encoding.Unicode.GetBytes((string)v[i]);
                    if (!plp) { w.U16(b.Length).Bytes(b); continue; }
                    w.I64(b.Length);
                    if (b.Length > 0) w.I32(b.Length).Bytes(b);
                    w.I32(0);
                }
                else if (v[i] == null) w.B(0);
                else if (kind[i] == 'i') w.B(size[i]).Bytes(BitConverter.GetBytes(Convert.ToInt64(v[i]))[..size[i]]);
                else if (kind[i] == 'b') w.B(1).B((bool)v[i] ? 1 : 0);
                else
                {
                    var t = (DateTime)v[i];
                    // Time of day is sent in 1/300-second ticks, capped at 25919999, the last tick
                    // before midnight.
                    w.B(8).I32((t.Date - new DateTime(1900, 1, 1)).Days).I32((int)Math.Min(25919999, Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3)));
                }
            }
        }
        w.Done(0xFF, 0x11, 0xC1, rows.Count);
    }
}

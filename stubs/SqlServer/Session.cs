/*
 * Serves one client connection of a TDS server that runs SQL on SQLite. It reassembles packets,
 * answers pre-login and login, and runs batch text or sp_executesql calls statement by statement
 * on the session's SQLite connection, encoding results as TDS tokens. Login opens that connection,
 * so it must come before any request. Answers for all sessions are built under Program.Gate, and
 * SCOPE_IDENTITY is reset for each request.
 */
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using Microsoft.Data.Sqlite;

// One client connection: TDS packets in, requests run on its own SQLite connection, tokens out.
sealed class Session(TcpClient client, int spid)
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Epoch1900 = new(1900, 1, 1);
    readonly NetworkStream net = client.GetStream();
    int packetSize = 4096;
    SqliteConnection db;
    long? scope; // SCOPE_IDENTITY(): the last identity that the current request inserted

    public void Run()
    {
        try
        {
            using (client)
                while (Read() is (int type, byte[] data))
                {
                    if (type is not (0x12 or 0x10 or 0x01 or 0x03 or 0x06 or 0x0E)) return;
                    byte[] answer;
                    // Every session takes the same lock, so requests from all connections run one
                    // at a time, whereas SQL Server runs sessions concurrently.
                    lock (Program.Gate) answer = Answer(type, data); // built under the lock, sent outside it
                    Send(0x04, answer);
                }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine($"stand-in: connection {spid}: {e}"); }
        finally { lock (Program.Gate) db?.Dispose(); }
    }

    byte[] Answer(int type, byte[] data) => type switch
    {
        0x12 => PreLogin(),
        0x10 => Login(data),
        0x01 => Execute(Encoding.Unicode.GetString(data, Headers(data), data.Length - Headers(data)), new(), false),
        0x03 => Rpc(data),
        0x06 => Done(new Buf(), 0xFD, 0x20, 0, 0).ToArray(), // attention
        _ => Done(new Buf(), 0xFD, 0, 0, 0).ToArray(), // transaction manager
    };

    (int, byte[])? Read()
    {
        var msg = new MemoryStream();
        var h = new byte[8];
        while (true)
        {
            if (!Fill(h)) return null;
            var body = new byte[(h[2] << 8 | h[3]) - 8];
            if (!Fill(body)) return null;
            msg.Write(body);
            if ((h[1] & 1) != 0) return (h[0], msg.ToArray());
        }
    }

    bool Fill(byte[] b)
    {
        for (int n = 0, k; n < b.Length; n += k)
            if ((k = net.Read(b, n, b.Length - n)) == 0) return false;
        return true;
    }

    void Send(byte type, byte[] data)
    {
        byte id = 1;
        int off = 0;
        do
        {
            int n = Math.Min(packetSize - 8, data.Length - off);
            net.Write(new byte[] { type, (byte)(off + n >= data.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(spid >> 8), (byte)spid, id++, 0 });
            net.Write(data, off, n);
            off += n;
        } while (off < data.Length);
    }

    static byte[] PreLogin()
    {
        var b = new Buf();
        // option, offset, length: VERSION, ENCRYPTION, INSTOPT, THREADID, MARS; then the data.
        int[][] opts = { new[] { 0, 6 }, new[] { 1, 1 }, new[] { 2, 1 }, new[] { 3, 4 }, new[] { 4, 1 } };
        int off = opts.Length * 5 + 1;
        foreach (var o in opts) { b.B(o[0]); b.B(off >> 8); b.B(off); b.B(0); b.B(o[1]); off += o[1]; }
        b.B(0xFF);
        b.Bytes(new byte[] { 16, 0, 0x07, 0xD0, 0, 0 }); // 16.0.2000
        b.B(0x02); // ENCRYPT_NOT_SUP
        b.B(0);
        b.I32(0);
        b.B(0);
        return b.ToArray();
    }

    byte[] Login(byte[] d)
    {
        // No user name or password is checked, unlike SQL Server, which authenticates the login.
        packetSize = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
        string database = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 68), 2 * BitConverter.ToUInt16(d, 70));
        db = Sql.Open();
        db.CreateFunction("SCOPE_IDENTITY", () => scope);
        var b = new Buf();
        b.Tok(0xE3, t => { t.B(1); t.BStr(database); t.BStr("master"); });
        b.Tok(0xE3, t => { t.B(7); t.B(5); t.Bytes(Collation); t.B(0); });
        b.Tok(0xE3, t => { t.B(4); t.BStr(packetSize.ToString()); t.BStr("4096"); });
        b.Tok(0xAD, t => { t.B(1); t.Bytes(new byte[] { 0x74, 0, 0, 4 }); t.BStr("Microsoft SQL Server"); t.Bytes(new byte[] { 16, 0, 0x07, 0xD0 }); });
        return Done(b, 0xFD, 0, 0, 0).ToArray();
    }

    static int Headers(byte[] d) => BitConverter.ToInt32(d, 0);

    byte[] Rpc(byte[] d)
    {
        var r = new Rd(d) { P = Headers(d) };
        int len = r.U16();
        string proc = len == 0xFFFF ? "#" + r.U16() : r.Str(len);
        r.U16(); // option flags
        var ps = new List<(string Name, object Value)>();
        try
        {
            while (r.P < d.Length && d[r.P] != 0xFF && d[r.P] != 0x80)
            {
                string name = r.Str(r.U8());
                r.U8(); // status flags
                ps.Add((name, r.Value()));
            }
        }
        catch (NotSupportedException e) { return Finish(Error(new Buf(), e.Message), true, true); }
        if (proc != "#10" && !proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || ps.Count < 1 || ps[0].Value is not string sql)
            return Finish(Error(new Buf(), $"The stand-in runs only sp_executesql, not {proc}."), true, true);
        // The second parameter, the declaration list, is skipped and values bind by name as
        // received, while SQL Server types and checks the parameters against that list.
        return Execute(sql, ps.Skip(2).ToList(), true);
    }

    // Runs each statement of the text; one result (or count) per statement, stops at the first error.
    byte[] Execute(string text, List<(string Name, object Value)> ps, bool rpc)
    {
        var b = new Buf();
        scope = null;
        foreach (var st in Sql.Statements(text))
        {
            if (Program.Log) Console.Error.WriteLine($"[{spid}] {st}");
            try
            {
                using var cmd = new SqliteCommand(st, db);
                foreach (var (name, value) in ps) cmd.Parameters.AddWithValue(name, value);
                using (var r = cmd.ExecuteReader())
                {
                    if (r.FieldCount > 0) { Result(b, r, rpc); continue; }
                    var kw = st.Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries)[0].ToUpperInvariant();
                    int cur = kw switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 };
                    // Any INSERT that adds rows sets SCOPE_IDENTITY to SQLite's last insert rowid,
                    // even for a table without an identity column, where SQL Server would give
                    // null.
                    if (cur == 0xC3 && r.RecordsAffected > 0) scope = SQLitePCL.raw.sqlite3_last_insert_rowid(db.Handle);
                    Done(b, rpc ? 0xFF : 0xFD, cur == 0 ? 0x01 : 0x11, cur, cur == 0 ? 0 : Math.Max(0, r.RecordsAffected));
                }
                Sql.AfterCreate(db, st);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"stand-in: {e.Message} in: {st}");
                return Finish(Error(b, $"{e.Message} Statement: {st}"), rpc, true);
            }
        }
        return Finish(b, rpc, false);
    }

    static byte[] Finish(Buf b, bool rpc, bool error)
    {
        if (rpc)
        {
            b.B(0x79);
            b.I32(0);
            Done(b, 0xFE, error ? 0x02 : 0, 0, 0);
        }
        else if (error || !b.ClearLastMore()) Done(b, 0xFD, error ? 0x02 : 0, 0, 0);
        return b.ToArray();
    }

    static Buf Error(Buf b, string msg)
    {
        // Every error carries number 50000 and severity 16, unlike SQL Server, which reports each
        // error's own number.
        b.Tok(0xAA, t => { t.I32(50000); t.B(1); t.B(16); t.UStr(msg.Length > 4000 ? msg[..4000] : msg); t.BStr("SQLSTANDIN"); t.BStr(""); t.I32(1); });
        return b;
    }

    static Buf Done(Buf b, int token, int status, int cmd, long count)
    {
        b.LastDone = token == 0xFD ? (int)b.Length : -1;
        b.B(token); b.U16(status); b.U16(cmd); b.I64(count);
        return b;
    }

    static void Result(Buf b, SqliteDataReader r, bool rpc)
    {
        int n = r.FieldCount;
        var decl = Enumerable.Range(0, n).Select(r.GetDataTypeName).ToArray();
        var rows = new List<object[]>();
        while (r.Read()) { var row = new object[n]; r.GetValues(row); rows.Add(row); }
        var kinds = Enumerable.Range(0, n).Select(i => Sql.Kind(decl[i], rows, i)).ToArray();
        b.B(0x81); b.U16(n);
        for (int i = 0; i < n; i++)
        {
            // Every column is marked nullable and its type is inferred from SQLite, whereas SQL
            // Server reports each column's declared type and nullability.
            b.I32(0); b.U16(1); // user type, flags: nullable
            switch (kinds[i])
            {
                case 'i': b.B(0x26); b.B(4); break;
                case 'l': b.B(0x26); b.B(8); break;
                case 'b': b.B(0x68); b.B(1); break;
                case 'd': b.B(0x6F); b.B(8); break;
                case 'm': b.B(0x6A); b.B(17); b.B(18); b.B(2); break;
                case 'f': b.B(0x6D); b.B(8); break;
                default: b.B(0xE7); b.U16(0xFFFF); b.Bytes(Collation); break;
            }
            var name = r.GetName(i);
            b.BStr(name.Length > 128 ? name[..128] : name);
        }
        foreach (var row in rows)
        {
            b.B(0xD1);
            for (int i = 0; i < n; i++) Value(b, kinds[i], row[i]);
        }
        Done(b, rpc ? 0xFF : 0xFD, 0x11, 0xC1, rows.Count);
    }

    static void Value(Buf b, char kind, object v)
    {
        switch (kind)
        {
            case 'i' or 'l':
                if (Sql.Long(v) is long l && (kind == 'l' || l == (int)l)) { b.B(kind == 'i' ? 4 : 8); if (kind == 'i') b.I32((int)l); else b.I64(l); }
                else b.B(0);
                break;
            case 'b':
                if (Sql.Bit(v) is bool x) { b.B(1); b.B(x ? 1 : 0); } else b.B(0);
                break;
            case 'f':
                if (Sql.Double(v) is double f) { b.B(8); b.I64(BitConverter.DoubleToInt64Bits(f)); } else b.B(0);
                break;
            case 'd':
                if (Sql.Date(v) is DateTime d && d.Year >= 1753)
                {
                    long t = (long)Math.Round((d - d.Date).Ticks * 3 / 100000.0);
                    int days = (d.Date - Epoch1900).Days;
                    if (t >= 25920000) { t -= 25920000; days++; }
                    b.B(8); b.I32(days); b.I32((int)t);
                }
                else b.B(0);
                break;
            case 'm':
                if (Sql.Decimal(v) is decimal m && Math.Abs(m) < 1e16m)
                {
                    var bits = decimal.GetBits(Math.Round(Math.Abs(m) * 100, 0, MidpointRounding.AwayFromZero));
                    b.B(17); b.B(m < 0 ? 0 : 1); b.I32(bits[0]); b.I32(bits[1]); b.I32(bits[2]); b.I32(0);
                }
                else b.B(0);
                break;
            default:
                if (Sql.Text(v) is not string s) { b.I64(-1); break; }
                var bytes = Encoding.Unicode.GetBytes(s);
                b.I64(bytes.Length);
                if (bytes.Length > 0) { b.I32(bytes.Length); b.Bytes(bytes); }
                b.I32(0);
                break;
        }
    }

    sealed class Buf : MemoryStream
    {
        public int LastDone = -1;
        public void B(int v) => WriteByte((byte)v);
        public void U16(int v) { B(v); B(v >> 8); }
        public void I32(int v) { U16(v); U16(v >> 16); }
        public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
        public void Bytes(byte[] b) => Write(b);
        public void BStr(string s) { B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UStr(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void Tok(int token, Action<Buf> body)
        {
            var t = new Buf();
            body(t);
            B(token); U16((int)t.Length); t.WriteTo(this);
        }
        // Clears DONE_MORE on the DONE token that ends the buffer, if it does.
        public bool ClearLastMore()
        {
            if (LastDone < 0 || LastDone + 13 != Length) return false;
            GetBuffer()[LastDone + 1] &= 0xFE;
            return true;
        }
    }

    // Reads a request: little-endian numbers, UCS-2 strings, RPC parameter values.
    sealed class Rd(byte[] d)
    {
        public int P;
        public int U8() => d[P++];
        public int U16() { P += 2; return BitConverter.ToUInt16(d, P - 2); }
        public byte[] Bytes(int n) { P += n; return d[(P - n)..P]; }
        public string Str(int chars) => Encoding.Unicode.GetString(Bytes(2 * chars));

        public object Value()
        {
            int t = U8();
            switch (t)
            {
                case 0x1F: return DBNull.Value;
                case 0x30: return Fixed(0x26, 1);
                case 0x34: return Fixed(0x26, 2);
                case 0x38: return Fixed(0x26, 4);
                case 0x7F: return Fixed(0x26, 8);
                case 0x32: return Fixed(0x68, 1);
                case 0x3B: return Fixed(0x6D, 4);
                case 0x3E: return Fixed(0x6D, 8);
                case 0x3A: return Fixed(0x6F, 4);
                case 0x3D: return Fixed(0x6F, 8);
                case 0x26: case 0x68: case 0x6D: case 0x6F:
                    { U8(); int n = U8(); return n == 0 ? DBNull.Value : Fixed(t, n); }
                case 0x6A: case 0x6C:
                    {
                        U8(); U8(); int scale = U8(), n = U8();
                        if (n == 0) return DBNull.Value;
                        bool neg = U8() == 0;
                        // Scaled decimal parameters become doubles, so digits beyond double
                        // precision are lost, where SQL Server keeps them exact.
                        double v = (double)new BigInteger(Bytes(n - 1), isUnsigned: true) / Math.Pow(10, scale);
                        return neg ? -v : v;
                    }
                case 0x29:
                    {
                        int scale = U8(), n = U8();
                        if (n == 0) return DBNull.Value;
                        // Time parameters become hh:mm:ss text, dropping fractional seconds, where
                        // SQL Server keeps a time value.
                        return new TimeSpan(Num(n) * (long)Math.Pow(10, 7 - scale)).ToString(@"hh\:mm\:ss", CultureInfo.InvariantCulture);
                    }
                case 0xE7:
                    {
                        int max = U16();
                        P += 5; // collation
                        byte[] b;
                        if (max == 0xFFFF)
                        {
                            if (Num(8) == -1) return DBNull.Value;
                            var ms = new MemoryStream();
                            for (int n; (n = (int)Num(4)) != 0;) ms.Write(Bytes(n));
                            b = ms.ToArray();
                        }
                        else { int n = U16(); if (n == 0xFFFF) return DBNull.Value; b = Bytes(n); }
                        return Encoding.Unicode.GetString(b);
                    }
                default: throw new NotSupportedException($"The stand-in does not read parameters of TDS type 0x{t:X2}.");
            }
        }

        // Little-endian integer of n bytes (8 bytes: signed).
        long Num(int n)
        {
            long v = 0;
            for (int i = n - 1; i >= 0; i--) v = v << 8 | d[P + i];
            P += n;
            return v;
        }

        object Fixed(int t, int n)
        {
            switch (t)
            {
                case 0x26: long v = Num(n); return n == 1 ? v : n == 2 ? (short)v : n == 4 ? (int)v : v;
                case 0x68: return Num(1) != 0 ? 1L : 0L;
                case 0x6D: return n == 4 ? BitConverter.ToSingle(Bytes(4)) : BitConverter.ToDouble(Bytes(8));
            }
            var d = n == 4 ? Epoch1900.AddDays(Num(2)).AddMinutes(Num(2))
                : Epoch1900.AddDays((int)Num(4)).AddMilliseconds(Math.Round(Num(4) * 10 / 3.0));
            return d.ToString(Sql.DateFormat, CultureInfo.InvariantCulture);
        }
    }
}

// Stand-in for SQL Server: a TDS listener (default 127.0.0.1:1433) for the code that opens
// SqlConnection itself. Pre-login without encryption, Login7 as any user PostgreSQL knows, SQL
// batches and RPC (sp_executesql or a procedure by name) handed to PostgreSQL through Npgsql after
// the shared T-SQL adaptation (a batch of several statements, or with T-SQL's own, statement by
// statement in TSqlLote); rows come back as COLMETADATA/ROW/DONE, failures as ERROR.
// "master" is the same PostgreSQL database as the default one.
//   mono TdsListener.exe [--listen 127.0.0.1:1433] [--pg "Host=127.0.0.1;Port=5432;Database=CYLERIX"]
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;

namespace SqlServer.StandIn.Tds
{
    /// <summary>
    /// Gives each client its own background thread and Session, which reads TDS messages,
    /// dispatches them by type, and answers with a token stream cut into packets of the negotiated
    /// size. Each Session owns one PostgreSQL connection, opened at login and replaced on a USE,
    /// plus at most one open transaction. Requests run one at a time, and a whole result is built
    /// before any of it is sent. An I/O failure ends a session quietly; any other exception is
    /// printed and also closes the client.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var listen = "127.0.0.1:1433";
            var pg = Environment.GetEnvironmentVariable("SQLSTANDIN_PG") ?? "Host=127.0.0.1;Port=5432;Database=postgres";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--listen") listen = args[i + 1];
                else if (args[i] == "--pg") pg = args[i + 1];
                else { Console.Error.WriteLine("usage: TdsListener.exe [--listen host:port] [--pg npgsql-connection-string]"); return 2; }
            }
            var ep = listen.Split(':');
            var server = new TcpListener(IPAddress.Parse(ep[0]), int.Parse(ep[1]));
            server.Start();
            Console.WriteLine("TDS listener on " + listen + " -> PostgreSQL " + new NpgsqlConnectionStringBuilder(pg) { Password = null });
            while (true)
            {
                var client = server.AcceptTcpClient();
                new Thread(() => { using (client) try { new Session(client.GetStream(), pg, (IPEndPoint)client.Client.RemoteEndPoint).Run(); } catch (Exception e) when (e is IOException || e is EndOfStreamException || e is ObjectDisposedException) { } catch (Exception e) { Console.Error.WriteLine(e); } }) { IsBackground = true }.Start();
            }
        }
    }

    sealed class Session
    {
        readonly Stream _s;
        readonly NpgsqlConnectionStringBuilder _pg;
        NpgsqlConnection _conn;
        NpgsqlTransaction _tx;
        string _user, _password, _app;
        int _packetSize = 4096;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

        readonly IPEndPoint _peer;
        public Session(Stream s, string pg, IPEndPoint peer) { _s = s; _pg = new NpgsqlConnectionStringBuilder(pg); _peer = peer; }

        [System.Runtime.InteropServices.DllImport("libc", SetLastError = true)]
        static extern long readlink(string path, byte[] buf, long size);

        /// <summary>The process that owns a loopback client's socket (Linux /proc): Mono's SqlClient
        /// does not send its process id in Login7, and sys.sysprocesses.hostprocess needs it.</summary>
        static int LocalPeerPid(IPEndPoint peer)
        {
            try
            {
                if (!IPAddress.IsLoopback(peer.Address)) return 0;
                string inode = null;
                foreach (var f in new[] { "/proc/net/tcp", "/proc/net/tcp6" })
                    foreach (var line in File.Exists(f) ? File.ReadLines(f).Skip(1) : Enumerable.Empty<string>())
                    {
                        var parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (parts.Length > 9 && Convert.ToInt32(parts[1].Split(':')[1], 16) == peer.Port && parts[9] != "0") inode = parts[9];
                    }
                if (inode == null) return 0;
                var want = "socket:[" + inode + "]";
                var buf = new byte[256];
                foreach (var dir in Directory.GetDirectories("/proc"))
                {
                    if (!int.TryParse(Path.GetFileName(dir), out var pid) || pid == System.Diagnostics.Process.GetCurrentProcess().Id) continue;
                    string[] fds; try { fds = Directory.GetFiles(dir + "/fd"); } catch { continue; }
                    foreach (var fd in fds)
                    {
                        var n = readlink(fd, buf, buf.Length);
                        if (n > 0 && Encoding.ASCII.GetString(buf, 0, (int)n) == want) return pid;
                    }
                }
            }
            catch { }
            return 0;
        }

        public void Run()
        {
            try { Serve(); }
            finally { _conn?.Dispose(); }   // the client has gone: its PostgreSQL session ends too
        }

        void Serve()
        {
            while (true)
            {
                var msg = ReadMessage(out var type);
                if (msg == null) return;
                var w = new TokenWriter();
                switch (type)
                {
                    case 0x12: PreLogin(); continue;
                    case 0x10: if (!Login(msg, w)) { Send(w); return; } break;
                    case 0x01: Batch(msg, w); break;
                    case 0x03: Rpc(msg, w); break;
                    case 0x0E: TransactionManager(msg, w); break;
                    // An attention is only acknowledged with a DONE that carries the attention
                    // flag. Because each request runs to its end before the next message is read,
                    // nothing is ever cancelled, whereas SQL Server stops the running request.
                    case 0x06: w.Done(0x0020, 0, 0xFD); break;
                    default: w.Error(0, "Unsupported TDS message type " + type); w.Done(0x0002, 0, 0xFD); break;
                }
                Send(w);
            }
        }

        // ------------------------------------------------------------ packets
        byte[] ReadMessage(out byte type)
        {
            type = 0;
            var body = new MemoryStream();
            var h = new byte[8];
            while (true)
            {
                if (!ReadFull(h, 8)) return null;
                type = h[0];
                int len = (h[2] << 8) | h[3];
                var data = new byte[len - 8];
                if (!ReadFull(data, data.Length)) return null;
                body.Write(data, 0, data.Length);
                // Only the end-of-message bit of the status byte is read here. The
                // reset-connection bit that pooled SqlClient connections set is ignored, so a
                // reused session keeps its PostgreSQL state and any open transaction, unlike SQL
                // Server, which resets the session.
                if ((h[1] & 0x01) != 0) return body.ToArray();
            }
        }

        bool ReadFull(byte[] b, int n)
        {
            int o = 0;
            while (o < n) { int r = _s.Read(b, o, n - o); if (r <= 0) return false; o += r; }
            return true;
        }

        void Send(TokenWriter w) => SendRaw(0x04, w.ToArray());

        void SendRaw(byte type, byte[] data)
        {
            int max = Math.Max(512, _packetSize) - 8, o = 0; byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - o);
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(o + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id++;
                Buffer.BlockCopy(data, o, p, 8, n);
                _s.Write(p, 0, p.Length);
                o += n;
            } while (o < data.Length);
            _s.Flush();
        }

        void PreLogin()
        {
            // VERSION, ENCRYPTION = not supported, INSTOPT, THREADID, MARS = off
            var opts = new List<(byte, byte[])> { (0, new byte[] { 11, 0, 0x1B, 0x59, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
            var ms = new MemoryStream();
            int off = opts.Count * 5 + 1;
            foreach (var (t, v) in opts) { ms.WriteByte(t); ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off); ms.WriteByte((byte)(v.Length >> 8)); ms.WriteByte((byte)v.Length); off += v.Length; }
            ms.WriteByte(0xFF);
            foreach (var (_, v) in opts) ms.Write(v, 0, v.Length);
            SendRaw(0x04, ms.ToArray());
        }

        // ------------------------------------------------------------ login
        bool Login(byte[] m, TokenWriter w)
        {
            string Str(int at, bool pwd = false)
            {
                int ib = BitConverter.ToUInt16(m, at), cch = BitConverter.ToUInt16(m, at + 2);
                var b = new byte[cch * 2];
                Buffer.BlockCopy(m, ib, b, 0, b.Length);
                if (pwd) for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(((x & 0x0F) << 4) | (x >> 4)); }
                return Encoding.Unicode.GetString(b);
            }
            _packetSize = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(m, 8)));
            int pid = LocalPeerPid(_peer);
            if (pid == 0) pid = BitConverter.ToInt32(m, 16);
            var host = Str(36); _user = Str(40); _password = Str(44, true); _app = Str(48);
            var database = Str(68);
            try
            {
                Connect(database, pid, host);
            }
            catch (Exception e)
            {
                w.Error(18456, "Login failed for user '" + _user + "'. " + e.Message, 14);
                w.Done(0x0002, 0, 0xFD);
                return false;
            }
            w.EnvChange(1, string.IsNullOrEmpty(database) ? "master" : database, "");
            w.EnvChangeBytes(7, Collation);
            w.EnvChange(2, "us_english", "");
            w.EnvChange(4, _packetSize.ToString(), _packetSize.ToString());
            w.LoginAck("Microsoft SQL Server");
            w.Done(0, 0, 0xFD);
            return true;
        }

        int _pid; string _host;
        void Connect(string database, int pid, string host)
        {
            _pid = pid; _host = host;
            // When the configured PostgreSQL connection string has a password, that password is
            // used instead of the one from Login7, so the password the client sends plays no part
            // in the login.
            var b = new NpgsqlConnectionStringBuilder(_pg.ConnectionString)
            {
                Username = _user,
                Password = string.IsNullOrEmpty(_pg.Password) ? _password : _pg.Password,
                ApplicationName = StandInConnection.ApplicationName(string.IsNullOrEmpty(_app) ? ".Net SqlClient Data Provider" : _app, pid, host),
                Pooling = false
            };
            if (!string.IsNullOrEmpty(database) && !database.Equals("master", StringComparison.OrdinalIgnoreCase)) b.Database = database;
            var c = new NpgsqlConnection(b.ConnectionString);
            c.Open();
            _conn?.Dispose();
            _conn = c;
        }

        // ------------------------------------------------------------ requests
        static int SkipHeaders(byte[] m) => m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0;

        void Batch(byte[] m, TokenWriter w)
        {
            int o = SkipHeaders(m);
            var sql = Encoding.Unicode.GetString(m, o, m.Length - o);
            // Only a batch that is nothing but a single USE statement changes the database.
            // Because a PostgreSQL session cannot switch databases, the change opens a new
            // connection, and a USE inside a longer batch reaches PostgreSQL as ordinary SQL.
            var use = Regex.Match(sql, @"^\s*use\s+(\[(?<d>[^\]]+)\]|""(?<d>[^""]+)""|(?<d>\w+))\s*;?\s*$", RegexOptions.IgnoreCase);
            if (use.Success)
            {
                var db = use.Groups["d"].Value;
                try
                {
                    var target = db.Equals("master", StringComparison.OrdinalIgnoreCase) ? _pg.Database : db;
                    if (target != _conn.Database) Connect(db, _pid, _host);
                    w.EnvChange(1, db, _conn.Database);
                    w.Done(0, 0, 0xFD);
                }
                catch (Exception e) { w.Error(911, "Database '" + db + "' does not exist. " + e.Message); w.Done(0x0002, 0, 0xFD); }
                return;
            }
            Execute(sql, new List<NpgsqlParameter>(), w, false);
        }

        void Rpc(byte[] m, TokenWriter w)
        {
            var r = new Reader(m, SkipHeaders(m));
            int nameLen = r.U16();
            string proc = null; int procId = 0;
            if (nameLen == 0xFFFF) procId = r.U16(); else proc = r.Chars(nameLen);
            r.U16(); // option flags
            var ps = new List<(string name, object value)>();
            while (r.More)
            {
                var name = r.Chars(r.U8());
                r.U8(); // status
                ps.Add((name, r.TypedValue()));
            }
            // Only sp_executesql, whether sent by id or by name, and procedures called by name are
            // served; every other procedure id, which SQL Server would run, gets error 2812.
            if (procId == 10 || (proc != null && proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)))
            {
                var sql = ps.Count > 0 ? ps[0].value as string : "";
                var np = ps.Skip(2).Select(p => ToParam(p.name, p.value)).ToList();
                Execute(sql, np, w, true);
            }
            else if (proc != null)
            {
                var np = ps.Select(p => StandInCommand.Untyped(p.value) is string t ? new NpgsqlParameter(p.name.TrimStart('@'), NpgsqlTypes.NpgsqlDbType.Unknown) { Value = t } : ToParam(p.name, p.value)).ToList();
                // A procedure called by name runs as a PostgreSQL function with named arguments.
                // String values go untyped so that PostgreSQL chooses the argument type. Output
                // parameters are not sent back, and the return status written afterwards is always
                // 0.
                var sql = "select * from " + TSql.QuoteName(proc) + "(" + string.Join(", ", np.Select(p => "\"" + p.ParameterName + "\" => @" + p.ParameterName)) + ")";
                Execute(sql, np, w, true, false);
            }
            else { w.Error(2812, "Could not find stored procedure id " + procId + "."); w.Done(0x0002, 0, 0xFE); }
        }

        static NpgsqlParameter ToParam(string name, object v) => new NpgsqlParameter(name.TrimStart('@'), v ?? DBNull.Value);

        void TransactionManager(byte[] m, TokenWriter w)
        {
            int o = SkipHeaders(m);
            int req = BitConverter.ToUInt16(m, o);
            try
            {
                // Only begin, commit and rollback requests act. The isolation level in a begin
                // request is ignored, the transaction descriptor is always 1, and any other
                // request type is answered with a plain DONE without doing anything.
                switch (req)
                {
                    case 5: _tx?.Dispose(); _tx = _conn.BeginTransaction(); w.EnvChangeBytes(8, BitConverter.GetBytes(1L), new byte[0]); break;
                    case 7: _tx?.Commit(); _tx = null; w.EnvChangeBytes(9, new byte[0], BitConverter.GetBytes(1L)); break;
                    case 8: _tx?.Rollback(); _tx = null; w.EnvChangeBytes(10, new byte[0], BitConverter.GetBytes(1L)); break;
                }
                w.Done(0, 0, 0xFD);
            }
            catch (Exception e) { w.Error(3902, e.Message); w.Done(0x0002, 0, 0xFD); }
        }

        /// <summary>Runs T-SQL (tsql: adapted, or statement by statement when it is a batch) or PostgreSQL's own
        /// SQL, and writes its result sets.</summary>
        void Execute(string sql, List<NpgsqlParameter> ps, TokenWriter w, bool rpc, bool tsql = true)
        {
            try
            {
                bool lote = tsql && TSqlLote.EsLote(sql);
                using (var cmd = lote ? null : new NpgsqlCommand(tsql ? TSql.Adapt(sql, TSql.CatalogoDe(_conn, _tx)) : sql, _conn, _tx) { CommandTimeout = 0 })
                {
                    cmd?.Parameters.AddRange(ps.ToArray());
                    using (var r = lote ? TSqlLote.Ejecutar(_conn, _tx, sql, ps, 0) : (System.Data.Common.DbDataReader)cmd.ExecuteReader())
                    {
                        do
                        {
                            if (r.FieldCount == 0) continue;
                            var rows = new List<object[]>();
                            while (r.Read()) { var row = new object[r.FieldCount]; r.GetValues(row); rows.Add(row); }
                            var cols = Enumerable.Range(0, r.FieldCount).Select(i => Column.For(r.GetName(i), r.GetFieldType(i), rows.Select(x => x[i]))).ToArray();
                            w.ColMetadata(cols);
                            foreach (var row in rows) w.Row(cols, row);
                            w.Done(0x0010 | 0x0001, rows.Count, rpc ? (byte)0xFF : (byte)0xFD, 0xC1);
                        } while (r.NextResult());
                        r.Close();
                        if (rpc) { w.Done(0x0010, Math.Max(0, r.RecordsAffected), 0xFF); w.ReturnStatus(0); w.Done(0, 0, 0xFE); }
                        else w.Done(r.RecordsAffected >= 0 ? 0x0010 : 0, Math.Max(0, r.RecordsAffected), 0xFD);
                    }
                }
            }
            catch (Exception e)
            {
                var pe = e as PostgresException;
                // PostgreSQL errors all carry number 50000, with the SQLSTATE appended to the
                // text, and other failures carry number 0. Unlike SQL Server's own error numbers,
                // neither lets a client tell errors apart by number.
                w.Error(pe != null ? 50000 : 0, pe != null ? pe.MessageText + " (" + pe.SqlState + ")" : e.Message);
                w.Done(0x0002, 0, rpc ? (byte)0xFE : (byte)0xFD);
            }
        }

        // ------------------------------------------------------------ reading RPC values
        sealed class Reader
        {
            readonly byte[] _m; int _o;
            public Reader(byte[] m, int o) { _m = m; _o = o; }
            public bool More => _o < _m.Length;
            public int U8() => _m[_o++];
            public int U16() { int v = BitConverter.ToUInt16(_m, _o); _o += 2; return v; }
            public int I32() { int v = BitConverter.ToInt32(_m, _o); _o += 4; return v; }
            public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(_m, _o, b, 0, n); _o += n; return b; }
            public string Chars(int n) => Encoding.Unicode.GetString(Bytes(n * 2));

            public object TypedValue()
            {
                int t = U8();
                switch (t)
                {
                    case 0x30: return (short)U8();
                    case 0x32: return U8() != 0;
                    case 0x34: return BitConverter.ToInt16(Bytes(2), 0);
                    case 0x38: return I32();
                    case 0x7F: return BitConverter.ToInt64(Bytes(8), 0);
                    case 0x3B: return BitConverter.ToSingle(Bytes(4), 0);
                    case 0x3E: return BitConverter.ToDouble(Bytes(8), 0);
                    case 0x3D: return DateTimeOf(Bytes(8));
                    case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        U8(); int n = U8(); if (n == 0) return null;
                        var b = Bytes(n);
                        switch (t)
                        {
                            case 0x26: return n == 1 ? (short)b[0] : n == 2 ? BitConverter.ToInt16(b, 0) : n == 4 ? (object)BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
                            case 0x68: return b[0] != 0;
                            case 0x6D: return n == 4 ? (object)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                            case 0x6E: return (n == 4 ? BitConverter.ToInt32(b, 0) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
                            case 0x6F: return n == 8 ? DateTimeOf(b) : new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                            default: return new Guid(b);
                        }
                    }
                    case 0x6A: case 0x6C:
                    {
                        U8(); U8(); int scale = U8(); int n = U8(); if (n == 0) return null;
                        int sign = U8(); var mag = new BigInteger(Bytes(n - 1).Concat(new byte[] { 0 }).ToArray());
                        var d = (decimal)mag; for (int i = 0; i < scale; i++) d /= 10;
                        return sign == 1 ? d : -d;
                    }
                    case 0x28: { int n = U8(); return n == 0 ? null : (object)DateOf(Bytes(3)); }
                    case 0x29: case 0x2A: case 0x2B:
                    {
                        int scale = U8(); int n = U8(); if (n == 0) return null;
                        var b = Bytes(n); int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        var tb = new byte[8]; Buffer.BlockCopy(b, 0, tb, 0, tl);
                        var ticks = BitConverter.ToInt64(tb, 0); for (int i = scale; i < 7; i++) ticks *= 10;
                        if (t == 0x29) return new TimeSpan(ticks);
                        var dt = DateOf(b.Skip(tl).Take(3).ToArray()).AddTicks(ticks);
                        if (t == 0x2A) return dt;
                        var offs = BitConverter.ToInt16(b, tl + 3);
                        return new DateTimeOffset(dt.AddMinutes(offs), TimeSpan.FromMinutes(offs));
                    }
                    case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        int max = U16(); bool text = t != 0xA5 && t != 0xAD;
                        if (text) Bytes(5);
                        var b = max == 0xFFFF ? Plp() : VarLen();
                        if (b == null) return null;
                        if (!text) return b;
                        return t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1252).GetString(b);
                    }
                    case 0x63: case 0x23: case 0x22:
                    {
                        I32(); if (t != 0x22) Bytes(5);
                        int n = I32(); if (n == -1) return null;
                        var b = Bytes(n);
                        return t == 0x63 ? Encoding.Unicode.GetString(b) : t == 0x23 ? Encoding.GetEncoding(1252).GetString(b) : (object)b;
                    }
                    case 0xF1:
                    {
                        if (U8() != 0) { Chars(U8()); Chars(U8()); Chars(U16()); }
                        var b = Plp(); return b == null ? null : Encoding.Unicode.GetString(b);
                    }
                }
                // A parameter type not handled here, such as a table-valued one, throws past
                // Serve. Only the thread in Main catches it, and that ends the whole connection,
                // whereas SQL Server accepts these types.
                throw new NotSupportedException("TDS parameter type 0x" + t.ToString("X2"));
            }

            byte[] VarLen() { int n = U16(); return n == 0xFFFF ? null : Bytes(n); }

            byte[] Plp()
            {
                var total = BitConverter.ToUInt64(_m, _o); _o += 8;
                if (total == ulong.MaxValue) return null;
                var ms = new MemoryStream();
                while (true) { int n = I32(); if (n == 0) break; ms.Write(_m, _o, n); _o += n; }
                return ms.ToArray();
            }

            static DateTime DateTimeOf(byte[] b) => new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(BitConverter.ToUInt32(b, 4) * 10 / 3.0);
            static DateTime DateOf(byte[] b) => new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
        }
    }

    // ------------------------------------------------------------ result columns
    sealed class Column
    {
        public string Name; public byte Type; public int Len; public byte Scale;
        public static Column For(string name, Type t, IEnumerable<object> values)
        {
            var c = new Column { Name = name };
            // The TDS type of a result column comes from the .NET type of PostgreSQL's values, not
            // from a declared SQL Server type. Integers become intn, and date and time values
            // become the old datetime type. Decimals get precision 38 and the largest scale seen,
            // at most 20. Bytes become varbinary(max) and everything else nvarchar(max).
            if (t == typeof(short)) { c.Type = 0x26; c.Len = 2; }
            else if (t == typeof(int)) { c.Type = 0x26; c.Len = 4; }
            else if (t == typeof(long)) { c.Type = 0x26; c.Len = 8; }
            else if (t == typeof(bool)) { c.Type = 0x68; c.Len = 1; }
            else if (t == typeof(float)) { c.Type = 0x6D; c.Len = 4; }
            else if (t == typeof(double)) { c.Type = 0x6D; c.Len = 8; }
            else if (t == typeof(Guid)) { c.Type = 0x24; c.Len = 16; }
            else if (t == typeof(DateTime) || t == typeof(DateTimeOffset)) { c.Type = 0x6F; c.Len = 8; }
            else if (t == typeof(decimal))
            {
                c.Type = 0x6A; c.Len = 17;
                c.Scale = (byte)Math.Min(20, values.OfType<decimal>().Select(d => (decimal.GetBits(d)[3] >> 16) & 0xFF).DefaultIfEmpty(0).Max());
            }
            else if (t == typeof(byte[])) { c.Type = 0xA5; c.Len = 0xFFFF; }
            else { c.Type = 0xE7; c.Len = 0xFFFF; }
            return c;
        }
    }

    sealed class TokenWriter
    {
        readonly MemoryStream _m = new MemoryStream();
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        public byte[] ToArray() => _m.ToArray();
        void B(int v) => _m.WriteByte((byte)v);
        void U16(int v) { B(v); B(v >> 8); }
        void I32(int v) { U16(v); U16(v >> 16); }
        void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
        void Raw(byte[] b) => _m.Write(b, 0, b.Length);
        void BVarChar(string s) { s = s ?? ""; B(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
        void UsVarChar(string s) { U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            B(0xE3); U16(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
            B(type); BVarChar(newValue); BVarChar(oldValue);
        }

        public void EnvChangeBytes(int type, byte[] newValue, byte[] oldValue = null)
        {
            oldValue = oldValue ?? new byte[0];
            B(0xE3); U16(1 + 1 + newValue.Length + 1 + oldValue.Length);
            B(type); B(newValue.Length); Raw(newValue); B(oldValue.Length); Raw(oldValue);
        }

        public void LoginAck(string prog)
        {
            B(0xAD); U16(1 + 4 + 1 + prog.Length * 2 + 4);
            B(1); Raw(new byte[] { 0x74, 0x00, 0x00, 0x04 }); BVarChar(prog); Raw(new byte[] { 11, 0, 0x1B, 0x59 });
        }

        public void Error(int number, string msg, int cls = 16)
        {
            msg = msg ?? "";
            if (msg.Length > 4000) msg = msg.Substring(0, 4000);
            B(0xAA); U16(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + 0 + 1 + 4);
            I32(number); B(1); B(cls); UsVarChar(msg); BVarChar(""); BVarChar(""); I32(1);
        }

        public void Done(int status, long count, byte token = 0xFD, int curCmd = 0)
        {
            B(token); U16(status); U16(curCmd); I64(count);
        }

        public void ReturnStatus(int v) { B(0x79); I32(v); }

        public void ColMetadata(Column[] cols)
        {
            B(0x81); U16(cols.Length);
            foreach (var c in cols)
            {
                I32(0); U16(0x0001); B(c.Type);
                switch (c.Type)
                {
                    case 0x6A: B(c.Len); B(38); B(c.Scale); break;
                    case 0xE7: U16(c.Len); Raw(Collation); break;
                    case 0xA5: U16(c.Len); break;
                    default: B(c.Len); break;
                }
                BVarChar(c.Name);
            }
        }

        public void Row(Column[] cols, object[] row)
        {
            B(0xD1);
            for (int i = 0; i < cols.Length; i++)
            {
                var c = cols[i]; var v = row[i];
                bool isNull = v == null || v is DBNull;
                switch (c.Type)
                {
                    case 0xE7: case 0xA5:
                        if (isNull) { I64(-1); break; }
                        var b = v as byte[] ?? Encoding.Unicode.GetBytes(v is string s ? s : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                        I64(b.Length); if (b.Length > 0) { I32(b.Length); Raw(b); } I32(0);
                        break;
                    default:
                        if (isNull) { B(0); break; }
                        B(c.Len);
                        switch (c.Type)
                        {
                            case 0x26: if (c.Len == 2) U16(Convert.ToInt16(v)); else if (c.Len == 4) I32(Convert.ToInt32(v)); else I64(Convert.ToInt64(v)); break;
                            case 0x68: B((bool)v ? 1 : 0); break;
                            case 0x6D: Raw(c.Len == 4 ? BitConverter.GetBytes(Convert.ToSingle(v)) : BitConverter.GetBytes(Convert.ToDouble(v))); break;
                            case 0x24: Raw(((Guid)v).ToByteArray()); break;
                            case 0x6F:
                            {
                                // A DateTimeOffset loses its offset and becomes local time, and
                                // every time is rounded to 1/300 second, as the datetime type
                                // carries it; a column value at 00:00:00.0015, for example, goes
                                // out as 00:00:00.0013.
                                var d = v is DateTimeOffset o ? o.LocalDateTime : (DateTime)v;
                                var days = (d.Date - new DateTime(1900, 1, 1)).Days;
                                I32(days); I32((int)Math.Round(d.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0)));
                                break;
                            }
                            case 0x6A:
                            {
                                var d = (decimal)v;
                                int[] bits = decimal.GetBits(d); int sc = (bits[3] >> 16) & 0xFF;
                                var mag = new BigInteger(new byte[] { }.Concat(BitConverter.GetBytes(bits[0])).Concat(BitConverter.GetBytes(bits[1])).Concat(BitConverter.GetBytes(bits[2])).Concat(new byte[] { 0 }).ToArray());
                                mag *= BigInteger.Pow(10, Math.Max(0, c.Scale - sc));
                                if (sc > c.Scale) mag /= BigInteger.Pow(10, sc - c.Scale);
                                B(d < 0 ? 0 : 1);
                                var mb = mag.ToByteArray(); var full = new byte[16]; Buffer.BlockCopy(mb, 0, full, 0, Math.Min(16, mb.Length)); Raw(full);
                                break;
                            }
                        }
                        break;
                }
            }
        }
    }
}

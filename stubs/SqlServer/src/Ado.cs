// Stand-in for SQL Server: the ADO.NET factory, connection, command, parameters and transaction
// registered for System.Data.SqlClient. They take SqlClient's connection keys and hand the work
// to PostgreSQL through Npgsql; each reader is read whole into memory (the code relies on MARS).
// As with SqlClient, a connection does one thing at a time: its Open, Close, transactions and
// commands take the connection's lock, and an Open of an open connection is refused.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer.StandIn
{
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();
        public override DbConnection CreateConnection() => new StandInConnection();
        public override DbCommand CreateCommand() => new StandInCommand();
        public override DbParameter CreateParameter() => new StandInParameter();
        /// <summary>
        /// Returns a plain DbConnectionStringBuilder, which has no SqlClient keys or typed
        /// properties, unlike SqlClientFactory, which returns a SqlConnectionStringBuilder.
        /// </summary>
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => new DbConnectionStringBuilder();
    }

    public sealed class StandInConnection : DbConnection
    {
        string _cs = "";
        internal NpgsqlConnection Inner;
        /// <summary>Held by each operation on the connection (forms query one context from several threads).</summary>
        internal readonly object Sync = new object();
        string _database = "";
        string _source = "";

        public StandInConnection() { }
        public StandInConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get => _cs;
            set
            {
                if (Inner != null && Inner.State != ConnectionState.Closed) throw new InvalidOperationException("The connection is open.");
                _cs = value ?? "";
                var npg = ToNpgsql(_cs, out _source, out _database);
                Inner?.Dispose();
                Inner = new NpgsqlConnection(npg);
                Inner.StateChange += (o, e) => OnStateChange(e);
            }
        }

        /// <summary>Environment overrides for where PostgreSQL is: SQLSTANDIN_PGHOST, SQLSTANDIN_PGPORT,
        /// SQLSTANDIN_PGDATABASE (the database that "master" means; default postgres).</summary>
        public static string ToNpgsql(string sqlClient, out string dataSource, out string database)
        {
            var src = new DbConnectionStringBuilder { ConnectionString = sqlClient };
            var b = new NpgsqlConnectionStringBuilder();
            string Get(params string[] keys) { foreach (var k in keys) if (src.TryGetValue(k, out var v) && v != null) return v.ToString(); return null; }
            dataSource = Get("data source", "server", "address", "addr", "network address") ?? "127.0.0.1";
            var host = dataSource.Trim();
            if (host.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) host = host.Substring(4);
            host = host.Split('\\', ',')[0].Trim();
            if (host == "." || host == "" || host.Equals("(local)", StringComparison.OrdinalIgnoreCase) || host.Equals("localhost", StringComparison.OrdinalIgnoreCase)) host = "127.0.0.1";
            b.Host = Environment.GetEnvironmentVariable("SQLSTANDIN_PGHOST") ?? host;
            b.Port = int.TryParse(Environment.GetEnvironmentVariable("SQLSTANDIN_PGPORT"), out var port) ? port : 5432;
            database = Get("initial catalog", "database") ?? "";
            b.Database = MapDatabase(database);
            var user = Get("user id", "uid", "user");
            if (user != null) b.Username = user;
            else if ((Get("integrated security", "trusted_connection") ?? "").ToLowerInvariant() is string ii && (ii == "true" || ii == "sspi" || ii == "yes"))
                b.Username = Environment.UserName;
            var pwd = Get("password", "pwd");
            if (pwd != null) b.Password = pwd;
            b.ApplicationName = ApplicationName(Get("application name", "app") ?? ".Net SqlClient Data Provider", Process.GetCurrentProcess().Id, Environment.MachineName);
            if (int.TryParse(Get("connect timeout", "connection timeout", "timeout"), out var t)) b.Timeout = Math.Min(Math.Max(t, 1), 1024);
            if ((Get("pooling") ?? "true").Equals("false", StringComparison.OrdinalIgnoreCase)) b.Pooling = false;
            b.Enlist = (Get("enlist") ?? "true").Equals("true", StringComparison.OrdinalIgnoreCase);
            return b.ConnectionString;
        }

        /// <summary>SQL Server's master is the same PostgreSQL database here (or SQLSTANDIN_PGDATABASE);
        /// SQLSTANDIN_DB_&lt;name&gt; names the PostgreSQL database that stands for the database &lt;name&gt;
        /// (a fixed name in the code, such as PVSFE, on a machine that holds several copies).</summary>
        public static string MapDatabase(string db) =>
            string.IsNullOrEmpty(db) || db.Equals("master", StringComparison.OrdinalIgnoreCase)
                ? (Environment.GetEnvironmentVariable("SQLSTANDIN_PGDATABASE") ?? (string.IsNullOrEmpty(db) ? null : "postgres"))
                : Environment.GetEnvironmentVariable("SQLSTANDIN_DB_" + db) ?? db;

        /// <summary>application_name carries what sys.sysprocesses shows: program|host process|host name.</summary>
        public static string ApplicationName(string app, int pid, string host) => app + "|" + pid + "|" + host;

        public override string Database => Inner?.Database ?? _database;
        public override string DataSource => _source;
        /// <summary>
        /// This is a fixed version string whatever server is reached, unlike SqlConnection, which
        /// reports the version the server sends at login.
        /// </summary>
        public override string ServerVersion => "11.00.7001";
        public override ConnectionState State => Inner?.State ?? ConnectionState.Closed;
        public override int ConnectionTimeout => Inner?.ConnectionTimeout ?? 15;
        protected override DbProviderFactory DbProviderFactory => SqlServerStandInFactory.Instance;

        public override void Open()
        {
            lock (Sync)
            {
                if (Inner == null) ConnectionString = _cs;
                if (Inner.State != ConnectionState.Closed) throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
                Inner.Open();
            }
        }
        /// <summary>
        /// Opens synchronously, ignores the token and returns a task that has already completed,
        /// whereas SqlConnection.OpenAsync opens asynchronously and can be cancelled through the
        /// token.
        /// </summary>
        public override System.Threading.Tasks.Task OpenAsync(System.Threading.CancellationToken token) { Open(); return System.Threading.Tasks.Task.CompletedTask; }
        public override void Close() { lock (Sync) Inner?.Close(); }
        public override void ChangeDatabase(string databaseName)
        {
            // master is the same PostgreSQL database here
            if (string.Equals(databaseName, "master", StringComparison.OrdinalIgnoreCase)) return;
            var db = MapDatabase(databaseName);
            lock (Sync) if (db != Inner.Database) Inner.ChangeDatabase(db);
        }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // Snapshot isolation becomes RepeatableRead here, while SqlClient asks SQL Server for
            // snapshot isolation itself.
            if (isolationLevel == IsolationLevel.Snapshot) isolationLevel = IsolationLevel.RepeatableRead;
            lock (Sync) return new StandInTransaction(this, Inner.BeginTransaction(isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel));
        }
        public override void EnlistTransaction(System.Transactions.Transaction transaction) => Inner.EnlistTransaction(transaction);
        protected override DbCommand CreateDbCommand() => new StandInCommand { Connection = this };
        /// <summary>
        /// These return Npgsql's collections and restrictions, not the SQL Server schema
        /// collections that SqlConnection.GetSchema offers.
        /// </summary>
        public override DataTable GetSchema() => Inner.GetSchema();
        public override DataTable GetSchema(string collectionName) => Inner.GetSchema(collectionName);
        public override DataTable GetSchema(string collectionName, string[] restrictionValues) => Inner.GetSchema(collectionName, restrictionValues);
        protected override void Dispose(bool disposing) { if (disposing) lock (Sync) Inner?.Dispose(); base.Dispose(disposing); }
    }

    public sealed class StandInTransaction : DbTransaction
    {
        readonly StandInConnection _conn;
        internal readonly NpgsqlTransaction Inner;
        internal StandInTransaction(StandInConnection conn, NpgsqlTransaction inner) { _conn = conn; Inner = inner; }
        protected override DbConnection DbConnection => _conn;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public override void Commit() { lock (_conn.Sync) Inner.Commit(); }
        public override void Rollback() { lock (_conn.Sync) Inner.Rollback(); }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class StandInParameter : DbParameter, ICloneable
    {
        DbType? _dbType;
        /// <summary>
        /// When unset, DbType stays String whatever Value holds, unlike SqlParameter, which infers
        /// its DbType from the type of Value.
        /// </summary>
        public override DbType DbType { get => _dbType ?? DbType.String; set => _dbType = value; }
        internal bool HasDbType => _dbType.HasValue;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override string SourceColumn { get; set; } = "";
        public override object Value { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override int Size { get; set; }
        public override byte Precision { get; set; }
        public override byte Scale { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override void ResetDbType() => _dbType = null;
        public object Clone() => MemberwiseClone();
    }

    public sealed class StandInParameterCollection : DbParameterCollection
    {
        internal readonly List<DbParameter> Items = new List<DbParameter>();
        public override int Count => Items.Count;
        public override object SyncRoot => Items;
        public override int Add(object value) { Items.Add((DbParameter)value); return Items.Count - 1; }
        public override void AddRange(Array values) { foreach (var v in values) Add(v); }
        public override void Clear() => Items.Clear();
        public override bool Contains(object value) => Items.Contains((DbParameter)value);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)Items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => Items.GetEnumerator();
        public override int IndexOf(object value) => Items.IndexOf((DbParameter)value);
        public override int IndexOf(string parameterName) => Items.FindIndex(p => Bare(p.ParameterName).Equals(Bare(parameterName), StringComparison.OrdinalIgnoreCase));
        public override void Insert(int index, object value) => Items.Insert(index, (DbParameter)value);
        public override void Remove(object value) => Items.Remove((DbParameter)value);
        public override void RemoveAt(int index) => Items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => Items.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => Items[index];
        protected override DbParameter GetParameter(string parameterName) => Items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => Items[index] = value;
        protected override void SetParameter(string parameterName, DbParameter value) => Items[IndexOf(parameterName)] = value;
        internal static string Bare(string n) => (n ?? "").TrimStart('@', ':');
    }

    public sealed class StandInCommand : DbCommand, ICloneable
    {
        StandInConnection _conn;
        readonly StandInParameterCollection _params = new StandInParameterCollection();
        /// <summary>Set for SQL that the provider generated in PostgreSQL's dialect (no T-SQL adaptation).</summary>
        public bool IsPostgreSql { get; set; }
        /// <summary>Set for calls of database functions (procedures): the values go untyped so that
        /// PostgreSQL takes them as the function's declared parameter types.</summary>
        public bool IsFunctionCall { get; set; }
        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get => _conn; set => _conn = (StandInConnection)value; }
        protected override DbParameterCollection DbParameterCollection => _params;
        protected override DbTransaction DbTransaction { get; set; }
        /// <summary>
        /// Does nothing, unlike SqlCommand.Cancel, which asks the server to stop the running
        /// command.
        /// </summary>
        public override void Cancel() { }
        /// <summary>
        /// Does nothing, whereas SqlCommand.Prepare prepares the statement on the server.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new StandInParameter();

        public object Clone()
        {
            var c = new StandInCommand { CommandText = CommandText, CommandTimeout = CommandTimeout, CommandType = CommandType, IsPostgreSql = IsPostgreSql, IsFunctionCall = IsFunctionCall, _conn = _conn, DbTransaction = DbTransaction };
            foreach (var p in _params.Items) c._params.Items.Add(p is ICloneable cl ? (DbParameter)cl.Clone() : p);
            return c;
        }

        /// <summary>A procedure call: a function import, a StoredProcedure command or a T-SQL exec batch.</summary>
        bool IsCall => IsFunctionCall || CommandType == CommandType.StoredProcedure || (!IsPostgreSql && TSql.IsExec(CommandText ?? ""));

        NpgsqlCommand Build()
        {
            if (_conn == null) throw new InvalidOperationException("The command has no connection.");
            var text = CommandText ?? "";
            bool call = IsCall;
            if (CommandType == CommandType.StoredProcedure)
                text = "select * from " + TSql.QuoteName(text) + "(" + string.Join(", ", _params.Items.Where(p => p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput).Select(p => "\"" + StandInParameterCollection.Bare(p.ParameterName) + "\" => @" + StandInParameterCollection.Bare(p.ParameterName))) + ")";
            else if (!IsPostgreSql) text = TSql.Adapt(text, TSql.CatalogoDe(_conn.Inner, (DbTransaction as StandInTransaction)?.Inner));
            var cmd = new NpgsqlCommand(text, _conn.Inner) { CommandTimeout = CommandTimeout };
            if (DbTransaction is StandInTransaction t) cmd.Transaction = t.Inner;
            foreach (var p in _params.Items)
                if (p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput) cmd.Parameters.Add(ToNpgsql(p, call));
            return cmd;
        }

        public static NpgsqlParameter ToNpgsql(DbParameter p, bool untyped = false)
        {
            var np = new NpgsqlParameter { ParameterName = StandInParameterCollection.Bare(p.ParameterName) };
            var v = p.Value ?? DBNull.Value;
            if (v is DataTable dt)
            {   // table-valued parameter: an array of its first column
                var et = dt.Columns.Count > 0 ? dt.Columns[0].DataType : typeof(string);
                var arr = Array.CreateInstance(et, dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++) arr.SetValue(dt.Rows[i][0] is DBNull ? null : dt.Rows[i][0], i);
                np.Value = arr; return np;
            }
            if (v is IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> recs)
            {   // table-valued parameter given as records: an array of their first field
                var list = recs.Select(r => r.IsDBNull(0) ? null : r.GetValue(0)).ToList();
                var arr = Array.CreateInstance(recs.FirstOrDefault()?.GetFieldType(0) ?? typeof(string), list.Count);
                for (int i = 0; i < list.Count; i++) arr.SetValue(list[i], i);
                np.Value = arr; return np;
            }
            if (v is System.Xml.XmlDocument xd) v = xd.OuterXml;
            if (v is System.Data.SqlTypes.INullable sn && sn.IsNull) v = DBNull.Value;
            else if (v is System.Data.SqlTypes.SqlString ss) v = ss.Value;
            else if (v is System.Data.SqlTypes.SqlXml sx) v = sx.Value;
            if (v is byte b) v = (short)b;
            if (v is sbyte sb) v = (short)sb;
            if (v is char ch) v = ch.ToString();
            var texto = untyped ? Untyped(v) : null;
            if (untyped && (texto != null || v == DBNull.Value)) { np.NpgsqlDbType = NpgsqlDbType.Unknown; np.Value = texto ?? v; return np; }
            bool typed = !(p is StandInParameter sp) || sp.HasDbType;
            if (v == DBNull.Value || typed)
            {
                var dbt = p.DbType;
                if (p.GetType().Name == "SqlParameter" && p.GetType().GetProperty("SqlDbType")?.GetValue(p)?.ToString() == "Xml") dbt = DbType.String;
                np.NpgsqlDbType = Map(dbt, v);
            }
            np.Value = v;
            return np;
        }

        /// <summary>A value as text for an untyped (unknown) parameter; null where it must stay typed.</summary>
        public static object Untyped(object v)
        {
            var ci = System.Globalization.CultureInfo.InvariantCulture;
            switch (v)
            {
                case string s: return s;
                case Guid g: return g.ToString();
                case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", ci);
                case DateTimeOffset o: return o.ToString("yyyy-MM-dd HH:mm:ss.ffffffzzz", ci);
                case TimeSpan t: return t.ToString("c", ci);
                case bool b: return b ? "true" : "false";
                case decimal _: case double _: case float _: case int _: case long _: case short _: case byte _: case sbyte _: case ushort _: case uint _: case ulong _:
                    return Convert.ToString(v, ci);
            }
            return null;
        }

        static NpgsqlDbType Map(DbType t, object v)
        {
            switch (t)
            {
                case DbType.Guid: return v is string ? NpgsqlDbType.Text : NpgsqlDbType.Uuid;
                case DbType.Boolean: return NpgsqlDbType.Boolean;
                case DbType.Byte: case DbType.SByte: case DbType.Int16: return NpgsqlDbType.Smallint;
                case DbType.Int32: case DbType.UInt16: return NpgsqlDbType.Integer;
                case DbType.Int64: case DbType.UInt32: case DbType.UInt64: return NpgsqlDbType.Bigint;
                case DbType.Decimal: case DbType.Currency: case DbType.VarNumeric: return NpgsqlDbType.Numeric;
                case DbType.Double: return NpgsqlDbType.Double;
                case DbType.Single: return NpgsqlDbType.Real;
                case DbType.Date: return NpgsqlDbType.Date;
                case DbType.Time: return v is DateTime ? NpgsqlDbType.Timestamp : NpgsqlDbType.Time;
                case DbType.DateTime: case DbType.DateTime2: return NpgsqlDbType.Timestamp;
                case DbType.DateTimeOffset: return NpgsqlDbType.TimestampTz;
                case DbType.Binary: return NpgsqlDbType.Bytea;
                default: return NpgsqlDbType.Text;
            }
        }

        bool HasOutputs => _params.Items.Any(p => p.Direction == ParameterDirection.Output || p.Direction == ParameterDirection.InputOutput);

        /// <summary>A batch of several statements, or with T-SQL's own (variables, IF, WHILE, cursors, EXEC of a
        /// string), runs statement by statement (TSqlLote); null for one plain statement.</summary>
        BufferedReader Lote()
        {
            if (IsPostgreSql || IsFunctionCall || CommandType != CommandType.Text || !TSqlLote.EsLote(CommandText)) return null;
            if (_conn == null) throw new InvalidOperationException("The command has no connection.");
            var ps = _params.Items.Where(p => p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput).Select(p => ToNpgsql(p)).ToList();
            return TSqlLote.Ejecutar(_conn.Inner, (DbTransaction as StandInTransaction)?.Inner, CommandText, ps, CommandTimeout);
        }

        /// <summary>The connection's lock, held while the command runs.</summary>
        object Sync => _conn?.Sync ?? throw new InvalidOperationException("The command has no connection.");

        /// <summary>
        /// The behavior argument is ignored, so CommandBehavior.CloseConnection, SingleRow,
        /// SchemaOnly and the others change nothing. SqlClient honours them; with CloseConnection,
        /// for example, closing the reader also closes the connection.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            lock (Sync)
            {
                if (Lote() is BufferedReader lote) return lote;
                using (var cmd = Build())
                using (var r = cmd.ExecuteReader())
                {
                    var res = BufferedReader.Read(r);
                    if (HasOutputs) CopyOutputs(res);
                    return res;
                }
            }
        }

        /// <summary>Completes later, as SqlClient's does: a form that subscribes to a query's result after
        /// starting it (Reportes dinámicos) is not answered before it has subscribed.</summary>
        protected override System.Threading.Tasks.Task<DbDataReader> ExecuteDbDataReaderAsync(CommandBehavior behavior, System.Threading.CancellationToken cancellationToken)
            => System.Threading.Tasks.Task.Run(() => ExecuteDbDataReader(behavior), cancellationToken);

        /// <summary>A procedure call reports the rows its function returns as the rows it affected
        /// (a function can't report its own changes); one returning void reports -1, as with NOCOUNT.</summary>
        public override int ExecuteNonQuery()
        {
            if (HasOutputs) using (var r = ExecuteDbDataReader(CommandBehavior.Default)) return r.RecordsAffected;
            lock (Sync)
            {
                if (Lote() is BufferedReader lote) return lote.RecordsAffected;
                using (var cmd = Build())
                {
                    if (!IsCall) return cmd.ExecuteNonQuery();
                    using (var r = cmd.ExecuteReader())
                    {
                        if (r.FieldCount == 0 || r.GetDataTypeName(0) == "void") return -1;
                        int n = 0;
                        while (r.Read()) n++;
                        return n;
                    }
                }
            }
        }

        public override object ExecuteScalar()
        {
            using (var r = ExecuteDbDataReader(CommandBehavior.Default))
                return r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
        }

        /// <summary>Output parameters of a procedure are the columns of the function's first row.</summary>
        void CopyOutputs(BufferedReader r)
        {
            var row = r.FirstRow();
            foreach (var p in _params.Items)
                if (p.Direction == ParameterDirection.InputOutput || p.Direction == ParameterDirection.Output)
                {
                    var i = row == null ? -1 : r.Ordinal(StandInParameterCollection.Bare(p.ParameterName));
                    p.Value = i >= 0 ? row[i] : DBNull.Value;
                }
        }
    }

    /// <summary>All result sets of a command read into memory; the Npgsql reader is closed at once.</summary>
    public sealed class BufferedReader : DbDataReader
    {
        sealed class ResultSet { public string[] Names; public Type[] Types; public string[] TypeNames; public List<object[]> Rows = new List<object[]>(); }
        readonly List<ResultSet> _sets = new List<ResultSet>();
        int _set, _row = -1;
        int _affected = -1;
        bool _closed;
        ResultSet Cur => _set < _sets.Count ? _sets[_set] : null;

        public static BufferedReader Read(DbDataReader r)
        {
            var b = new BufferedReader();
            b.Append(r, false);
            b._affected = r.RecordsAffected;
            return b;
        }

        /// <summary>Adds the reader's result sets (a batch's statement); its changed rows count when it changes rows.</summary>
        internal void Append(DbDataReader r, bool changes)
        {
            do
            {
                if (r.FieldCount == 0) continue;
                var rs = new ResultSet { Names = new string[r.FieldCount], Types = new Type[r.FieldCount], TypeNames = new string[r.FieldCount] };
                for (int i = 0; i < r.FieldCount; i++) { rs.Names[i] = r.GetName(i); rs.Types[i] = r.GetFieldType(i); rs.TypeNames[i] = r.GetDataTypeName(i); }
                while (r.Read()) { var row = new object[r.FieldCount]; r.GetValues(row); rs.Rows.Add(row); }
                _sets.Add(rs);
            } while (r.NextResult());
            r.Close();
            if (changes && r.RecordsAffected >= 0) _affected = Math.Max(0, _affected) + r.RecordsAffected;
        }

        internal object[] FirstRow() => _sets.Count > 0 && _sets[0].Rows.Count > 0 ? _sets[0].Rows[0] : null;
        internal int Ordinal(string name) => _sets.Count == 0 ? -1 : Array.FindIndex(_sets[0].Names, x => string.Equals(x, name, StringComparison.OrdinalIgnoreCase));
        public override bool Read() { if (Cur == null) return false; if (_row + 1 < Cur.Rows.Count) { _row++; return true; } _row = Cur.Rows.Count; return false; }
        public override bool NextResult() { if (_set < _sets.Count) _set++; _row = -1; return _set < _sets.Count; }
        public override int Depth => 0;
        public override bool IsClosed => _closed;
        public override int RecordsAffected => _affected;
        public override bool HasRows => Cur != null && Cur.Rows.Count > 0;
        public override int FieldCount => Cur?.Names.Length ?? 0;
        /// <summary>
        /// Only sets the flag: the rows are already in memory, so nothing else is released, and no
        /// connection is closed whatever behavior the command was given.
        /// </summary>
        public override void Close() => _closed = true;
        public override string GetName(int i) => Cur.Names[i];
        public override Type GetFieldType(int i) => Cur.Types[i];
        public override string GetDataTypeName(int i) => Cur.TypeNames[i];
        public override int GetOrdinal(string name)
        {
            var n = Array.IndexOf(Cur.Names, name);
            if (n < 0) n = Array.FindIndex(Cur.Names, x => string.Equals(x, name, StringComparison.OrdinalIgnoreCase));
            if (n < 0) throw new IndexOutOfRangeException(name);
            return n;
        }
        object Raw(int i)
        {
            if (Cur == null || _row < 0 || _row >= Cur.Rows.Count) throw new InvalidOperationException("No current row.");
            return Cur.Rows[_row][i];
        }
        public override object GetValue(int i) => Raw(i);
        public override int GetValues(object[] values) { int n = Math.Min(values.Length, FieldCount); for (int i = 0; i < n; i++) values[i] = Raw(i); return n; }
        public override bool IsDBNull(int i) => Raw(i) is DBNull || Raw(i) == null;
        public override object this[int i] => Raw(i);
        public override object this[string name] => Raw(GetOrdinal(name));
        /// <summary>
        /// These getters convert the stored value through Convert, so an Int16 column can be read
        /// with GetInt32 and a number with GetBoolean. SqlDataReader's typed getters throw
        /// InvalidCastException when the column's type differs.
        /// </summary>
        public override bool GetBoolean(int i) { var v = Raw(i); return v is bool b ? b : Convert.ToDecimal(v) != 0; }
        public override byte GetByte(int i) => Convert.ToByte(Raw(i));
        public override short GetInt16(int i) => Convert.ToInt16(Raw(i));
        public override int GetInt32(int i) => Convert.ToInt32(Raw(i));
        public override long GetInt64(int i) => Convert.ToInt64(Raw(i));
        public override decimal GetDecimal(int i) => Convert.ToDecimal(Raw(i));
        public override double GetDouble(int i) => Convert.ToDouble(Raw(i));
        public override float GetFloat(int i) => Convert.ToSingle(Raw(i));
        /// <summary>
        /// SqlDataReader.GetChar is not supported and throws. Here the value's first character is
        /// returned, and an empty string throws IndexOutOfRangeException.
        /// </summary>
        public override char GetChar(int i) { var v = Raw(i); return v is char c ? c : v.ToString()[0]; }
        public override string GetString(int i) { var v = Raw(i); return v is string s ? s : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture); }
        public override Guid GetGuid(int i) { var v = Raw(i); return v is Guid g ? g : v is byte[] bs ? new Guid(bs) : Guid.Parse(v.ToString()); }
        public override DateTime GetDateTime(int i) { var v = Raw(i); return v is DateTime d ? d : v is DateTimeOffset o ? o.DateTime : Convert.ToDateTime(v); }
        public DateTimeOffset GetDateTimeOffset(int i) { var v = Raw(i); return v is DateTimeOffset o ? o : new DateTimeOffset(GetDateTime(i)); }
        public TimeSpan GetTimeSpan(int i) { var v = Raw(i); return v is TimeSpan t ? t : v is DateTime d ? d.TimeOfDay : TimeSpan.Parse(v.ToString()); }
        public override T GetFieldValue<T>(int i)
        {
            var v = Raw(i);
            if (v is T t) return t;
            var u = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            // A null column gives default(T) here, while SqlDataReader.GetFieldValue throws
            // SqlNullValueException for a null unless T can hold DBNull.
            if (v is DBNull) return default(T);
            if (u == typeof(Guid)) return (T)(object)GetGuid(i);
            if (u == typeof(DateTimeOffset)) return (T)(object)GetDateTimeOffset(i);
            if (u == typeof(TimeSpan)) return (T)(object)GetTimeSpan(i);
            if (u == typeof(bool)) return (T)(object)GetBoolean(i);
            return (T)Convert.ChangeType(v, u, System.Globalization.CultureInfo.InvariantCulture);
        }
        public override long GetBytes(int i, long offset, byte[] buffer, int bufferOffset, int length)
        {
            var v = (byte[])Raw(i);
            if (buffer == null) return v.Length;
            int n = (int)Math.Max(0, Math.Min(length, v.Length - offset));
            Array.Copy(v, offset, buffer, bufferOffset, n); return n;
        }
        public override long GetChars(int i, long offset, char[] buffer, int bufferOffset, int length)
        {
            var v = GetString(i);
            if (buffer == null) return v.Length;
            int n = (int)Math.Max(0, Math.Min(length, v.Length - offset));
            v.CopyTo((int)offset, buffer, bufferOffset, n); return n;
        }
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        /// <summary>
        /// Every column reports ColumnSize -1, AllowDBNull true, IsKey, IsReadOnly and IsLong
        /// false, and DBNull precision and scale. The table also has far fewer columns than
        /// SqlDataReader's schema table, which takes these values from the server's metadata.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            if (Cur == null) return null;
            var t = new DataTable("SchemaTable");
            t.Columns.Add("ColumnName", typeof(string)); t.Columns.Add("ColumnOrdinal", typeof(int)); t.Columns.Add("ColumnSize", typeof(int));
            t.Columns.Add("NumericPrecision", typeof(short)); t.Columns.Add("NumericScale", typeof(short)); t.Columns.Add("DataType", typeof(Type));
            t.Columns.Add("AllowDBNull", typeof(bool)); t.Columns.Add("DataTypeName", typeof(string)); t.Columns.Add("IsKey", typeof(bool));
            t.Columns.Add("BaseColumnName", typeof(string)); t.Columns.Add("IsReadOnly", typeof(bool)); t.Columns.Add("IsLong", typeof(bool));
            for (int i = 0; i < Cur.Names.Length; i++)
                t.Rows.Add(Cur.Names[i], i, -1, DBNull.Value, DBNull.Value, Cur.Types[i], true, Cur.TypeNames[i], false, Cur.Names[i], false, false);
            return t;
        }
    }
}

// Stand-in for Microsoft SQL Server's client System.Data.SqlClient (SQL Server cannot run here): the called types and
// members only, handing on to Npgsql (PostgreSQL). Command text is rewritten from T-SQL (TSql.Rewrite); a stored
// procedure call becomes "SELECT * FROM proc(name => @name, ...)", its OUTPUT parameters are read from the returned row.
// Compiled as source into each assembly that uses it: a type of the compilation wins over System.Data's (CS0436).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Linq;
using Npgsql;
using NpgsqlTypes;
using PostLine.SqlClientStandIn;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection, ICloneable
    {
        string connectionString;
        internal NpgsqlConnection Inner;

        public SqlConnection() { }
        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        /// <summary>
        /// Setting the connection string builds a new Inner even while the connection is open;
        /// SqlClient throws InvalidOperationException when ConnectionString is set on an open
        /// connection.
        /// </summary>
        public override string ConnectionString
        {
            get => connectionString;
            set { connectionString = value; Inner = new NpgsqlConnection(TSql.ToNpgsql(value)); }
        }
        public override string Database => Inner?.Database;
        public override string DataSource => Inner?.DataSource;
        public override string ServerVersion => Inner?.ServerVersion;
        public override int ConnectionTimeout => Inner?.ConnectionTimeout ?? 15;
        public override ConnectionState State => Inner?.State ?? ConnectionState.Closed;
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Close() => Inner?.Close();
        /// <summary>
        /// With no connection string set, Inner is null here and Open fails with a
        /// NullReferenceException; SqlClient throws InvalidOperationException, as the
        /// ConnectionString property has not been initialized.
        /// </summary>
        public override void Open()
        {
            try { Inner.Open(); }
            catch (NpgsqlException e) { throw new SqlException(e); }
        }
        public new SqlTransaction BeginTransaction() => new SqlTransaction(this, Inner.BeginTransaction());
        public new SqlTransaction BeginTransaction(IsolationLevel iso) => new SqlTransaction(this, Inner.BeginTransaction(iso));
        protected override DbTransaction BeginDbTransaction(IsolationLevel iso) => new SqlTransaction(this, Inner.BeginTransaction(iso));
        public new SqlCommand CreateCommand() => new SqlCommand { Connection = this };
        protected override DbCommand CreateDbCommand() => CreateCommand();
        public object Clone() => new SqlConnection(connectionString);
        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner?.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlTransaction : DbTransaction
    {
        readonly SqlConnection connection;
        internal readonly NpgsqlTransaction Inner;
        internal SqlTransaction(SqlConnection connection, NpgsqlTransaction inner) { this.connection = connection; Inner = inner; }
        public new SqlConnection Connection => connection;
        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public override void Commit() => Inner.Commit();
        public override void Rollback() => Inner.Rollback();
        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    [Serializable]
    public sealed class SqlException : DbException
    {
        internal SqlException(Exception inner) : base(inner.Message, inner)
        {
            // Number is the PostgreSQL SQLSTATE when that code is all digits (a unique violation,
            // 23505, gives 23505), else 0; SqlClient's Number is SQL Server's error number (2627
            // for a duplicate primary key), so a test of Number for a given SQL Server error does
            // not match here.
            Number = inner is PostgresException pe && int.TryParse(pe.SqlState, out var n) ? n : 0;
        }
        // A server's SQL error reaches a remoting client as SqlClient's does.
        SqlException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            Number = info.GetInt32(nameof(Number));
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(Number), Number);
        }
        public int Number { get; }
    }

    public sealed class SqlCommand : DbCommand, ICloneable
    {
        string commandText = "";
        SqlConnection connection;
        SqlTransaction transaction;
        readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand() { }
        public SqlCommand(string cmdText) { CommandText = cmdText; }
        public SqlCommand(string cmdText, SqlConnection connection) { CommandText = cmdText; this.connection = connection; }
        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction) : this(cmdText, connection) { this.transaction = transaction; }

        public override string CommandText { get => commandText; set => commandText = value ?? ""; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;
        public new SqlConnection Connection { get => connection; set => connection = value; }
        protected override DbConnection DbConnection { get => connection; set => connection = (SqlConnection)value; }
        public new SqlTransaction Transaction { get => transaction; set => transaction = value; }
        protected override DbTransaction DbTransaction { get => transaction; set => transaction = (SqlTransaction)value; }
        public new SqlParameterCollection Parameters => parameters;
        protected override DbParameterCollection DbParameterCollection => parameters;
        public new SqlParameter CreateParameter() => new SqlParameter();
        protected override DbParameter CreateDbParameter() => new SqlParameter();
        /// <summary>
        /// Cancel and Prepare do nothing here; SqlClient's Cancel tries to stop a running command,
        /// and its Prepare makes a prepared version of the command on the server.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        public SqlCommand Clone()
        {
            var c = new SqlCommand(commandText, connection, transaction) { CommandType = CommandType, CommandTimeout = CommandTimeout, UpdatedRowSource = UpdatedRowSource };
            foreach (SqlParameter p in parameters) c.Parameters.Add(p.Clone());
            return c;
        }
        object ICloneable.Clone() => Clone();

        /// <summary>The Npgsql command for this one: rewritten text, or the procedure call, with the input parameters.</summary>
        NpgsqlCommand Build()
        {
            // The message names ExecuteReader whatever the call was; SqlClient names the method
            // called, such as ExecuteNonQuery or ExecuteScalar.
            if (connection == null) throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            var cmd = new NpgsqlCommand { Connection = connection.Inner, Transaction = transaction?.Inner, CommandTimeout = CommandTimeout };
            var inputs = parameters.Cast<SqlParameter>().Where(p => p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput).ToList();
            if (CommandType == CommandType.StoredProcedure)
            {
                var name = commandText.Trim().Replace("[", "").Replace("]", "");
                cmd.CommandText = "SELECT * FROM " + name + "(" + string.Join(", ", inputs.Select(p => p.BareName.ToLowerInvariant() + " => @" + p.BareName)) + ")";
            }
            else cmd.CommandText = TSql.Rewrite(commandText);
            foreach (var p in inputs) cmd.Parameters.Add(p.ToNpgsql());
            return cmd;
        }

        /// <summary>Output parameters of a procedure take the values of the returned row's columns of the same name.</summary>
        void ReadOutputs(NpgsqlDataReader r)
        {
            var outs = parameters.Cast<SqlParameter>().Where(p => p.Direction != ParameterDirection.Input).ToList();
            if (outs.Count == 0 || !r.Read()) return;
            for (int i = 0; i < r.FieldCount; i++)
                foreach (var p in outs)
                    if (string.Equals(r.GetName(i), p.BareName, StringComparison.OrdinalIgnoreCase)) p.Value = r.GetValue(i);
            var ret = outs.FirstOrDefault(p => p.Direction == ParameterDirection.ReturnValue);
            if (ret != null && ret.Value == null) ret.Value = 0;
        }

        public override int ExecuteNonQuery()
        {
            try
            {
                if (CommandType == CommandType.Text && TSql.SplitIfExists(commandText, out var condition, out var then, out var otherwise))
                {
                    var test = new SqlCommand("SELECT CASE WHEN " + condition + " THEN 1 ELSE 0 END", connection, transaction) { CommandTimeout = CommandTimeout };
                    foreach (SqlParameter p in parameters) test.Parameters.Add(p.Clone());
                    var branch = new SqlCommand(Convert.ToInt32(test.ExecuteScalar()) == 1 ? then : otherwise, connection, transaction) { CommandTimeout = CommandTimeout };
                    foreach (SqlParameter p in parameters) branch.Parameters.Add(p.Clone());
                    return string.IsNullOrWhiteSpace(branch.CommandText) ? 0 : branch.ExecuteNonQuery();
                }
                using (var cmd = Build())
                {
                    if (CommandType != CommandType.StoredProcedure) return cmd.ExecuteNonQuery();
                    using (var r = cmd.ExecuteReader()) { ReadOutputs(r); return r.RecordsAffected; }
                }
            }
            catch (NpgsqlException e) { throw new SqlException(e); }
        }

        public override object ExecuteScalar()
        {
            try
            {
                // Output and return value parameters are never filled here, even for a stored
                // procedure; SqlClient sets them once ExecuteScalar has read its result.
                using (var cmd = Build()) return cmd.ExecuteScalar();
            }
            catch (NpgsqlException e) { throw new SqlException(e); }
        }

        public new SqlDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);
        public new SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            try { return new SqlDataReader(Build().ExecuteReader(behavior), TSql.NamesOf(commandText)); }
            catch (NpgsqlException e) { throw new SqlException(e); }
        }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);
    }

    public sealed class SqlParameter : DbParameter, ICloneable
    {
        SqlDbType sqlDbType = SqlDbType.NVarChar;
        bool typeSet;
        public SqlParameter() { }
        /// <summary>
        /// A parameter made from a name and a value keeps SqlDbType NVarChar and DbType String
        /// whatever the value; SqlClient infers both from the value (an int gives Int and Int32).
        /// typeSet stays false, so ToNpgsql sends the value with its own type.
        /// </summary>
        public SqlParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }
        public SqlParameter(string parameterName, SqlDbType dbType) { ParameterName = parameterName; SqlDbType = dbType; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size) : this(parameterName, dbType) { Size = size; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size, string sourceColumn) : this(parameterName, dbType, size) { SourceColumn = sourceColumn; }

        public override string ParameterName { get; set; } = "";
        internal string BareName => ParameterName.TrimStart('@');
        public SqlDbType SqlDbType { get => sqlDbType; set { sqlDbType = value; typeSet = true; } }
        public override DbType DbType
        {
            get
            {
                // Types not listed read as DbType.String, and DbTypes not listed are set as
                // NVarChar (SmallInt reads as String, DbType.Int16 sets NVarChar); SqlClient maps
                // SmallInt to Int16 and back.
                switch (sqlDbType)
                {
                    case SqlDbType.Int: return DbType.Int32;
                    case SqlDbType.BigInt: return DbType.Int64;
                    case SqlDbType.Bit: return DbType.Boolean;
                    case SqlDbType.DateTime: case SqlDbType.DateTime2: case SqlDbType.SmallDateTime: return DbType.DateTime;
                    case SqlDbType.Date: return DbType.Date;
                    case SqlDbType.Decimal: case SqlDbType.Money: return DbType.Decimal;
                    case SqlDbType.Float: return DbType.Double;
                    case SqlDbType.UniqueIdentifier: return DbType.Guid;
                    case SqlDbType.VarBinary: case SqlDbType.Image: return DbType.Binary;
                    default: return DbType.String;
                }
            }
            set
            {
                switch (value)
                {
                    case DbType.Int32: SqlDbType = SqlDbType.Int; break;
                    case DbType.Int64: SqlDbType = SqlDbType.BigInt; break;
                    case DbType.Boolean: SqlDbType = SqlDbType.Bit; break;
                    case DbType.DateTime: case DbType.DateTime2: SqlDbType = SqlDbType.DateTime; break;
                    case DbType.Date: SqlDbType = SqlDbType.Date; break;
                    case DbType.Decimal: case DbType.Currency: SqlDbType = SqlDbType.Decimal; break;
                    case DbType.Double: SqlDbType = SqlDbType.Float; break;
                    case DbType.Guid: SqlDbType = SqlDbType.UniqueIdentifier; break;
                    case DbType.Binary: SqlDbType = SqlDbType.VarBinary; break;
                    default: SqlDbType = SqlDbType.NVarChar; break;
                }
            }
        }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public string TypeName { get; set; }
        public override void ResetDbType() { sqlDbType = SqlDbType.NVarChar; typeSet = false; }
        public SqlParameter Clone() => (SqlParameter)MemberwiseClone();
        object ICloneable.Clone() => Clone();

        /// <summary>The Npgsql parameter: the SQL Server type's PostgreSQL type, the value converted to it as SQL Server would.</summary>
        internal NpgsqlParameter ToNpgsql()
        {
            var v = Value ?? DBNull.Value;
            if (v is INullable n && n.IsNull) v = DBNull.Value;
            else if (v is SqlString ss) v = ss.Value;
            else if (v is SqlDateTime sd) v = sd.Value;
            else if (v is SqlInt32 si) v = si.Value;
            else if (v is SqlDecimal sdec) v = sdec.Value;
            else if (v is SqlBoolean sb) v = sb.Value;
            else if (v is Enum) v = Convert.ToInt64(v);
            var p = new NpgsqlParameter(BareName, DBNull.Value);
            if (!typeSet)
            {
                p.Value = v is char ch ? ch.ToString() : v;
                // A string of no declared type goes as PostgreSQL's "unknown", so the server takes it as the type the
                // SQL compares it with (SQL Server converts an nvarchar value the same way: Id = @Id with "5").
                if (v == DBNull.Value || v is string || v is char) p.NpgsqlDbType = NpgsqlDbType.Unknown;
                return p;
            }
            // A value that is no string given as (n)varchar: SQL Server converts it to the type of the column it is stored in or
            // compared with; it goes with its own type (an int 1 into a bit column, a number compared with an int column).
            if (v != DBNull.Value && !(v is string) && !(v is char) && (sqlDbType == SqlDbType.NVarChar || sqlDbType == SqlDbType.VarChar
                || sqlDbType == SqlDbType.NChar || sqlDbType == SqlDbType.Char))
            {
                p.Value = v;
                return p;
            }
            NpgsqlDbType t;
            Type clr;
            switch (sqlDbType)
            {
                case SqlDbType.Int: case SqlDbType.SmallInt: case SqlDbType.TinyInt: t = NpgsqlDbType.Integer; clr = typeof(int); break;
                case SqlDbType.BigInt: t = NpgsqlDbType.Bigint; clr = typeof(long); break;
                case SqlDbType.Bit: t = NpgsqlDbType.Boolean; clr = typeof(bool); break;
                case SqlDbType.DateTime: case SqlDbType.DateTime2: case SqlDbType.SmallDateTime: t = NpgsqlDbType.Timestamp; clr = typeof(DateTime); break;
                case SqlDbType.Date: t = NpgsqlDbType.Date; clr = typeof(DateTime); break;
                case SqlDbType.Decimal: case SqlDbType.Money: case SqlDbType.SmallMoney: t = NpgsqlDbType.Numeric; clr = typeof(decimal); break;
                case SqlDbType.Float: t = NpgsqlDbType.Double; clr = typeof(double); break;
                case SqlDbType.Real: t = NpgsqlDbType.Real; clr = typeof(float); break;
                case SqlDbType.UniqueIdentifier: t = NpgsqlDbType.Uuid; clr = typeof(Guid); break;
                case SqlDbType.VarBinary: case SqlDbType.Binary: case SqlDbType.Image: t = NpgsqlDbType.Bytea; clr = typeof(byte[]); break;
                default: t = NpgsqlDbType.Text; clr = typeof(string); break;
            }
            p.NpgsqlDbType = t;
            if (v != DBNull.Value && v.GetType() != clr)
            {
                if (clr == typeof(Guid)) v = v is string gs ? Guid.Parse(gs) : v;
                else if (clr == typeof(bool) && v is string bs) v = bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase);
                else if (clr == typeof(string) || v is IConvertible) v = Convert.ChangeType(v, clr, System.Globalization.CultureInfo.InvariantCulture);
            }
            p.Value = v;
            return p;
        }
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        readonly List<SqlParameter> list = new List<SqlParameter>();
        public override int Count => list.Count;
        public override object SyncRoot => list;
        public new SqlParameter this[int index] { get => list[index]; set => list[index] = value; }
        /// <summary>
        /// A name not in the collection makes IndexOf -1, and the list then throws
        /// ArgumentOutOfRangeException; SqlClient throws IndexOutOfRangeException for a name it
        /// does not hold.
        /// </summary>
        public new SqlParameter this[string parameterName] { get => list[IndexOf(parameterName)]; set => list[IndexOf(parameterName)] = value; }
        /// <summary>
        /// Add takes null and also a parameter that another collection holds; SqlClient throws
        /// ArgumentNullException for null and ArgumentException for a parameter already in another
        /// SqlParameterCollection.
        /// </summary>
        public SqlParameter Add(SqlParameter value) { list.Add(value); return value; }
        public override int Add(object value) { list.Add((SqlParameter)value); return list.Count - 1; }
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType) => Add(new SqlParameter(parameterName, sqlDbType));
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size) => Add(new SqlParameter(parameterName, sqlDbType, size));
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size, string sourceColumn) => Add(new SqlParameter(parameterName, sqlDbType, size, sourceColumn));
        public SqlParameter AddWithValue(string parameterName, object value) => Add(new SqlParameter(parameterName, value));
        public override void AddRange(Array values) { foreach (var v in values) Add(v); }
        public override void Clear() => list.Clear();
        public override bool Contains(object value) => list.Contains(value as SqlParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)list).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => list.GetEnumerator();
        public override int IndexOf(object value) => list.IndexOf(value as SqlParameter);
        public override int IndexOf(string parameterName)
        {
            var bare = (parameterName ?? "").TrimStart('@');
            return list.FindIndex(p => string.Equals(p.BareName, bare, StringComparison.OrdinalIgnoreCase));
        }
        public override void Insert(int index, object value) => list.Insert(index, (SqlParameter)value);
        public override void Remove(object value) => list.Remove(value as SqlParameter);
        public override void RemoveAt(int index) => list.RemoveAt(index);
        public override void RemoveAt(string parameterName) => list.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => list[index];
        protected override DbParameter GetParameter(string parameterName) => list[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => list[index] = (SqlParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => list[IndexOf(parameterName)] = (SqlParameter)value;
    }

    public sealed class SqlDataReader : DbDataReader
    {
        readonly NpgsqlDataReader r;
        readonly Dictionary<string, string> names;
        /// <summary>names: the identifiers of the command text by their lower-case form, so that a column comes back
        /// named as the SQL wrote it (PostgreSQL folds unquoted names to lower case, SQL Server keeps them).</summary>
        internal SqlDataReader(NpgsqlDataReader r, Dictionary<string, string> names) { this.r = r; this.names = names; }
        public override object this[int ordinal] => r[ordinal];
        public override object this[string name] => r[name];
        public override int Depth => r.Depth;
        public override int FieldCount => r.FieldCount;
        public override bool HasRows => r.HasRows;
        public override bool IsClosed => r.IsClosed;
        public override int RecordsAffected => r.RecordsAffected;
        public override bool GetBoolean(int ordinal) => r.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => r.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => r.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => r.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => r.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => r.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => r.GetDouble(ordinal);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override Type GetFieldType(int ordinal) => r.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => r.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => r.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => r.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => r.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => r.GetInt64(ordinal);
        public override string GetName(int ordinal) => names.TryGetValue(r.GetName(ordinal), out var n) ? n : r.GetName(ordinal);
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        public override DataTable GetSchemaTable()
        {
            var t = r.GetSchemaTable();
            if (t != null && t.Columns.Contains("ColumnName"))
                foreach (DataRow row in t.Rows)
                    if (row["ColumnName"] is string c && names.TryGetValue(c, out var n)) row["ColumnName"] = n;
            return t;
        }
        public override string GetString(int ordinal) => r.GetString(ordinal);
        public override object GetValue(int ordinal) => r.GetValue(ordinal);
        public override int GetValues(object[] values) => r.GetValues(values);
        public override bool IsDBNull(int ordinal) => r.IsDBNull(ordinal);
        public override bool NextResult() => r.NextResult();
        public override bool Read() => r.Read();
        public override void Close() => r.Close();
        protected override void Dispose(bool disposing)
        {
            if (disposing) r.Dispose();
            base.Dispose(disposing);
        }
        public SqlString GetSqlString(int i) => r.IsDBNull(i) ? SqlString.Null : new SqlString(Convert.ToString(r.GetValue(i)));
        public SqlDateTime GetSqlDateTime(int i) => r.IsDBNull(i) ? SqlDateTime.Null : new SqlDateTime(r.GetDateTime(i));
        public SqlInt32 GetSqlInt32(int i) => r.IsDBNull(i) ? SqlInt32.Null : new SqlInt32(Convert.ToInt32(r.GetValue(i)));
        public SqlInt64 GetSqlInt64(int i) => r.IsDBNull(i) ? SqlInt64.Null : new SqlInt64(Convert.ToInt64(r.GetValue(i)));
        public SqlDecimal GetSqlDecimal(int i) => r.IsDBNull(i) ? SqlDecimal.Null : new SqlDecimal(Convert.ToDecimal(r.GetValue(i)));
        public SqlMoney GetSqlMoney(int i) => r.IsDBNull(i) ? SqlMoney.Null : new SqlMoney(Convert.ToDecimal(r.GetValue(i)));
        public SqlBoolean GetSqlBoolean(int i) => r.IsDBNull(i) ? SqlBoolean.Null : new SqlBoolean(Convert.ToBoolean(r.GetValue(i)));
        public SqlGuid GetSqlGuid(int i) => r.IsDBNull(i) ? SqlGuid.Null : new SqlGuid(r.GetGuid(i));
    }

    public sealed class SqlDataAdapter : DbDataAdapter, ICloneable
    {
        public SqlDataAdapter() { }
        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection) { SelectCommand = new SqlCommand(selectCommandText, selectConnection); }
        public SqlDataAdapter(string selectCommandText, string selectConnectionString) { SelectCommand = new SqlCommand(selectCommandText, new SqlConnection(selectConnectionString)); }
        public new SqlCommand SelectCommand { get => (SqlCommand)base.SelectCommand; set => base.SelectCommand = value; }
        public new SqlCommand InsertCommand { get => (SqlCommand)base.InsertCommand; set => base.InsertCommand = value; }
        public new SqlCommand UpdateCommand { get => (SqlCommand)base.UpdateCommand; set => base.UpdateCommand = value; }
        public new SqlCommand DeleteCommand { get => (SqlCommand)base.DeleteCommand; set => base.DeleteCommand = value; }
        object ICloneable.Clone() => MemberwiseClone();
        public event SqlRowUpdatingEventHandler RowUpdating;
        public event SqlRowUpdatedEventHandler RowUpdated;
        protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            => new SqlRowUpdatingEventArgs(dataRow, command, statementType, tableMapping);
        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            => new SqlRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
        protected override void OnRowUpdating(RowUpdatingEventArgs value) => RowUpdating?.Invoke(this, (SqlRowUpdatingEventArgs)value);
        protected override void OnRowUpdated(RowUpdatedEventArgs value) => RowUpdated?.Invoke(this, (SqlRowUpdatedEventArgs)value);
    }

    public delegate void SqlRowUpdatingEventHandler(object sender, SqlRowUpdatingEventArgs e);
    public delegate void SqlRowUpdatedEventHandler(object sender, SqlRowUpdatedEventArgs e);
    public sealed class SqlRowUpdatingEventArgs : RowUpdatingEventArgs
    {
        public SqlRowUpdatingEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping) : base(row, command, statementType, tableMapping) { }
    }
    public sealed class SqlRowUpdatedEventArgs : RowUpdatedEventArgs
    {
        public SqlRowUpdatedEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping) : base(row, command, statementType, tableMapping) { }
    }

    /// <summary>INSERT/UPDATE/DELETE commands derived from the adapter's SELECT (System.Data's DbCommandBuilder does the work).</summary>
    public sealed class SqlCommandBuilder : DbCommandBuilder
    {
        /// <summary>
        /// Names are quoted with double quotes, as PostgreSQL wants; SqlClient's builder starts
        /// with [ and ].
        /// </summary>
        public SqlCommandBuilder() { QuotePrefix = "\""; QuoteSuffix = "\""; }
        public SqlCommandBuilder(SqlDataAdapter adapter) : this() { DataAdapter = adapter; }
        public new SqlDataAdapter DataAdapter { get => (SqlDataAdapter)base.DataAdapter; set => base.DataAdapter = value; }
        public new SqlCommand GetInsertCommand() => (SqlCommand)base.GetInsertCommand();
        public new SqlCommand GetUpdateCommand() => (SqlCommand)base.GetUpdateCommand();
        public new SqlCommand GetDeleteCommand() => (SqlCommand)base.GetDeleteCommand();
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
        {
            var t = row["DataType"] as Type;
            var p = (SqlParameter)parameter;
            if (t == typeof(int) || t == typeof(short)) p.SqlDbType = SqlDbType.Int;
            else if (t == typeof(long)) p.SqlDbType = SqlDbType.BigInt;
            else if (t == typeof(bool)) p.SqlDbType = SqlDbType.Bit;
            else if (t == typeof(DateTime)) p.SqlDbType = SqlDbType.DateTime;
            else if (t == typeof(decimal)) p.SqlDbType = SqlDbType.Decimal;
            else if (t == typeof(double)) p.SqlDbType = SqlDbType.Float;
            else if (t == typeof(Guid)) p.SqlDbType = SqlDbType.UniqueIdentifier;
            else if (t == typeof(byte[])) p.SqlDbType = SqlDbType.VarBinary;
            else p.SqlDbType = SqlDbType.VarChar;
        }
        protected override string GetParameterName(int parameterOrdinal) => "@p" + parameterOrdinal;
        protected override string GetParameterName(string parameterName) => "@" + parameterName;
        protected override string GetParameterPlaceholder(int parameterOrdinal) => "@p" + parameterOrdinal;
        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            var a = (SqlDataAdapter)adapter;
            if (a == base.DataAdapter) a.RowUpdating -= Handler; else a.RowUpdating += Handler;
        }
        void Handler(object sender, SqlRowUpdatingEventArgs e) => RowUpdatingHandler(e);
    }

    [Flags]
    public enum SqlBulkCopyOptions { Default = 0, KeepIdentity = 1, CheckConstraints = 2, TableLock = 4, KeepNulls = 8, FireTriggers = 16, UseInternalTransaction = 32 }
    public delegate void SqlRowsCopiedEventHandler(object sender, SqlRowsCopiedEventArgs e);
    public sealed class SqlRowsCopiedEventArgs : EventArgs
    {
        public SqlRowsCopiedEventArgs(long rowsCopied) { RowsCopied = rowsCopied; }
        public long RowsCopied { get; }
        public bool Abort { get; set; }
    }
    public sealed class SqlBulkCopyColumnMapping
    {
        public SqlBulkCopyColumnMapping(string sourceColumn, string destinationColumn) { SourceColumn = sourceColumn; DestinationColumn = destinationColumn; }
        public string SourceColumn { get; set; }
        public string DestinationColumn { get; set; }
    }
    public sealed class SqlBulkCopyColumnMappingCollection : List<SqlBulkCopyColumnMapping>
    {
        public SqlBulkCopyColumnMapping Add(string sourceColumn, string destinationColumn)
        {
            var m = new SqlBulkCopyColumnMapping(sourceColumn, destinationColumn);
            base.Add(m);
            return m;
        }
    }

    /// <summary>Copies a DataTable's rows into a table: one parameterised INSERT a row, in the given transaction.</summary>
    public sealed class SqlBulkCopy : IDisposable
    {
        readonly SqlConnection connection;
        readonly SqlTransaction transaction;
        /// <summary>
        /// The options are ignored here (KeepIdentity, CheckConstraints, FireTriggers,
        /// UseInternalTransaction and the rest have no effect), as are BatchSize and Close;
        /// SqlClient's bulk copy applies them and sends the rows in batches rather than one INSERT
        /// each.
        /// </summary>
        public SqlBulkCopy(SqlConnection connection, SqlBulkCopyOptions options, SqlTransaction externalTransaction) { this.connection = connection; transaction = externalTransaction; }
        public SqlBulkCopy(SqlConnection connection) : this(connection, SqlBulkCopyOptions.Default, null) { }
        public string DestinationTableName { get; set; }
        public int BatchSize { get; set; }
        public int BulkCopyTimeout { get; set; } = 30;
        public int NotifyAfter { get; set; }
        public SqlBulkCopyColumnMappingCollection ColumnMappings { get; } = new SqlBulkCopyColumnMappingCollection();
        public event SqlRowsCopiedEventHandler SqlRowsCopied;
        public void WriteToServer(DataTable table)
        {
            var maps = ColumnMappings.Select(m => (m.SourceColumn, m.DestinationColumn)).ToList();
            if (maps.Count == 0)
            {
                var probe = new SqlCommand("SELECT * FROM " + DestinationTableName + " WHERE 1 = 0", connection, transaction);
                using (var r = probe.ExecuteReader())
                    for (int i = 0; i < Math.Min(r.FieldCount, table.Columns.Count); i++) maps.Add((table.Columns[i].ColumnName, r.GetName(i)));
            }
            var cmd = new SqlCommand("INSERT INTO " + DestinationTableName + " (" + string.Join(", ", maps.Select(m => "\"" + m.Item2.Trim('[', ']', '"').ToLowerInvariant() + "\"")) + ") VALUES ("
                + string.Join(", ", maps.Select((m, i) => "@c" + i)) + ")", connection, transaction) { CommandTimeout = BulkCopyTimeout };
            long n = 0;
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                cmd.Parameters.Clear();
                for (int i = 0; i < maps.Count; i++) cmd.Parameters.AddWithValue("@c" + i, row[maps[i].Item1]);
                cmd.ExecuteNonQuery();
                n++;
                // Setting Abort in a SqlRowsCopied handler does not stop the copy here; SqlClient
                // stops copying and WriteToServer throws OperationAbortedException.
                if (NotifyAfter > 0 && n % NotifyAfter == 0) SqlRowsCopied?.Invoke(this, new SqlRowsCopiedEventArgs(n));
            }
        }
        public void Close() { }
        void IDisposable.Dispose() { }
    }

    public sealed class SqlConnectionStringBuilder : DbConnectionStringBuilder
    {
        public SqlConnectionStringBuilder() { }
        public SqlConnectionStringBuilder(string connectionString) { ConnectionString = connectionString; }
        /// <summary>
        /// Only the exact key names are read, so a string written with Server, Database or UID
        /// leaves DataSource, InitialCatalog or UserID empty here; SqlClient's builder takes those
        /// synonyms as the same keys.
        /// </summary>
        string Get(string key) => TryGetValue(key, out var v) ? Convert.ToString(v) : "";
        public string DataSource { get => Get("Data Source"); set => this["Data Source"] = value; }
        public string InitialCatalog { get => Get("Initial Catalog"); set => this["Initial Catalog"] = value; }
        public string UserID { get => Get("User ID"); set => this["User ID"] = value; }
        public string Password { get => Get("Password"); set => this["Password"] = value; }
        /// <summary>
        /// Only true and SSPI count here; SqlClient's builder also takes yes.
        /// </summary>
        public bool IntegratedSecurity { get => Get("Integrated Security").Equals("true", StringComparison.OrdinalIgnoreCase) || Get("Integrated Security").Equals("SSPI", StringComparison.OrdinalIgnoreCase); set => this["Integrated Security"] = value; }
        public int ConnectTimeout { get => int.TryParse(Get("Connect Timeout"), out var t) ? t : 15; set => this["Connect Timeout"] = value; }
        public string ApplicationName { get => Get("Application Name"); set => this["Application Name"] = value; }
        public int MinPoolSize { get => int.TryParse(Get("Min Pool Size"), out var t) ? t : 0; set => this["Min Pool Size"] = value; }
        public int MaxPoolSize { get => int.TryParse(Get("Max Pool Size"), out var t) ? t : 100; set => this["Max Pool Size"] = value; }
        public bool Enlist { get => !Get("Enlist").Equals("false", StringComparison.OrdinalIgnoreCase); set => this["Enlist"] = value; }
    }
}

// Stand-in for Microsoft SQL Server's client Microsoft.Data.SqlClient (SQL Server cannot run here): the called types and
// members only. SqlParameter is an NpgsqlParameter, so it can go into the EF Core (Npgsql) commands and ExecuteSqlRaw;
// SqlConnection/SqlCommand are the System.Data.SqlClient stand-in's (TSql rewriting, procedures as functions).
using System;
using System.Data;
using System.Data.Common;
using Npgsql;
using NpgsqlTypes;

namespace Microsoft.Data.SqlClient
{
    public class SqlParameter : NpgsqlParameter
    {
        SqlDbType sqlDbType;
        public SqlParameter() { }
        /// <summary>
        /// The leading @ is dropped from the name, so ParameterName reads without it; SqlClient
        /// keeps the name as given.
        /// </summary>
        public SqlParameter(string parameterName, object value) : base(parameterName.TrimStart('@'), value ?? DBNull.Value) { }
        public SqlParameter(string parameterName, SqlDbType dbType) : base(parameterName.TrimStart('@'), DBNull.Value) { SqlDbType = dbType; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size) : this(parameterName, dbType) { Size = size; }
        /// <summary>
        /// TypeName is only stored here; in SqlClient it names the server's table type for a
        /// Structured parameter.
        /// </summary>
        public string TypeName { get; set; }
        public SqlDbType SqlDbType
        {
            get => sqlDbType;
            set
            {
                sqlDbType = value;
                switch (value)
                {
                    case SqlDbType.Int: NpgsqlDbType = NpgsqlDbType.Integer; break;
                    case SqlDbType.BigInt: NpgsqlDbType = NpgsqlDbType.Bigint; break;
                    case SqlDbType.Bit: NpgsqlDbType = NpgsqlDbType.Boolean; break;
                    case SqlDbType.DateTime: case SqlDbType.DateTime2: NpgsqlDbType = NpgsqlDbType.Timestamp; break;
                    case SqlDbType.Decimal: case SqlDbType.Money: NpgsqlDbType = NpgsqlDbType.Numeric; break;
                    case SqlDbType.UniqueIdentifier: NpgsqlDbType = NpgsqlDbType.Uuid; break;
                    case SqlDbType.Structured: break;
                    default: NpgsqlDbType = NpgsqlDbType.Text; break;
                }
            }
        }
    }

    public sealed class SqlConnection : DbConnection
    {
        internal readonly System.Data.SqlClient.SqlConnection Inner;
        public SqlConnection(string connectionString) { Inner = new System.Data.SqlClient.SqlConnection(connectionString); }
        public override string ConnectionString { get => Inner.ConnectionString; set => Inner.ConnectionString = value; }
        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Close() => Inner.Close();
        public override void Open() => Inner.Open();
        protected override DbTransaction BeginDbTransaction(IsolationLevel iso) => Inner.BeginTransaction(iso);
        protected override DbCommand CreateDbCommand() => Inner.CreateCommand();
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>
    /// This collection is a plain List, and the SqlCommand below implements only IDisposable;
    /// SqlClient derives them from DbParameterCollection and DbCommand, so neither can go where
    /// those base types are wanted.
    /// </summary>
    public sealed class SqlParameterCollection : System.Collections.Generic.List<SqlParameter>
    {
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType) { var p = new SqlParameter(parameterName, sqlDbType); Add(p); return p; }
        public SqlParameter AddWithValue(string parameterName, object value) { var p = new SqlParameter(parameterName, value); Add(p); return p; }
    }

    /// <summary>Runs through the System.Data.SqlClient stand-in; a table-valued parameter (a DataTable) goes as an array of its first column.</summary>
    public sealed class SqlCommand : IDisposable
    {
        readonly System.Data.SqlClient.SqlCommand inner;
        public SqlCommand(string cmdText, SqlConnection connection) { inner = new System.Data.SqlClient.SqlCommand(cmdText, connection?.Inner); }
        public string CommandText { get => inner.CommandText; set => inner.CommandText = value; }
        public CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();
        System.Data.SqlClient.SqlCommand Prepared()
        {
            inner.Parameters.Clear();
            foreach (var p in Parameters)
            {
                object v = p.Value;
                if (v is DataTable t) { var a = new object[t.Rows.Count]; for (int i = 0; i < a.Length; i++) a[i] = t.Rows[i][0]; v = a.Length > 0 && a[0] is Guid ? (object)Array.ConvertAll(a, x => (Guid)x) : a; }
                var q = p.SqlDbType == SqlDbType.Structured || p.SqlDbType == 0 && !(p.Value is int) ? new System.Data.SqlClient.SqlParameter(p.ParameterName, v) : new System.Data.SqlClient.SqlParameter(p.ParameterName, p.SqlDbType) { Value = v };
                q.Direction = p.Direction;
                inner.Parameters.Add(q);
            }
            return inner;
        }
        public int ExecuteNonQuery() => Prepared().ExecuteNonQuery();
        public object ExecuteScalar() => Prepared().ExecuteScalar();
        public System.Data.SqlClient.SqlDataReader ExecuteReader() => Prepared().ExecuteReader();
        public System.Data.SqlClient.SqlDataReader ExecuteReader(CommandBehavior behavior) => Prepared().ExecuteReader(behavior);
        public void Dispose() => inner.Dispose();
    }
}

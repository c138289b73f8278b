// Part of the SQL Server provider stand-in (see SqlServerDbContextOptionsExtensions.cs): the code also builds
// commands of its own on the context's connection (Database.GetDbConnection().CreateCommand()) with T-SQL's
// bracketed names ([column]); EF's interceptors never see those commands. The connection EF opens wraps Npgsql's,
// and each of its commands drops the brackets around a name (outside string literals) before it runs, and sends an enum
// parameter value as its number, as SqlClient does.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore.Storage;
using Npgsql;
using Npgsql.EntityFrameworkCore.PostgreSQL.Storage.Internal;

namespace Microsoft.EntityFrameworkCore.SqlServer
{
    public class TSqlRelationalConnection : NpgsqlRelationalConnection
    {
        public TSqlRelationalConnection(RelationalConnectionDependencies dependencies) : base(dependencies) { }

        protected override DbConnection CreateDbConnection() => new TSqlDbConnection((NpgsqlConnection)base.CreateDbConnection());
    }

    public sealed class TSqlDbConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner;
        public TSqlDbConnection(NpgsqlConnection inner) { Inner = inner; Inner.StateChange += (s, e) => OnStateChange(e); }
        public override string ConnectionString { get => Inner.ConnectionString; set => Inner.ConnectionString = value; }
        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Close() => Inner.Close();
        public override void Open() => Inner.Open();
        public override Task OpenAsync(CancellationToken cancellationToken) => Inner.OpenAsync(cancellationToken);
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new TSqlDbTransaction(Inner.BeginTransaction(isolationLevel), this);
        protected override DbCommand CreateDbCommand() => new TSqlDbCommand(Inner.CreateCommand(), this);
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    sealed class TSqlDbTransaction : DbTransaction
    {
        internal readonly NpgsqlTransaction Inner;
        readonly TSqlDbConnection connection;
        public TSqlDbTransaction(NpgsqlTransaction inner, TSqlDbConnection connection) { Inner = inner; this.connection = connection; }
        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public override void Commit() => Inner.Commit();
        public override void Rollback() => Inner.Rollback();
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    sealed class TSqlDbCommand : DbCommand
    {
        /// <summary>
        /// Only a name that starts with a letter or underscore and goes on with letters, digits and
        /// underscores loses its brackets, so a bracketed name with a space or other sign reaches
        /// PostgreSQL still in brackets, unlike SQL Server, which takes any bracketed name. A name
        /// freed of its brackets is unquoted, so PostgreSQL folds it to lower case. Quoted literals
        /// are matched first, so brackets inside them stay.
        /// </summary>
        static readonly Regex BracketedName = new Regex(@"'(?:[^']|'')*'|\[([\p{L}_][\p{L}\p{N}_]*)\]");
        readonly NpgsqlCommand inner;
        TSqlDbConnection connection;

        public TSqlDbCommand(NpgsqlCommand inner, TSqlDbConnection connection) { this.inner = inner; this.connection = connection; }

        public override string CommandText { get => inner.CommandText; set => inner.CommandText = value; }
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get => inner.DesignTimeVisible; set => inner.DesignTimeVisible = value; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }
        protected override DbConnection DbConnection
        {
            get => connection;
            set { connection = (TSqlDbConnection)value; inner.Connection = connection?.Inner; }
        }
        protected override DbParameterCollection DbParameterCollection => inner.Parameters;
        TSqlDbTransaction transaction;
        protected override DbTransaction DbTransaction
        {
            get => transaction;
            set { transaction = (TSqlDbTransaction)value; inner.Transaction = transaction?.Inner; }
        }
        public override void Cancel() => inner.Cancel();
        public override void Prepare() => inner.Prepare();
        protected override DbParameter CreateDbParameter() => inner.CreateParameter();

        void Rewrite()
        {
            // The rewritten text replaces CommandText, so reading CommandText after an execute
            // gives the text without brackets, unlike SqlCommand, which keeps the text as it was
            // set.
            if (inner.CommandText != null && inner.CommandText.IndexOf('[') >= 0)
                inner.CommandText = BracketedName.Replace(inner.CommandText, m => m.Groups[1].Success ? m.Groups[1].Value : m.Value);
            // SqlClient sends an enum value as its number (a SqlParameter's value, or EF's for (int)typDokladu under Mono).
            foreach (NpgsqlParameter parameter in inner.Parameters)
                if (parameter.Value is Enum)
                    parameter.Value = System.Convert.ChangeType(parameter.Value, Enum.GetUnderlyingType(parameter.Value.GetType()));
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { Rewrite(); return inner.ExecuteReader(behavior); }
        protected override async Task<DbDataReader> ExecuteDbDataReaderAsync(CommandBehavior behavior, CancellationToken cancellationToken)
        { Rewrite(); return await inner.ExecuteReaderAsync(behavior, cancellationToken); }
        public override int ExecuteNonQuery() { Rewrite(); return inner.ExecuteNonQuery(); }
        public override Task<int> ExecuteNonQueryAsync(CancellationToken cancellationToken) { Rewrite(); return inner.ExecuteNonQueryAsync(cancellationToken); }
        public override object ExecuteScalar() { Rewrite(); return inner.ExecuteScalar(); }
        public override Task<object> ExecuteScalarAsync(CancellationToken cancellationToken) { Rewrite(); return inner.ExecuteScalarAsync(cancellationToken); }
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }
}

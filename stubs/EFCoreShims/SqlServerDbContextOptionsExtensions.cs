// Stands in for the SQL Server provider of EF Core (Microsoft.EntityFrameworkCore.SqlServer), which
// cannot run here: UseSqlServer hands on to Npgsql's EF Core provider (PostgreSQL). It turns the SQL
// Server connection string into an Npgsql one and installs a model customizer that maps every table
// to schema dbo and every table and column name to lower case (the PostgreSQL database keeps the
// names unquoted, so the given T-SQL finds them), an interceptor for the T-SQL the code hands to EF, and a
// connection whose own commands take T-SQL's bracketed names (TSqlDbConnection.cs).
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.SqlServer;
using Npgsql;
using Npgsql.EntityFrameworkCore.PostgreSQL.Infrastructure;
using Npgsql.EntityFrameworkCore.PostgreSQL.Storage.Internal;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerDbContextOptionsExtensions
    {
        public static DbContextOptionsBuilder UseSqlServer(this DbContextOptionsBuilder optionsBuilder, string connectionString,
            Action<NpgsqlDbContextOptionsBuilder> sqlServerOptionsAction = null)
        {
            optionsBuilder.UseNpgsql(SqlServerConnectionString.ToNpgsql(connectionString), sqlServerOptionsAction);
            optionsBuilder.ReplaceService<IModelCustomizer, LowerCaseDboModelCustomizer>();
            optionsBuilder.AddInterceptors(TSqlCommandInterceptor.Instance);
            optionsBuilder.ReplaceService<INpgsqlRelationalConnection, TSqlRelationalConnection>();
            return optionsBuilder;
        }

        public static DbContextOptionsBuilder<TContext> UseSqlServer<TContext>(this DbContextOptionsBuilder<TContext> optionsBuilder,
            string connectionString, Action<NpgsqlDbContextOptionsBuilder> sqlServerOptionsAction = null) where TContext : DbContext
            => (DbContextOptionsBuilder<TContext>)UseSqlServer((DbContextOptionsBuilder)optionsBuilder, connectionString, sqlServerOptionsAction);
    }
}

namespace Microsoft.EntityFrameworkCore.SqlServer
{
    /// <summary>SQL Server connection string keywords to Npgsql ones; an Npgsql string passes as it is.</summary>
    public static class SqlServerConnectionString
    {
        public static string ToNpgsql(string connectionString)
        {
            var npgsql = new NpgsqlConnectionStringBuilder();
            foreach (var part in (connectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq <= 0)
                    continue;
                string key = part.Substring(0, eq).Trim().ToLowerInvariant();
                string value = part.Substring(eq + 1).Trim();
                switch (key)
                {
                    case "data source": case "server": case "address": case "addr": case "network address": case "host":
                        // HOST\INSTANCE names a SQL Server instance, HOST,PORT a port; tcp: is a protocol prefix.
                        if (value.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) value = value.Substring(4);
                        int comma = value.IndexOf(',');
                        if (comma >= 0) { npgsql.Port = int.Parse(value.Substring(comma + 1).Trim()); value = value.Substring(0, comma); }
                        int slash = value.IndexOf('\\');
                        if (slash >= 0) value = value.Substring(0, slash);
                        npgsql.Host = value == "." || value == "(local)" ? "127.0.0.1" : value;
                        break;
                    case "port": npgsql.Port = int.Parse(value); break;
                    case "initial catalog": case "database": npgsql.Database = value; break;
                    case "user id": case "uid": case "user": case "username": npgsql.Username = value; break;
                    case "password": case "pwd": npgsql.Password = value; break;
                    case "integrated security": case "trusted_connection":
                        npgsql.IntegratedSecurity = value.Equals("sspi", StringComparison.OrdinalIgnoreCase) || value.Equals("true", StringComparison.OrdinalIgnoreCase) || value.Equals("yes", StringComparison.OrdinalIgnoreCase);
                        break;
                    case "connection timeout": case "connect timeout": case "timeout": npgsql.Timeout = int.Parse(value); break;
                    case "command timeout": npgsql.CommandTimeout = int.Parse(value); break;
                    case "application name": npgsql.ApplicationName = value; break;
                    case "min pool size": npgsql.MinPoolSize = int.Parse(value); break;
                    case "max pool size": npgsql.MaxPoolSize = int.Parse(value); break;
                    case "pooling": npgsql.Pooling = bool.Parse(value); break;
                    case "enlist": npgsql.Enlist = bool.Parse(value); break;
                    case "persist security info": npgsql.PersistSecurityInfo = bool.Parse(value); break;
                    // SQL Server only (MultipleActiveResultSets, Encrypt, TrustServerCertificate, ...): nothing to hand on.
                }
            }
            return npgsql.ConnectionString;
        }
    }
}

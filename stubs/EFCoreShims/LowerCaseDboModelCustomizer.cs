// Part of the SQL Server provider stand-in (see SqlServerDbContextOptionsExtensions.cs): after the
// context's own model building, every table goes to schema dbo and every table and column name to
// lower case, as the PostgreSQL database holds them. SQL Server's computed column SQL cannot be a
// PostgreSQL generated column (it reads the clock), so such a column stays a plain column that EF
// reads and does not write. PostgreSQL cuts identifiers at 63 bytes: a longer name is cut the same
// way (so T-SQL naming it unquoted still finds it), and where two cut names of one table would meet,
// the later one ends in a hash of its full name instead. SQL Server's default collation compares text
// case-insensitively, and the reply handlers look documents up by the envelope's lower-cased LRN/MRN (a manifest's
// by its reference number): those columns are citext in the database (db/create.sh), and EF sends its values for them
// as citext.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Microsoft.EntityFrameworkCore.SqlServer
{
    public class LowerCaseDboModelCustomizer : RelationalModelCustomizer
    {
        public LowerCaseDboModelCustomizer(ModelCustomizerDependencies dependencies) : base(dependencies) { }

        public override void Customize(ModelBuilder modelBuilder, DbContext context)
        {
            // Full names while the context builds its model (EF would cut them at 63 with a ~ of its own).
            int maxIdentifierLength = modelBuilder.Model.GetMaxIdentifierLength();
            modelBuilder.Model.SetMaxIdentifierLength(int.MaxValue);
            base.Customize(modelBuilder, context);
            modelBuilder.HasDefaultSchema("dbo");
            var tables = new Dictionary<string, string>();
            var columns = new Dictionary<string, Dictionary<string, string>>();
            foreach (IMutableEntityType entityType in modelBuilder.Model.GetEntityTypes())
            {
                entityType.SetSchema("dbo");
                string table = entityType.GetTableName();
                if (table == null)
                    continue;
                table = Shorten(table.ToLowerInvariant(), tables);
                entityType.SetTableName(table);
                if (!columns.TryGetValue(table, out var tableColumns))
                    columns[table] = tableColumns = new Dictionary<string, string>();
                foreach (IMutableProperty property in entityType.GetProperties())
                {
                    property.SetColumnName(Shorten(property.GetColumnName().ToLowerInvariant(), tableColumns));
                    if (property.ClrType == typeof(string) && System.Text.RegularExpressions.Regex.IsMatch(property.GetColumnName(), "_(lrn|mrn|manifestreferencenumber)$"))
                        property.SetColumnType("citext");
                    if (property.GetComputedColumnSql() != null)
                        property.SetComputedColumnSql(null);
                }
            }
            modelBuilder.Model.SetMaxIdentifierLength(maxIdentifierLength);
        }

        /// <summary>The name as PostgreSQL keeps it; taken maps each kept name to the full name it stands for.</summary>
        static string Shorten(string name, Dictionary<string, string> taken)
        {
            string shortName = Cut(name, 63);
            if (taken.TryGetValue(shortName, out var full) && full != name)
            {
                byte[] hash;
                using (var md5 = MD5.Create())
                    hash = md5.ComputeHash(Encoding.UTF8.GetBytes(name));
                shortName = Cut(name, 54) + "_" + BitConverter.ToString(hash, 0, 4).Replace("-", "").ToLowerInvariant();
            }
            taken[shortName] = name;
            return shortName;
        }

        static string Cut(string name, int maxBytes)
        {
            while (Encoding.UTF8.GetByteCount(name) > maxBytes)
                name = name.Substring(0, name.Length - 1);
            return name;
        }
    }
}

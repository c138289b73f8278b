// Stands in for EF Core 5's RelationalEntityTypeExtensions.SetIsTableExcludedFromMigrations: keeps the
// choice on the entity type as the annotation EF Core 5 uses (3.1 makes no migrations from it).
using Microsoft.EntityFrameworkCore.Metadata;

namespace Microsoft.EntityFrameworkCore
{
    public static class TableExclusionEntityTypeExtensions
    {
        public static void SetIsTableExcludedFromMigrations(this IMutableEntityType entityType, bool excluded)
        {
            entityType.SetAnnotation("Relational:IsTableExcludedFromMigrations", excluded);
        }
    }
}

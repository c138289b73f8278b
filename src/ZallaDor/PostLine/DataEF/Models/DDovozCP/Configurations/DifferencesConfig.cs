/*
 * Maps the Differences entity for Entity Framework Core. Its GUID key is filled by SQL Server's
 * NEWSEQUENTIALID() on insert, and its four text columns get length caps that the database
 * enforces when changes are saved.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class DifferencesConfig : IEntityTypeConfiguration<Differences>
    {
        public void Configure(EntityTypeBuilder<Differences> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.differenceType).HasMaxLength(10);
            builder.Property(p => p.pathMessage).HasMaxLength(512);
            builder.Property(p => p.oldValue).HasMaxLength(2560);
            builder.Property(p => p.newValue).HasMaxLength(2560);
        }
    }
}

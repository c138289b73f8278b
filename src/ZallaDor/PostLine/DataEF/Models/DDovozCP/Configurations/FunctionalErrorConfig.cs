/*
 * Maps FunctionalError for Entity Framework Core: SQL Server generates the GUID key on insert, and
 * four columns get length caps.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class FunctionalErrorConfig : IEntityTypeConfiguration<FunctionalError>
    {
        public void Configure(EntityTypeBuilder<FunctionalError> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.errorPointer).HasMaxLength(512);
            // errorReason is limited to 100 characters, much shorter than the three 512-character
            // columns, so a longer reason fails when saved.
            builder.Property(p => p.errorReason).HasMaxLength(100);
            builder.Property(p => p.remarks).HasMaxLength(512);
            builder.Property(p => p.originalAttributeValue).HasMaxLength(512);
        }
    }
}

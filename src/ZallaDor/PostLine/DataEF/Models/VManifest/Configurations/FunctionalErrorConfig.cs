/*
 * Sets the FunctionalError table shape for EF Core: a GUID key defaulted by SQL Server's
 * NEWSEQUENTIALID() and length limits on the three text columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VManifest.Configurations
{
    public class FunctionalErrorConfig : IEntityTypeConfiguration<FunctionalError>
    {
        public void Configure(EntityTypeBuilder<FunctionalError> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.errorPointer).HasMaxLength(512);
            // The reason allows 1000 characters, almost twice the limit of the pointer and
            // original value columns.
            builder.Property(p => p.errorReason).HasMaxLength(1000);
            builder.Property(p => p.originalAttributeValue).HasMaxLength(512);
        }
    }
}

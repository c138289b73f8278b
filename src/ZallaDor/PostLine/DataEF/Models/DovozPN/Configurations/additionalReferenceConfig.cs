/*
 * Fluent EF Core mapping for additionalReference. It makes UUID the required key, filled by the
 * NEWSEQUENTIALID() column default, and limits type to 4 characters and referenceNumber to 70.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
    public class additionalReferenceConfig : IEntityTypeConfiguration<additionalReference>
    {
        public void Configure(EntityTypeBuilder<additionalReference> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            // Over-length strings are rejected by the database column size when saved, not trimmed
            // by EF.
            builder.Property(p => p.type).HasMaxLength(4);            
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
        }
    }
}

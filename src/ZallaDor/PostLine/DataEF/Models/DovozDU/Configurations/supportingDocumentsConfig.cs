/*
 * Maps supportingDocuments with a database-generated sequential GUID key, and caps the reference
 * number at 70 characters and the type at 4, the same limits previousDocument uses.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU.Configurations;

public class supportingDocumentsConfig : IEntityTypeConfiguration<supportingDocuments>
{
    public void Configure(EntityTypeBuilder< supportingDocuments> builder)
    {
        builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
        builder.HasKey(p => p.UUID);

        builder.Property(p => p.referenceNumber).HasMaxLength(70);
        builder.Property(p => p.type).HasMaxLength(4);
    }
}

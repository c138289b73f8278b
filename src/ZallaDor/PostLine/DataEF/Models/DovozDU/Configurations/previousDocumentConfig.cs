/*
 * Maps previousDocument with a database-generated sequential GUID key, and caps type at 4
 * characters and the reference number at 70. Gross mass and guarantee amount are stored as
 * decimal(28, 8), 20 digits before the point and 8 after, through the shared converter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;


namespace ZallaDor.PostLine.DataEF.Models.DovozDU.Configurations;

public class previousDocumentConfig : IEntityTypeConfiguration<previousDocument>
{
    public void Configure(EntityTypeBuilder<previousDocument> builder)
    {
        builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
        builder.HasKey(p => p.UUID);

        builder.Property(p => p.type).HasMaxLength(4);
        builder.Property(p => p.referenceNumber).HasMaxLength(70);
        builder.Property(p => p.grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
        builder.Property(p => p.guaranteeAmount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
    }
}

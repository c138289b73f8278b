/*
 * Maps writeOff with a sequential GUID key from the database default, an MRN capped at 18
 * characters and another document reference of up to 100. Gross mass, guarantee amount and
 * original guarantee amount are three separate decimal(28, 8) columns that pass through the shared
 * converter, so each is stored independently.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU.Configurations;

public class writeOffConfig : IEntityTypeConfiguration<writeOff>
{
    public void Configure(EntityTypeBuilder<writeOff> builder)
    {
        builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
        builder.HasKey(p => p.UUID);

        builder.Property(p => p.MRN).HasMaxLength(18);
        builder.Property(p => p.grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
        builder.Property(p => p.guaranteeAmount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
        builder.Property(p => p.originalGuaranteeAmount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
        builder.Property(p => p.otherDocumentReferenceNumber).HasMaxLength(100);
    }
}

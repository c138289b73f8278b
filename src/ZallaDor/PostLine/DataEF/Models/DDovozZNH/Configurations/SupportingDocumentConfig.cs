/*
 * Maps SupportingDocument with a GUID key filled by the NEWSEQUENTIALID() default. It limits the
 * lengths of the codes, reference, issuer name, country, currency and additional records. Its two
 * decimal columns, quantity and amount, share the decimal(28, 8) type and the same EFConverters
 * converter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    public class SupportingDocumentConfig : IEntityTypeConfiguration<SupportingDocument>
    {
        public void Configure(EntityTypeBuilder<SupportingDocument> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
            builder.Property(p => p.ccQualifier).HasMaxLength(2);
            builder.Property(p => p.issuingAuthorityName).HasMaxLength(70);
            builder.Property(p => p.issuingCountry).HasMaxLength(2);
            builder.Property(p => p.measurementUnitAndQualifier).HasMaxLength(4);
            builder.Property(p => p.ccQualifierForMeasurementUnitAndQualifier).HasMaxLength(2);
            // Quantity here and amount below get the same column type and converter, giving each
            // up to 20 integer digits and 8 decimals.
            builder.Property(p => p.quantity).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            // The currency column holds up to three characters.
            builder.Property(p => p.currency).HasMaxLength(3);
            builder.Property(p => p.amount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.documentAdditionalRecords).HasMaxLength(512);
        }
    }
}

/*
 * Maps PreviousDocument with a GUID key defaulted by the database and length limits on the
 * document type, the references and the unit codes. Its quantity is a fixed-precision column whose
 * values pass through the shared EFConverters converter when written and when read.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    public class PreviousDocumentConfig : IEntityTypeConfiguration<PreviousDocument>
    {
        public void Configure(EntityTypeBuilder<PreviousDocument> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
            builder.Property(p => p.transportDocumentReferenceNumber).HasMaxLength(70);
            builder.Property(p => p.ccQualifier).HasMaxLength(2);
            builder.Property(p => p.typeOfPackages).HasMaxLength(2);
            builder.Property(p => p.measurementUnitAndQualifier).HasMaxLength(4);
            builder.Property(p => p.ccQualifierForMeasurementUnitAndQualifier).HasMaxLength(2);
            // decimal(28, 8) allows 20 digits before the point and 8 after it. So 123.456789012,
            // with nine decimals, has more decimals than the column can keep.
            builder.Property(p => p.quantity).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
        }
    }
}

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz.Configurations
{
    public class SupportingDocumentConfig : IEntityTypeConfiguration<SupportingDocument>
    {
        public void Configure(EntityTypeBuilder<SupportingDocument> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type)                        .HasMaxLength(4  );
            builder.Property(p => p.referenceNumber)             .HasMaxLength(70 );
            builder.Property(p => p.issuingAuthorityName)        .HasMaxLength(70 );
            builder.Property(p => p.measurementUnitAndQualifier) .HasMaxLength(4  );
            // decimal(28, 8) holds 20 digits before the point and 8 after, so
            // 12345678901234567890.12345678 is the widest value that fits; amount below uses the
            // same type and converter.
            builder.Property(p => p.quantity)  .HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.currency)                    .HasMaxLength(3  );
            builder.Property(p => p.amount)    .HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.codeOfDoubleUsageCommodity)  .HasMaxLength(10 );
            builder.Property(p => p.issuingCountry)              .HasMaxLength(2  );
        }
    }
}

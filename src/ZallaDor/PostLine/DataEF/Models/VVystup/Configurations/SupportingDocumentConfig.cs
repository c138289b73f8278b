/*
 * Sets the EF Core mapping for SupportingDocument. It uses a sequential GUID key that the database
 * generates and caps the length of the text columns. Its two decimal(28, 8) columns, quantity and
 * amount, both go through the shared decimal converter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class SupportingDocumentConfig : IEntityTypeConfiguration<SupportingDocument>
    {
        public void Configure(EntityTypeBuilder<SupportingDocument> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => new { p.UUID });
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
            builder.Property(p => p.issuingAuthorityName).HasMaxLength(70);
            builder.Property(p => p.measurementUnitAndQualifier).HasMaxLength(4);
            builder.Property(p => p.quantity).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            // This mapping does not link currency to amount; they are separate columns. Like
            // quantity, amount keeps 8 decimal places, so 19.99 is stored as 19.99000000.
            builder.Property(p => p.currency).HasMaxLength(3);
            builder.Property(p => p.amount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.codeOfDoubleUsageCommodity).HasMaxLength(10);
            builder.Property(p => p.issuingCountry).HasMaxLength(2);
        }
    }
}

/*
 * Maps SupportingDocument for Entity Framework Core. It gets a GUID key that the database
 * generates, length limits on its code, reference, issuer and record columns, and decimal columns
 * for quantity and amount.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class SupportingDocumentConfig : IEntityTypeConfiguration<SupportingDocument>
    {
        public void Configure(EntityTypeBuilder<SupportingDocument> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.ccQualifier).HasMaxLength(2);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
            builder.Property(p => p.issuingAuthorityName).HasMaxLength(70);
            builder.Property(p => p.issuingCountry).HasMaxLength(2);
            builder.Property(p => p.measurementUnitAndQualifier).HasMaxLength(4);
            builder.Property(p => p.ccQualifierForMeasurementUnitAndQualifier).HasMaxLength(2);
            // Both decimals use decimal(28, 8), which allows up to 20 integer digits and 8
            // fractional ones. The EFConverters converter is applied on each read and write.
            builder.Property(p => p.quantity).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            // currency holds up to 3 characters and documentAdditionalRecords up to 512.
            builder.Property(p => p.currency).HasMaxLength(3);
            builder.Property(p => p.amount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.documentAdditionalRecords).HasMaxLength(512);

        }
    }
}

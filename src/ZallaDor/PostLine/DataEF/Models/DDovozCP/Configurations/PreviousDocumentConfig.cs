/*
 * Maps PreviousDocument for Entity Framework Core. It gets a database-generated GUID key, length
 * limits on its code and reference columns, and decimal columns for quantity and guaranteeAmount.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class PreviousDocumentConfig : IEntityTypeConfiguration<PreviousDocument>
    {
        public void Configure(EntityTypeBuilder<PreviousDocument> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.ccQualifier).HasMaxLength(2);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
            builder.Property(p => p.typeOfPackages).HasMaxLength(2);
            builder.Property(p => p.measurementUnitAndQualifier).HasMaxLength(4);
            builder.Property(p => p.ccQualifierForMeasurementUnitAndQualifier).HasMaxLength(2);
            // decimal(28, 8) keeps 8 digits after the point and up to 20 before it, so 12.5 is
            // stored as 12.50000000. The EFConverters converter runs on each read and write of
            // this property.
            builder.Property(p => p.quantity).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.transportDocumentReferenceNumber).HasMaxLength(70);

            // MRN allows up to 18 characters and authorisationReferenceNumber up to 35.
            // guaranteeAmount uses the same decimal mapping as quantity.
            builder.Property(p => p.MRN).HasMaxLength(18);
            builder.Property(p => p.authorisationReferenceNumber).HasMaxLength(35);
            builder.Property(p => p.guaranteeAmount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);

        }
    }
}

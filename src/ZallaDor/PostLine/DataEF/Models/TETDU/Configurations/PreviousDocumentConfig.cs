/*
 * Maps PreviousDocument with a database-generated sequential GUID key, width caps on its code and
 * reference strings, and quantity stored as decimal(28, 8) through the shared converter.
 */
namespace ZallaDor.PostLine.DataEF.Models.TETDU.Configurations;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

/// <summary>
/// Доп Конфигурация таблицы
/// </summary>
public class PreviousDocumentConfig : IEntityTypeConfiguration<PreviousDocument>
{
    public void Configure(EntityTypeBuilder<PreviousDocument> builder)
    {
        builder.Property(p => p.UUID)
               .IsRequired()
               .HasDefaultValueSql("NEWSEQUENTIALID()");

        builder.HasKey(p => p.UUID);

        // type and referenceNumber reuse the 4 and 70 caps of AdditionalReference and
        // SupportingDocument, so reference data of the same shape fits any of these tables.
        builder.Property(p => p.type).HasMaxLength(4);
        builder.Property(p => p.referenceNumber).HasMaxLength(70);
        builder.Property(p => p.complementOfInformation).HasMaxLength(35);
        builder.Property(p => p.typeOfPackages).HasMaxLength(2);
        builder.Property(p => p.measurementUnitAndQualifier).HasMaxLength(4);
        // The quantity column holds up to 20 integer digits and 8 fractional digits.
        builder.Property(p => p.quantity).HasColumnType("decimal(28, 8)")
            .HasConversion(EFConverters.DecimalPrecisionConverter);
        builder.Property(p => p.authorisationSpecialProcedure).HasMaxLength(35);
        builder.Property(p => p.commodityCodeOfEarlyExportedEqualMaterial).HasMaxLength(10);
        builder.Property(p => p.partNumberOfPreviousDocument).HasMaxLength(35);
    }
}

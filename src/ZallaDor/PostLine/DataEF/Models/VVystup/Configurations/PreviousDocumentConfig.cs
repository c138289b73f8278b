/*
 * Sets the EF Core mapping for PreviousDocument. It uses a sequential GUID key that the database
 * generates when the key is omitted. The text columns are capped at lengths from 2 to 70
 * characters, and there is a single decimal column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class PreviousDocumentConfig : IEntityTypeConfiguration<PreviousDocument>
    {
        public void Configure(EntityTypeBuilder<PreviousDocument> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => new { p.UUID });
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
            builder.Property(p => p.typeOfPackages).HasMaxLength(2);
            builder.Property(p => p.measurementUnitAndQualifier).HasMaxLength(4);
            // quantity is decimal(28, 8), holding up to 20 digits before the point and 8 after, so
            // 3 is stored as 3.00000000. As with GoodsItem, it passes through
            // EFConverters.DecimalPrecisionConverter when it is read and written.
            builder.Property(p => p.quantity).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.authorisationSpecialProcedure).HasMaxLength(35);
            builder.Property(p => p.commodityCodeOfEarlyExportedEqualMaterial).HasMaxLength(10);
            builder.Property(p => p.partNumberOfPreviousDocument).HasMaxLength(35);
        }
    }
}

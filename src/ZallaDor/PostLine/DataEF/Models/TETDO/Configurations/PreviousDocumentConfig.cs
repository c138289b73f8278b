/*
 * Maps the PreviousDocument entity: a sequential GUID key supplied by the database, maximum
 * lengths on its reference and code columns, and a decimal(28, 8) quantity that passes through the
 * shared precision converter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TETDO.Configurations
{
   public class PreviousDocumentConfig : IEntityTypeConfiguration<PreviousDocument>
   {
      public void Configure(EntityTypeBuilder<PreviousDocument> builder)
      {
         builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
         builder.HasKey(p => p.UUID);

         // These limits only set the column sizes, and EF Core does not check them before saving,
         // so an over-long value fails in the database instead.
         builder.Property(p => p.type).HasMaxLength(4);
         builder.Property(p => p.referenceNumber).HasMaxLength(70);
         builder.Property(p => p.complementOfInformation).HasMaxLength(35);
         builder.Property(p => p.typeOfPackages).HasMaxLength(2);
         builder.Property(p => p.measurementUnitAndQualifier).HasMaxLength(4);
         builder.Property(p => p.quantity).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
         builder.Property(p => p.authorisationSpecialProcedure).HasMaxLength(35);
         builder.Property(p => p.commodityCodeOfEarlyExportedEqualMaterial).HasMaxLength(10);
         builder.Property(p => p.partNumberOfPreviousDocument).HasMaxLength(35);
         builder.Property(p => p.transportDocumentReferenceNumber).HasMaxLength(70);
      }
   }
}

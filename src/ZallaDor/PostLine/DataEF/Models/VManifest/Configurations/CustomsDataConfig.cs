/*
 * Maps CustomsData to its SQL Server table as EF Core builds the model: a database-generated GUID
 * key, string length limits and a fixed decimal column for the mass.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VManifest.Configurations
{
    public class CustomsDataConfig : IEntityTypeConfiguration<CustomsData>
    {
        public void Configure(EntityTypeBuilder<CustomsData> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.MRN).HasMaxLength(18);
            builder.Property(p => p.customsStatus).HasMaxLength(2);
            builder.Property(p => p.auxiliaryEvidenceNumber).HasMaxLength(17);
            // decimal(28, 8) gives 20 digits before the point and 8 after, with the shared
            // converter applied between property and column.
            builder.Property(p => p.grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.noWriteOffReason).HasMaxLength(350);
            builder.Property(p => p.LRN_ETD).HasMaxLength(22);
            builder.Property(p => p.transportDocumentReferenceNumber).HasMaxLength(70);
        }
    }
}

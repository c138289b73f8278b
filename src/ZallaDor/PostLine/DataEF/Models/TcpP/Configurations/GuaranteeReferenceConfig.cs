/*
 * Maps GuaranteeReference with a server-generated GUID key, length caps on GRN, accessCode and
 * currency, and two amounts stored as decimal(28, 8) through
 * EFConverters.DecimalPrecisionConverter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
    public class GuaranteeReferenceConfig : IEntityTypeConfiguration<GuaranteeReference>
    {
        public void Configure(EntityTypeBuilder<GuaranteeReference> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.GRN).HasMaxLength(24);
            builder.Property(p => p.accessCode).HasMaxLength(4);
            // With 8 decimal places, 150.25 is stored as 150.25000000, and at most 20 digits fit
            // before the point.
            builder.Property(p => p.amountToBeCovered).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.currency).HasMaxLength(3);
            // amount uses the same column type and converter as amountToBeCovered, so both columns
            // round-trip the same way.
            builder.Property(p => p.amount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
        }
    }
}

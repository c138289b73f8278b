/*
 * Maps TaxBase with a GUID key from the NEWSEQUENTIALID() default and length limits on the unit
 * code and its qualifier. It has four decimal(28, 8) columns (rate, quantity, amount and tax
 * amount), and all of them pass through the shared EFConverters precision converter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    public class TaxBaseConfig : IEntityTypeConfiguration<TaxBase>
    {
        public void Configure(EntityTypeBuilder<TaxBase> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            // Each of these decimal columns stores up to 20 digits before the point and 8 after
            // it, so a rate of 21 sits in the column as 21.00000000.
            builder.Property(p => p.taxRate).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.measurementUnitAndQualifier).HasMaxLength(4);
            builder.Property(p => p.ccQualifierForMeasurementUnitAndQualifier).HasMaxLength(2);
            builder.Property(p => p.quantity).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.amount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.taxAmount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);

        }
    }
}

/*
 * Maps TaxBase for Entity Framework Core. It gets a database-generated GUID key, two short
 * unit-code columns and four decimal columns for quantity, amount, taxRate and taxAmount.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class TaxBaseConfig : IEntityTypeConfiguration<TaxBase>
    {
        public void Configure(EntityTypeBuilder<TaxBase> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.measurementUnitAndQualifier).HasMaxLength(4);
            builder.Property(p => p.ccQualifierForMeasurementUnitAndQualifier).HasMaxLength(2);
            // All four decimals share decimal(28, 8) and the EFConverters converter. A taxRate of
            // 21 is stored as 21.00000000, and values may have at most 20 digits before the point.
            builder.Property(p => p.quantity).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.amount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.taxRate).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.taxAmount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);

        }
    }
}

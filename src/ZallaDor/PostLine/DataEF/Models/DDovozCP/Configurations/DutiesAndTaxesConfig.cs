/*
 * Maps DutiesAndTaxes for Entity Framework Core: a GUID key generated by SQL Server, three short
 * code columns and one amount.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class DutiesAndTaxesConfig : IEntityTypeConfiguration<DutiesAndTaxes>
    {
        public void Configure(EntityTypeBuilder<DutiesAndTaxes> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.taxType).HasMaxLength(3);
            builder.Property(p => p.ccQualifier).HasMaxLength(2);
            // decimal(28, 8) allows 20 integer digits and 8 fractional digits. Values also pass
            // through EFConverters.DecimalPrecisionConverter when saved and loaded.
            builder.Property(p => p.payableTaxAmount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.methodOfPayment).HasMaxLength(1);
        }
    }
}

/*
 * Maps DutiesAndTaxes for EF Core, keyed on a database-generated sequential UUID, with code
 * columns capped at 1 to 3 characters and the payable tax amount stored as decimal(28, 8).
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{

    public class DutiesAndTaxesConfig : IEntityTypeConfiguration<DutiesAndTaxes>
    {
        public void Configure(EntityTypeBuilder<DutiesAndTaxes> builder)
        {

            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.taxType).HasMaxLength(3);
            builder.Property(p => p.ccQualifier).HasMaxLength(2);
            // This allows up to 20 integer digits and 8 decimals.
            builder.Property(p => p.payableTaxAmount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.methodOfPayment).HasMaxLength(1);
        }
    }
}

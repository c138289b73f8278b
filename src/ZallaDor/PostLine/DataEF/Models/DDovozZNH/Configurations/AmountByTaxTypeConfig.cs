/*
 * EF Core mapping for AmountByTaxType: a server-generated GUID key, a fixed-precision amount and a
 * 3-character tax type.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class AmountByTaxTypeConfig : IEntityTypeConfiguration<AmountByTaxType>
    {
        public void Configure(EntityTypeBuilder<AmountByTaxType> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            // This uses the same decimal(28, 8) column type and converter as
            // AdditionsAndDeductionsConfig and PaymentHistoryConfig, so amounts are stored alike
            // across those tables.
            builder.Property(p => p.amount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.taxType).HasMaxLength(3);
        }
    }
}

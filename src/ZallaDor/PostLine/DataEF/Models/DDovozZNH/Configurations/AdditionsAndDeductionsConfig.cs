/*
 * EF Core mapping for AdditionsAndDeductions: a server-generated GUID key, a 2-character code and
 * a fixed-precision amount.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class AdditionsAndDeductionsConfig : IEntityTypeConfiguration<AdditionsAndDeductions>
    {
        public void Configure(EntityTypeBuilder<AdditionsAndDeductions> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.code).HasMaxLength(2);
            // decimal(28, 8) keeps 8 fractional digits and 20 before the point, and values also
            // pass through EFConverters.DecimalPrecisionConverter on save and load.
            builder.Property(p => p.amount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
        }
    }
}

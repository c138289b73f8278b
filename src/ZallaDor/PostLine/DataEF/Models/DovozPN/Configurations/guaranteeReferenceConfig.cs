/*
 * Maps guaranteeReference for EF Core with a database-generated sequential GUID key. GRN, access
 * code and variable symbol have short length limits, and two amounts are stored as decimal(28, 8).
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
    public class guaranteeReferenceConfig : IEntityTypeConfiguration<guaranteeReference>
    {
        public void Configure(EntityTypeBuilder<guaranteeReference> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);


            builder.Property(p => p.GRN).HasMaxLength(24);
            builder.Property(p => p.accessCode).HasMaxLength(4);
            // Both amounts use the same column type and converter as the gross mass columns, so
            // each keeps 8 decimal places and up to 20 whole digits.
            builder.Property(p => p.amountToBeCovered).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.amount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.variableSymbol).HasMaxLength(10);
        }
    }
}

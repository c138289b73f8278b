/*
 * Maps GuaranteeReference with a database-generated sequential GUID key, short code columns, and
 * two money amounts stored as decimal(28, 8) through a shared converter.
 */
namespace ZallaDor.PostLine.DataEF.Models.TETDU.Configurations;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

/// <summary>
/// Доп Конфигурация таблицы
/// </summary>
public class GuaranteeReferenceConfig : IEntityTypeConfiguration<GuaranteeReference>
{
    public void Configure(EntityTypeBuilder<GuaranteeReference> builder)
    {
        builder.Property(p => p.UUID)
               .IsRequired()
               .HasDefaultValueSql("NEWSEQUENTIALID()");

        builder.HasKey(p => p.UUID);

        builder.Property(p => p.GRN).HasMaxLength(24);
        builder.Property(p => p.accessCode).HasMaxLength(4);
        // Both amounts use the same column type and converter, so they keep the same precision: up
        // to 20 integer digits and 8 fractional digits.
        builder.Property(p => p.amountToBeCovered).HasColumnType("decimal(28, 8)")
            .HasConversion(EFConverters.DecimalPrecisionConverter);
        builder.Property(p => p.currency).HasMaxLength(3);
        builder.Property(p => p.amount).HasColumnType("decimal(28, 8)")
            .HasConversion(EFConverters.DecimalPrecisionConverter);

    }
}

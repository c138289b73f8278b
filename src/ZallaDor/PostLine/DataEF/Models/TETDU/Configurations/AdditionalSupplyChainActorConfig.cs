/*
 * Maps AdditionalSupplyChainActor with a database-generated sequential GUID key, and caps role at
 * 3 characters and identificationNumber at 17.
 */
namespace ZallaDor.PostLine.DataEF.Models.TETDU.Configurations;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

/// <summary>
/// Доп Конфигурация таблицы
/// </summary>
public class AdditionalSupplyChainActorConfig : IEntityTypeConfiguration<AdditionalSupplyChainActor>
{
    public void Configure(EntityTypeBuilder<AdditionalSupplyChainActor> builder)
    {
        builder.Property(p => p.UUID)
               .IsRequired()
               .HasDefaultValueSql("NEWSEQUENTIALID()");

        builder.HasKey(p => p.UUID);

        builder.Property(p => p.role).HasMaxLength(3);
        // C# has no octal literals, so 017 is plain decimal 17, the same width as the
        // identification numbers in the consignment tables.
        builder.Property(p => p.identificationNumber).HasMaxLength(017);

    }
}

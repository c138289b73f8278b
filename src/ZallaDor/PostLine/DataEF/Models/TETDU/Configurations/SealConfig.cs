/*
 * Maps Seal with a database-generated sequential GUID key and a 20-character identifier;
 * TransportEquipment holds these rows in its Seal list.
 */
namespace ZallaDor.PostLine.DataEF.Models.TETDU.Configurations;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

/// <summary>
/// Доп Конфигурация таблицы
/// </summary>
public class SealConfig : IEntityTypeConfiguration<Seal>
{
    public void Configure(EntityTypeBuilder<Seal> builder)
    {
        builder.Property(p => p.UUID)
               .IsRequired()
               .HasDefaultValueSql("NEWSEQUENTIALID()");

        builder.HasKey(p => p.UUID);

        // The database rejects seal identifiers longer than 20 characters on save.
        builder.Property(p => p.identifier).HasMaxLength(20);

    }
}

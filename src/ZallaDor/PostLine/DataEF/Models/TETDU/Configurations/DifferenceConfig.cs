/*
 * Maps Difference, a row holding type, path, old value and new value, under a database-generated
 * sequential GUID key with a width cap on each string.
 */
namespace ZallaDor.PostLine.DataEF.Models.TETDU.Configurations;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

/// <summary>
/// Доп Конфигурация таблицы
/// </summary>
public class DifferenceConfig : IEntityTypeConfiguration<Difference>
{
    public void Configure(EntityTypeBuilder<Difference> builder)
    {
        builder.Property(p => p.UUID)
               .IsRequired()
               .HasDefaultValueSql("NEWSEQUENTIALID()");

        builder.HasKey(p => p.UUID);

        builder.Property(p => p.type).HasMaxLength(10);
        // path, oldValue and newValue share the 512 cap, so a longer value in any of them makes
        // the save fail rather than being trimmed.
        builder.Property(p => p.path).HasMaxLength(512);
        builder.Property(p => p.oldValue).HasMaxLength(512);
        builder.Property(p => p.newValue).HasMaxLength(512);
    }
}

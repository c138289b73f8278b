/*
 * Maps Packaging with a database-generated sequential GUID key, a 2-character typeOfPackages and a
 * 512-character shippingMarks.
 */
namespace ZallaDor.PostLine.DataEF.Models.TETDU.Configurations;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

/// <summary>
/// Доп Конфигурация таблицы
/// </summary>
public class PackagingConfig : IEntityTypeConfiguration<Packaging>
{
    public void Configure(EntityTypeBuilder<Packaging> builder)
    {
        builder.Property(p => p.UUID)
               .IsRequired()
               .HasDefaultValueSql("NEWSEQUENTIALID()");

        builder.HasKey(p => p.UUID);

        // This is the same 2-character cap as PreviousDocument.typeOfPackages, so a package type
        // fits both columns.
        builder.Property(p => p.typeOfPackages).HasMaxLength(2);
        builder.Property(p => p.shippingMarks).HasMaxLength(512);
    }
}

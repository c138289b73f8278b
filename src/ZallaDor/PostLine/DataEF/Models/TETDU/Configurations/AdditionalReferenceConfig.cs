/*
 * Maps AdditionalReference with a database-generated sequential GUID key, a 4-character type and a
 * 70-character referenceNumber.
 */
namespace ZallaDor.PostLine.DataEF.Models.TETDU.Configurations;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

/// <summary>
/// Доп Конфигурация таблицы
/// </summary>
public class AdditionalReferenceConfig : IEntityTypeConfiguration<AdditionalReference>
{
    public void Configure(EntityTypeBuilder<AdditionalReference> builder)
    {
        // NEWSEQUENTIALID() can only run as a column default, so the database, not a client
        // expression, supplies the key when a row is inserted.
        builder.Property(p => p.UUID)
               .IsRequired()
               .HasDefaultValueSql("NEWSEQUENTIALID()");

        builder.HasKey(p => p.UUID);

        builder.Property(p => p.type).HasMaxLength(4);
        builder.Property(p => p.referenceNumber).HasMaxLength(70);

    }
}

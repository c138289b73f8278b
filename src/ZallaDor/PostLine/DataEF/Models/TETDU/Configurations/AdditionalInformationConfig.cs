/*
 * Maps AdditionalInformation to its table: UUID becomes the key with a SQL Server sequential-GUID
 * default, and code and text get length caps of 5 and 512.
 */
namespace ZallaDor.PostLine.DataEF.Models.TETDU.Configurations;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

/// <summary>
/// Доп Конфигурация таблицы
/// </summary>
public class AdditionalInformationConfig : IEntityTypeConfiguration<AdditionalInformation>
{
    public void Configure(EntityTypeBuilder<AdditionalInformation> builder)
    {
        builder.Property(p => p.UUID)
               .IsRequired()
               .HasDefaultValueSql("NEWSEQUENTIALID()");

        builder.HasKey(p => p.UUID);

        // This sets the column width, and on SQL Server a longer value makes the save fail instead
        // of being cut.
        builder.Property(p => p.code).HasMaxLength(5);
        builder.Property(p => p.text).HasMaxLength(512);

    }
}

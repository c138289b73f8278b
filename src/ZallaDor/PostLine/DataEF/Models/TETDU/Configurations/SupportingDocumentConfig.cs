/*
 * Maps SupportingDocument with a database-generated sequential GUID key and caps of 4, 70 and 35
 * on type, referenceNumber and complementOfInformation.
 */
namespace ZallaDor.PostLine.DataEF.Models.TETDU.Configurations;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

/// <summary>
/// Доп Конфигурация таблицы
/// </summary>
public class SupportingDocumentConfig : IEntityTypeConfiguration<SupportingDocument>
{
    public void Configure(EntityTypeBuilder<SupportingDocument> builder)
    {
        builder.Property(p => p.UUID)
               .IsRequired()
               .HasDefaultValueSql("NEWSEQUENTIALID()");

        builder.HasKey(p => p.UUID);

        // These are the same three caps as in PreviousDocument, so one document reference can be
        // stored in either table.
        builder.Property(p => p.type).HasMaxLength(4);
        builder.Property(p => p.referenceNumber).HasMaxLength(70);
        builder.Property(p => p.complementOfInformation).HasMaxLength(35);
    }
}

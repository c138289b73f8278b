/*
 * Maps requestedDocument with a database-generated sequential GUID key, and limits the document
 * type to 4 characters and the description to 512.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU.Configurations;

public class requestedDocumentConfig : IEntityTypeConfiguration<requestedDocument>
{
    public void Configure(EntityTypeBuilder<requestedDocument> builder)
    {
        builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
        builder.HasKey(p => p.UUID);

        builder.Property(p => p.documentType).HasMaxLength(4);
        builder.Property(p => p.description).HasMaxLength(512);
    }
}

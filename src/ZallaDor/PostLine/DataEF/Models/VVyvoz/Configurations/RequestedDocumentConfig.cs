/*
 * Maps RequestedDocument for Entity Framework Core, with a database-generated GUID key and length
 * caps on its document type and description columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz.Configurations
{
    public class RequestedDocumentConfig : IEntityTypeConfiguration<RequestedDocument>
    {
        public void Configure(EntityTypeBuilder<RequestedDocument> builder)
        {
            // SQL Server's NEWSEQUENTIALID() fills the key on insert, so new rows may leave UUID
            // unset and read it back after saving.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.documentType)     .HasMaxLength(4  );
            builder.Property(p => p.description)      .HasMaxLength(512);
        }
    }
}

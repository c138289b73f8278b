/*
 * Maps SupportingDocument with a server-generated GUID key and caps on type (4), referenceNumber
 * (70) and complementOfInformation (35), matching PreviousDocumentConfig.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
    public class SupportingDocumentConfig : IEntityTypeConfiguration<SupportingDocument>
    {
        public void Configure(EntityTypeBuilder<SupportingDocument> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
            // A changed cap here alters the real column size only once the database schema is
            // updated to match the model.
            builder.Property(p => p.complementOfInformation).HasMaxLength(35);
        }
    }
}

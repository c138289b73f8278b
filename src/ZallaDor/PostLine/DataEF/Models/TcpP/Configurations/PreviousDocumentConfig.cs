/*
 * Maps PreviousDocument with a server-generated GUID key and caps on type (4), referenceNumber
 * (70) and complementOfInformation (35).
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
    public class PreviousDocumentConfig : IEntityTypeConfiguration<PreviousDocument>
    {
        public void Configure(EntityTypeBuilder<PreviousDocument> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
            // SupportingDocumentConfig applies the same three caps, so a value that fits one of
            // these document tables fits the other.
            builder.Property(p => p.complementOfInformation).HasMaxLength(35);
        }
    }
}

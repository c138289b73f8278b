/*
 * Maps PreviousENS with a server-generated GUID key and caps on type (4), referenceNumber (70) and
 * transportDocumentReferenceNumber (70).
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
    public class PreviousENSConfig : IEntityTypeConfiguration<PreviousENS>
    {
        public void Configure(EntityTypeBuilder<PreviousENS> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
            // Both reference columns share the 70-character limit, so a value from either one fits
            // the other.
            builder.Property(p => p.transportDocumentReferenceNumber).HasMaxLength(70);
        }
    }
}

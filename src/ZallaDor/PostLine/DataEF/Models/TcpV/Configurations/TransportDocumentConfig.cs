/*
 * Maps TransportDocument with the same server-generated sequential GUID key as TcpV, storing type
 * in at most 4 characters and referenceNumber in at most 70.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class TransportDocumentConfig : IEntityTypeConfiguration<TransportDocument> {
        public void Configure(EntityTypeBuilder<TransportDocument> builder) {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
        }
    }
}

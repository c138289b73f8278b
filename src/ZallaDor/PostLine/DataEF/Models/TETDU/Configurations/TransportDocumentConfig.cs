/*
 * Fluent EF Core mapping for TransportDocument that sets a server-generated Guid key and column
 * length limits.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TETDU.Configurations
{
    public class TransportDocumentConfig : IEntityTypeConfiguration<TransportDocument>
    {
        public void Configure(EntityTypeBuilder<TransportDocument> builder)
        {
            // NEWSEQUENTIALID() is a SQL Server default that produces increasing GUIDs, so new
            // rows land at the end of the key index.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
        }
    }
}

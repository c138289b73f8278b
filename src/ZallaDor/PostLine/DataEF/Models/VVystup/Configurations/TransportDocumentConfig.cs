/*
 * Sets the EF Core mapping for TransportDocument. UUID is a single-column GUID key that SQL Server
 * generates when it is not supplied. The type column is capped at 4 characters and referenceNumber
 * at 70.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class TransportDocumentConfig : IEntityTypeConfiguration<TransportDocument>
    {
        public void Configure(EntityTypeBuilder<TransportDocument> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => new { p.UUID });
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
        }
    }
}

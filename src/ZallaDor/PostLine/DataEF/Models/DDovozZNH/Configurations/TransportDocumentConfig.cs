/*
 * Maps TransportDocument with a sequential GUID key defaulted by SQL Server and limits its type to
 * 4 characters and its reference number to 70.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    public class TransportDocumentConfig : IEntityTypeConfiguration<TransportDocument>
    {
        public void Configure(EntityTypeBuilder<TransportDocument> builder)
        {
            // The database fills this key on insert.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
        }
    }
}

/*
 * Maps RequestedDocument for Entity Framework Core the same way: a database-generated key, then
 * length caps on the type and description columns.
 */
#nullable disable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations
{
    public class RequestedDocumentConfig : IEntityTypeConfiguration<RequestedDocument>
    {
        public void Configure(EntityTypeBuilder<RequestedDocument> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);

            // A cap of four characters for documentType, against 512 for description.
            builder.Property(p => p.documentType).HasMaxLength(4);
            builder.Property(p => p.description).HasMaxLength(512);
        }
    }
}

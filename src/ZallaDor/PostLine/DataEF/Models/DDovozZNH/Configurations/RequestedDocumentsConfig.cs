/*
 * Maps RequestedDocuments with a sequential GUID key defaulted by the database and caps the type,
 * qualifier, reference number and free-text description columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    public class RequestedDocumentsConfig : IEntityTypeConfiguration<RequestedDocuments>
    {
        public void Configure(EntityTypeBuilder<RequestedDocuments> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.ccQualifier).HasMaxLength(2);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
            // At 512 characters, the description has the widest limit in this mapping.
            builder.Property(p => p.description).HasMaxLength(512);
        }
    }
}

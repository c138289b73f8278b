using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz.Configurations
{
    public class TransportDocumentConfig : IEntityTypeConfiguration<TransportDocument>
    {
        public void Configure(EntityTypeBuilder<TransportDocument> builder)
        {
            // The key defaults to NEWSEQUENTIALID on the server, so inserts need not supply it.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type)             .HasMaxLength(4 );
            // The reference length of 70 matches the reference columns of previous and supporting
            // documents.
            builder.Property(p => p.referenceNumber)  .HasMaxLength(70);
        }
    }
}

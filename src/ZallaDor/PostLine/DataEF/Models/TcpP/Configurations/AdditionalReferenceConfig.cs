/*
 * Maps AdditionalReference with a server-generated GUID key, a type of up to 4 characters and a
 * reference number of up to 70.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
    public class AdditionalReferenceConfig : IEntityTypeConfiguration<AdditionalReference>
    {
        public void Configure(EntityTypeBuilder<AdditionalReference> builder)
        {
            // The database fills UUID through NEWSEQUENTIALID() when an insert supplies none, so
            // code adding rows leaves it unset.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
        }
    }
}

/*
 * Maps GoodsReference by key only: NEWSEQUENTIALID() fills UUID on insert, and each other property
 * keeps whatever mapping conventions or attributes give it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
    public class GoodsReferenceConfig : IEntityTypeConfiguration<GoodsReference>
    {
        public void Configure(EntityTypeBuilder<GoodsReference> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
        }
    }
}

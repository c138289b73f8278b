/*
 * Maps GoodsReference for EF Core with only a key: a required UUID that SQL Server fills from
 * NEWSEQUENTIALID() when an insert does not set it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{

    public class GoodsReferenceConfig : IEntityTypeConfiguration<GoodsReference>
    {
        public void Configure(EntityTypeBuilder<GoodsReference> builder)
        {

            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);
        }
    }
}

/*
 * Sets the EF Core mapping for GoodsReference with only a key. UUID is filled by SQL Server's
 * NEWSEQUENTIALID() when an insert leaves it out. All other properties keep the EF Core
 * conventions.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class GoodsReferenceConfig : IEntityTypeConfiguration<GoodsReference>
    {
        public void Configure(EntityTypeBuilder<GoodsReference> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => new { p.UUID });
        }
    }
}

/*
 * Gives GoodsReference a required UUID primary key that SQL Server generates on insert with
 * NEWSEQUENTIALID(), and sets no other properties.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz.Configurations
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

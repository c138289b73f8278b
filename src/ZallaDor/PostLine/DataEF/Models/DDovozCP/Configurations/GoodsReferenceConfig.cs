/*
 * Maps GoodsReference for Entity Framework Core with only a GUID key, filled by SQL Server's
 * NEWSEQUENTIALID() on insert. Every other property follows EF conventions.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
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

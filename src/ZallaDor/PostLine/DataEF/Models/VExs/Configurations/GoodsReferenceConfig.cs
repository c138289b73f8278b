/*
 * Maps GoodsReference in EF Core with only a Guid key, which SQL Server fills with
 * NEWSEQUENTIALID() on insert, while other columns keep convention defaults.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VExs.Configurations
{
  public class GoodsReferenceConfig : IEntityTypeConfiguration<GoodsReference>
  {
    public void Configure(EntityTypeBuilder<GoodsReference> builder)
    {
      builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
      builder.HasKey(p => p.UUID);
    }
  }

}

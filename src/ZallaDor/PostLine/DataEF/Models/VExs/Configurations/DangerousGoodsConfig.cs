/*
 * Maps DangerousGoods in EF Core with a server-generated sequential Guid key and a UNNumber column
 * of at most four characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VExs.Configurations
{
  public class DangerousGoodsConfig : IEntityTypeConfiguration<DangerousGoods>
  {
    public void Configure(EntityTypeBuilder<DangerousGoods> builder)
    {
      builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
      builder.HasKey(p => p.UUID);
      // The database rejects longer values on save.
      builder.Property(p => p.UNNumber).HasMaxLength(4);
    }
  }

}

/*
 * Maps Seal in EF Core with a Guid key that SQL Server generates sequentially on insert and an
 * identifier column limited to 20 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VExs.Configurations
{
  public class SealConfig : IEntityTypeConfiguration<Seal>
  {
    public void Configure(EntityTypeBuilder<Seal> builder)
    {
      builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
      builder.HasKey(p => p.UUID);
      builder.Property(p => p.identifier).HasMaxLength(20);
    }
  }

}

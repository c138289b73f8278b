/*
 * Maps Packaging in EF Core with a server-generated sequential Guid key, a two-character
 * typeOfPackages column and shippingMarks of up to 512 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VExs.Configurations
{
  public class PackagingConfig : IEntityTypeConfiguration<Packaging>
  {
    public void Configure(EntityTypeBuilder<Packaging> builder)
    {
      builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
      builder.HasKey(p => p.UUID);
      builder.Property(p => p.typeOfPackages).HasMaxLength(2);
      // These limits become column sizes in the generated schema.
      builder.Property(p => p.shippingMarks).HasMaxLength(512);
    }
  }

}

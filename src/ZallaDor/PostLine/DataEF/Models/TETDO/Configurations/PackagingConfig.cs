/*
 * Maps the Packaging entity with a sequential GUID key generated by the database, a two-character
 * package type column, and shipping marks capped at 512 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TETDO.Configurations
{
   public class PackagingConfig : IEntityTypeConfiguration<Packaging>
   {
      public void Configure(EntityTypeBuilder<Packaging> builder)
      {
         builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
         builder.HasKey(p => p.UUID);
         builder.Property(p => p.typeOfPackages).HasMaxLength(2);
         builder.Property(p => p.shippingMarks).HasMaxLength(512);
      }
   }
}

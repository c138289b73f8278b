/*
 * Maps the Difference entity: a sequential GUID key generated by the database, plus length caps on
 * its four text columns, with type limited to 10 characters and the other three to 512.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TETDO.Configurations
{
   public class DifferenceConfig : IEntityTypeConfiguration<Difference>
   {
      public void Configure(EntityTypeBuilder<Difference> builder)
      {
         builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
         builder.HasKey(p => p.UUID);
         builder.Property(p => p.type).HasMaxLength(10);
         builder.Property(p => p.path).HasMaxLength(512);
         builder.Property(p => p.oldValue).HasMaxLength(512);
         builder.Property(p => p.newValue).HasMaxLength(512);
      }
   }
}

/*
 * Maps the Seal entity: its key is a sequential GUID generated by the database, and its identifier
 * column holds at most 20 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TETDO.Configurations
{
   public class SealConfig : IEntityTypeConfiguration<Seal>
   {
      public void Configure(EntityTypeBuilder<Seal> builder)
      {
         builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
         builder.HasKey(p => p.UUID);
         builder.Property(p => p.identifier).HasMaxLength(20);
      }
   }
}

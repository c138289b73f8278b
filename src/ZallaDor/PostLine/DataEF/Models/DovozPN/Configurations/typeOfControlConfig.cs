/*
 * EF Core mapping for typeOfControl. It sets a UUID primary key with a database sequential GUID
 * default, limits the type code to 3 characters and limits the free text to 512.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.Post.DataEF.Configurations;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
   public class typeOfControlConfig : IEntityTypeConfiguration<typeOfControl>
   {
      public void Configure(EntityTypeBuilder<typeOfControl> builder)
      {
         // Clíč seqGUID
         builder.Property(p => p.UUID)
             .HasDefaultValueSql("NEWSEQUENTIALID()")
             .IsRequired();

         builder.HasKey(p => p.UUID);


         builder.Property(p => p.type).HasMaxLength(3);//Vlastní klič je 3
         builder.Property(p => p.text).HasMaxLength(512);

      }
   }
}

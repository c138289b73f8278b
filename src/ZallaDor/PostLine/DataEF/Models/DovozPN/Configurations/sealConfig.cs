/*
 * EF Core mapping for seal. It sets a UUID primary key with a NEWSEQUENTIALID() default and stores
 * the seal identifier in a column of at most 20 characters.
 */
using Bogus;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.Post.DataEF.Configurations;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
   public class sealConfig : IEntityTypeConfiguration<seal>
   {
      public void Configure(EntityTypeBuilder<seal> builder)
      {
         // Clíč seqGUID
         builder.Property(p => p.UUID)
             .HasDefaultValueSql("NEWSEQUENTIALID()")
             .IsRequired();

         builder.HasKey(p => p.UUID);


         builder.Property(p => p.identifier).HasMaxLength(20);


      }
   }
}

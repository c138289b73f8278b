/*
 * EF Core mapping for receptacle. UUID is the primary key, with a database NEWSEQUENTIALID()
 * default. The receptacle identification number is limited to 35 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.Post.DataEF.Configurations;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
   public class receptacleConfig : IEntityTypeConfiguration<receptacle>
   {
      public void Configure(EntityTypeBuilder<receptacle> builder)
      {
         // Clíč seqGUID
         builder.Property(p => p.UUID)
             .HasDefaultValueSql("NEWSEQUENTIALID()")
             .IsRequired();

         builder.HasKey(p => p.UUID);


         builder.Property(p => p.receptacleIdentificationNumber).HasMaxLength(35);//Vlastní klič je 1


      }
   }
}

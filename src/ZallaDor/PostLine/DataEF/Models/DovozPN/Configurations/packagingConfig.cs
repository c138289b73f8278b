/*
 * EF Core mapping for packaging. UUID is the required primary key, with a sequential GUID
 * generated by the database. The package-type code column is capped at 2 characters.
 */
using Bogus;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.Post.DataEF.Configurations;
using static ZallaDor.PostLine.DataEF.Tools;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
   public class packagingConfig : IEntityTypeConfiguration<packaging>
   {
      public void Configure(EntityTypeBuilder<packaging> builder)
      {
         // Clíč seqGUID
         builder.Property(p => p.UUID)
             .HasDefaultValueSql("NEWSEQUENTIALID()")
             .IsRequired();

         builder.HasKey(p => p.UUID);


         builder.Property(p => p.typeOfPackages).HasMaxLength(2);//Vlastní klič je 2
         // Shipping marks are free text, stored in a column of at most 512 characters.
         builder.Property(p => p.shippingMarks).HasMaxLength(512);



      }
   }
}

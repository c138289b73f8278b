/*
 * EF Core configuration for houseConsignment, applied when the model is built. It makes UUID the
 * primary key and gives it a database default. It also caps the length of the transport-document
 * type and reference-number columns.
 */
using Bogus;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.Post.DataEF.Configurations;
using static ZallaDor.PostLine.DataEF.Tools;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
   public class houseConsignmentConfig : IEntityTypeConfiguration<houseConsignment>
   {
      public void Configure(EntityTypeBuilder<houseConsignment> builder)
      {
         // Clíč seqGUID
         builder.Property(p => p.UUID)
             .HasDefaultValueSql("NEWSEQUENTIALID()")
             .IsRequired();

         builder.HasKey(p => p.UUID);


         builder.Property(p => p.transportDocument_type).HasMaxLength(4);//Vlastní klič je 3 nesmysslný případ
         builder.Property(p => p.transportDocument_referenceNumber).HasMaxLength(70);//Vlastní klič je 2[35]


      }
   }
}

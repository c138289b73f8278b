/*
 * EF Core mapping for supportingDocuments. UUID is the primary key, filled by the database with a
 * sequential GUID. The reference number is capped at 70 characters and the type code at 4, the
 * same limits the other document mappings use.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.Post.DataEF.Configurations;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
   public class supportingDocumentsConfig : IEntityTypeConfiguration<supportingDocuments>
   {
      public void Configure(EntityTypeBuilder<supportingDocuments> builder)
      {
         // Clíč seqGUID
         builder.Property(p => p.UUID)
             .HasDefaultValueSql("NEWSEQUENTIALID()")
             .IsRequired();

         builder.HasKey(p => p.UUID);


         builder.Property(p => p.referenceNumber).HasMaxLength(70);//Vlastní klič je 2[35]
         builder.Property(p => p.type).HasMaxLength(4);//Vlastní klič je 3 nesmysslný případ

      }
   }
}

/*
 * EF Core mapping for requestedDocument. It sets a UUID primary key generated by the database as a
 * sequential GUID and limits the document-type code to 4 characters.
 */
using Bogus;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.Post.DataEF.Configurations;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
   public class requestedDocumentConfig : IEntityTypeConfiguration<requestedDocument>
   {
      public void Configure(EntityTypeBuilder<requestedDocument> builder)
      {
         // Clíč seqGUID
         builder.Property(p => p.UUID)
             .HasDefaultValueSql("NEWSEQUENTIALID()")
             .IsRequired();

         builder.HasKey(p => p.UUID);


         builder.Property(p => p.documentType).HasMaxLength(4);//Vlastní klič je 3 nesmysslný případ
         // The description is free text up to 512 characters.
         builder.Property(p => p.description).HasMaxLength(512);

      }
   }
}

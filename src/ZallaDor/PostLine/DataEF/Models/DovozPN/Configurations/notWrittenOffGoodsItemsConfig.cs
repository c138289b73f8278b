/*
 * EF Core mapping for notWrittenOffGoodsItems. It sets a UUID primary key filled by
 * NEWSEQUENTIALID() and limits the transport-document number and type columns to 70 and 4
 * characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.Post.DataEF.Configurations;
using static ZallaDor.PostLine.DataEF.Tools;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
   public class notWrittenOffGoodsItemsConfig : IEntityTypeConfiguration<notWrittenOffGoodsItems>
   {
      public void Configure(EntityTypeBuilder<notWrittenOffGoodsItems> builder)
      {
         // Clíč seqGUID
         builder.Property(p => p.UUID)
             .HasDefaultValueSql("NEWSEQUENTIALID()")
             .IsRequired();

         builder.HasKey(p => p.UUID);



         // Strings longer than the limit are not cut by EF Core and fail when saved to SQL Server.
         builder.Property(p => p.transportDocumentNumber).HasMaxLength(70);//Vlastní klič je 2[35]
         builder.Property(p => p.transportDocumentType).HasMaxLength(4);//Vlastní klič je 3 nesmysslný případ

      }
   }
}

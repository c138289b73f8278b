/*
 * EF Core mapping for transportEquipment. It sets a UUID primary key with a sequential GUID
 * default and caps the length of the two container string columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.Post.DataEF.Configurations;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
   public class transportEquipmentConfig : IEntityTypeConfiguration<transportEquipment>
   {
      public void Configure(EntityTypeBuilder<transportEquipment> builder)
      {
         // Clíč seqGUID
         builder.Property(p => p.UUID)
             .HasDefaultValueSql("NEWSEQUENTIALID()")
             .IsRequired();

         builder.HasKey(p => p.UUID);


         // The container identification number allows up to 17 characters and the packed-status
         // code up to 3.
         builder.Property(p => p.containerIdentificationNumber).HasMaxLength(17);
         builder.Property(p => p.containerPackedStatus).HasMaxLength(3);
      }
   }
}

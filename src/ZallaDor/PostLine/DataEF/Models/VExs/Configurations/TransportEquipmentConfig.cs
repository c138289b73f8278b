/*
 * Maps TransportEquipment in EF Core with a sequential server-generated Guid key and a
 * containerIdentificationNumber column of at most 17 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VExs.Configurations
{
  public class TransportEquipmentConfig : IEntityTypeConfiguration<TransportEquipment>
  {
    public void Configure(EntityTypeBuilder<TransportEquipment> builder)
    {
      builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
      builder.HasKey(p => p.UUID);
      // Longer values fail when saved.
      builder.Property(p => p.containerIdentificationNumber).HasMaxLength(17);
    }
  }

}

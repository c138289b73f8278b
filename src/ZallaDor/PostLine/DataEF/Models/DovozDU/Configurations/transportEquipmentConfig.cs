/*
 * Maps transportEquipment with a sequential GUID key from the SQL Server default, and limits the
 * packed status to 3 characters and the container identification number to 17.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU.Configurations;

public class transportEquipmentConfig : IEntityTypeConfiguration<transportEquipment>
{
    public void Configure(EntityTypeBuilder<transportEquipment> builder)
    {
        builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
        builder.HasKey(p => p.UUID);

        builder.Property(p => p.containerPackedStatus).HasMaxLength(3);
        builder.Property(p => p.containerIdentificationNumber).HasMaxLength(17);
    }
}

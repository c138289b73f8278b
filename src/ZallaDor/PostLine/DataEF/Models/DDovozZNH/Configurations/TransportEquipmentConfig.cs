/*
 * Maps TransportEquipment with a sequential GUID key generated by the database and a 17-character
 * limit on the container identification number.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    public class TransportEquipmentConfig : IEntityTypeConfiguration<TransportEquipment>
    {
        public void Configure(EntityTypeBuilder<TransportEquipment> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            // Container numbers longer than 17 characters do not fit this column.
            builder.Property(p => p.containerIdentificationNumber).HasMaxLength(17);
        }
    }
}

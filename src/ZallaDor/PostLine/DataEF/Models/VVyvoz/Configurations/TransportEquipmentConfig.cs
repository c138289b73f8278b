using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz.Configurations
{
    public class TransportEquipmentConfig : IEntityTypeConfiguration<TransportEquipment>
    {
        public void Configure(EntityTypeBuilder<TransportEquipment> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            // The limit sets the column size; EF Core does not itself check string length before
            // saving.
            builder.Property(p => p.containerIdentificationNumber)    .HasMaxLength(17 );
        }
    }
}

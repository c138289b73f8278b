/*
 * Fluent EF Core mapping for TransportEquipment that gives it a SQL Server sequential-Guid key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TETDU.Configurations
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

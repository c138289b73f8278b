/*
 * Configures the transport-equipment table for EF Core. UUID is the primary key, filled on insert
 * by SQL Server's NEWSEQUENTIALID() default, and container identification numbers are capped at 17
 * characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations
{
    public class TransportEquipmentConfig : IEntityTypeConfiguration<TransportEquipment>
	{
		public void Configure(EntityTypeBuilder<TransportEquipment> builder)
		{
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.containerIdentificationNumber).HasMaxLength(17);
        }
	}
}

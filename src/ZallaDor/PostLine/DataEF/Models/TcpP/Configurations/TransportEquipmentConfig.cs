/*
 * Maps TransportEquipment for EF Core with a UUID key that has a database default, and caps
 * containerIdentificationNumber at 17 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
	public class TransportEquipmentConfig : IEntityTypeConfiguration<TransportEquipment>
	{
		public void Configure(EntityTypeBuilder<TransportEquipment> builder)
		{
			// The SQL Server NEWSEQUENTIALID() default yields ordered GUIDs.
			builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
			builder.HasKey(p => p.UUID);
			builder.Property(p => p.containerIdentificationNumber).HasMaxLength(17);
		}
	}
}

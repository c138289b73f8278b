/*
 * Configures the EF Core mapping for control types. UUID is the required primary key and defaults
 * to SQL Server's NEWSEQUENTIALID(); type is limited to 3 characters and text to 512.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations
{
    public class TypeOfControlsConfig : IEntityTypeConfiguration<TypeOfControls>
	{
		public void Configure(EntityTypeBuilder<TypeOfControls> builder)
		{
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type).HasMaxLength(3);
            builder.Property(p => p.text).HasMaxLength(512);
        }
	}
}

/*
 * Maps TypeOfControls for EF Core: UUID is the key with a database default, type is limited to 3
 * characters and text to 512.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
	public class TypeOfControlsConfig : IEntityTypeConfiguration<TypeOfControls>
	{
		public void Configure(EntityTypeBuilder<TypeOfControls> builder)
		{
			// NEWSEQUENTIALID() exists only on SQL Server.
			builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
			builder.HasKey(p => p.UUID);
			builder.Property(p => p.type).HasMaxLength(3);
			builder.Property(p => p.text).HasMaxLength(512);
		}
	}
}

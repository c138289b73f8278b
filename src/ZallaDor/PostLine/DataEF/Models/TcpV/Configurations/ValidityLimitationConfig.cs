/*
 * Configures the EF Core mapping for validity limitations. The UUID primary key defaults to
 * NEWSEQUENTIALID() on SQL Server, and the guaranteeNotValidIn column is limited to two
 * characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations
{
    public class ValidityLimitationConfig : IEntityTypeConfiguration<ValidityLimitation>
	{
		public void Configure(EntityTypeBuilder<ValidityLimitation> builder)
		{
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.guaranteeNotValidIn).HasMaxLength(2);
        }
	}
}

/*
 * Configures how Entity Framework Core maps Guarantee: a UUID primary key that the database
 * generates and a guaranteeType column limited to one character.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.PostLine.DataEF.Extensions;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
	public class GuaranteeConfig : IEntityTypeConfiguration<Guarantee>
	{
		public void Configure(EntityTypeBuilder<Guarantee> builder)
		{
			// The database fills the key on insert using SQL Server's NEWSEQUENTIALID().
			builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
			builder.HasKey(p => p.UUID);
			builder.Property(p => p.guaranteeType).HasMaxLength(1);
		}
	}
}

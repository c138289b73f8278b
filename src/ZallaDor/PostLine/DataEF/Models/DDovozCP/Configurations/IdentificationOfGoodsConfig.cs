/*
 * Configures how Entity Framework Core maps IdentificationOfGoods: a UUID primary key that the
 * database generates and a description column limited to 2560 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.PostLine.DataEF.Extensions;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
	public class IdentificationOfGoodsConfig : IEntityTypeConfiguration<IdentificationOfGoods>
	{
		public void Configure(EntityTypeBuilder<IdentificationOfGoods> builder)
		{
			// The database supplies the key on insert through NEWSEQUENTIALID().
			builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
			builder.HasKey(p => p.UUID);
			builder.Property(p => p.description).HasMaxLength(2560);
		}
	}
}

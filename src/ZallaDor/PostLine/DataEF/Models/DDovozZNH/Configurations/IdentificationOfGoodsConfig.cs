/*
 * Maps IdentificationOfGoods for EF Core with a required UUID key defaulted by SQL Server's
 * NEWSEQUENTIALID() and a description of up to 2560 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{

    public class IdentificationOfGoodsConfig : IEntityTypeConfiguration<IdentificationOfGoods>
    {
        public void Configure(EntityTypeBuilder<IdentificationOfGoods> builder)
        {

            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.description).HasMaxLength(2560);
        }
    }
}

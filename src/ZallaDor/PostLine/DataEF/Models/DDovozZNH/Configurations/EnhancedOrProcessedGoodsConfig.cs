/*
 * Maps EnhancedOrProcessedGoods for EF Core with a database-generated sequential UUID key, a
 * 6-character subheading code with a separate 2-character nomenclature code, and 2560-character
 * text columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{

    public class EnhancedOrProcessedGoodsConfig : IEntityTypeConfiguration<EnhancedOrProcessedGoods>
    {
        public void Configure(EntityTypeBuilder<EnhancedOrProcessedGoods> builder)
        {

            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.harmonizedSystemSubheadingCode).HasMaxLength(6);
            builder.Property(p => p.combinedNomenclatureCode).HasMaxLength(2);
            builder.Property(p => p.descriptionOfGoods).HasMaxLength(2560);
            // rateOfYield is configured as length-capped text, not as a decimal column.
            builder.Property(p => p.rateOfYield).HasMaxLength(2560);
        }
    }
}

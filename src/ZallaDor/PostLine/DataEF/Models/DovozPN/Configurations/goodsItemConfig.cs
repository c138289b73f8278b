/*
 * Maps goodsItem for EF Core with the same database-generated sequential GUID key as the other
 * entities. It limits the lengths of the decision and commodity columns and stores gross mass as
 * decimal(28, 8).
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
    public class goodsItemConfig : IEntityTypeConfiguration<goodsItem>
    {
        public void Configure(EntityTypeBuilder<goodsItem> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.typeOfDecision).HasMaxLength(1);
            builder.Property(p => p.decisionReason).HasMaxLength(350);
            builder.Property(p => p.commodity_descriptionOfGoods).HasMaxLength(512);
            builder.Property(p => p.commodity_cusCode).HasMaxLength(9);
            // The harmonized system subheading code allows six characters and the combined
            // nomenclature code two. They are kept in separate columns rather than one joined
            // code.
            builder.Property(p => p.commodity_commodityCode_harmonizedSystemSubHeadingCode).HasMaxLength(6);
            builder.Property(p => p.commodity_commodityCode_combinedNomenclatureCode).HasMaxLength(2);
            builder.Property(p => p.weight_grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);

        }
    }


}

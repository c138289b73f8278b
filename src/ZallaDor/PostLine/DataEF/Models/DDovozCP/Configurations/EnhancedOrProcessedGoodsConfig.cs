/*
 * Maps EnhancedOrProcessedGoods for Entity Framework Core with a GUID key generated by SQL Server
 * and length caps on its four text-like columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class EnhancedOrProcessedGoodsConfig : IEntityTypeConfiguration<EnhancedOrProcessedGoods>
    {
        public void Configure(EntityTypeBuilder<EnhancedOrProcessedGoods> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.harmonizedSystemSubheadingCode).HasMaxLength(6);
            builder.Property(p => p.combinedNomenclatureCode).HasMaxLength(2);
            // The description and rateOfYield share the 2560-character cap that the other
            // configurations here use for their longest free-text columns.
            builder.Property(p => p.descriptionOfGoods).HasMaxLength(2560);
            builder.Property(p => p.rateOfYield).HasMaxLength(2560);
        }
    }
}

/*
 * Maps ConsignmentItem, whose consignee address and commodity details are flattened into prefixed
 * columns on one row. Besides the generated GUID key, it caps each text column and fixes both mass
 * columns at decimal(28, 8). Country fields take at most 2 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
    public class ConsignmentItemConfig : IEntityTypeConfiguration<ConsignmentItem>
    {
        public void Configure(EntityTypeBuilder<ConsignmentItem> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            // Only registers the property; no length or type is set here, so EF Core conventions
            // choose its column.
            builder.Property(p => p.Metadata_NaslednaEvidence);
            builder.Property(p => p.Consignee_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Consignee_name).HasMaxLength(70);
            builder.Property(p => p.Consignee_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Consignee_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Consignee_Address_city).HasMaxLength(35);
            builder.Property(p => p.Consignee_Address_country).HasMaxLength(2);
            builder.Property(p => p.Commodity_descriptionOfGoods).HasMaxLength(512);
            builder.Property(p => p.Commodity_cusCode).HasMaxLength(9);
            builder.Property(p => p.Commodity_CommodityCode_harmonizedSystemSubHeadingCode).HasMaxLength(6);
            builder.Property(p => p.Commodity_CommodityCode_combinedNomenclatureCode).HasMaxLength(2);
            // decimal(28, 8) keeps up to 20 digits before the point and 8 after, so 1234.5 is
            // stored as 1234.50000000; values also pass through
            // EFConverters.DecimalPrecisionConverter on the way in and out.
            builder.Property(p => p.Commodity_GoodsMeasure_grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);                           
            // Net mass uses the same column type and converter as gross mass, so the two are held
            // at equal precision.
            builder.Property(p => p.Commodity_GoodsMeasure_netMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);                           
            builder.Property(p => p.declarationType).HasMaxLength(5);
            builder.Property(p => p.countryOfDestination).HasMaxLength(2);
            builder.Property(p => p.referenceNumberUCR).HasMaxLength(35);
            builder.Property(p => p.previousRegime).HasMaxLength(2);
        }
    }
}

/*
 * Maps GoodsItem to its table in EF Core. Properties with prefixes such as Commodity_, Procedure_,
 * Consignor_ and Consignee_ are configured directly on this entity, so each one is a plain column
 * of the same row. The mapping sets a sequential GUID key that the database generates and caps the
 * length of the text columns. Each mass, quantity and value gets the shared decimal(28, 8) column
 * type and the common EFConverters.DecimalPrecisionConverter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class GoodsItemConfig : IEntityTypeConfiguration<GoodsItem>
    {
        public void Configure(EntityTypeBuilder<GoodsItem> builder)
        {
            // NEWSEQUENTIALID() can only run as a column default, so the database supplies UUID
            // only when the insert leaves it out. That single column is the whole key.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => new { p.UUID });
            builder.Property(p => p.referenceNumberUCR).HasMaxLength(35);
            // The decimal(28, 8) type leaves room for 20 digits before the point and 8 after, so a
            // mass of 12.5 is stored as 12.50000000. HasConversion routes the value through
            // EFConverters.DecimalPrecisionConverter on its way to and from the database.
            builder.Property(p => p.Commodity_GoodsMeasure_grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Commodity_GoodsMeasure_netMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Commodity_GoodsMeasure_supplementaryUnits).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            // The special write-off unit is capped at 3 characters. Its quantity and
            // leftToWriteOff use the same decimal type and converter as the masses.
            builder.Property(p => p.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier).HasMaxLength(3);
            builder.Property(p => p.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_quantity).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_leftToWriteOff).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Commodity_descriptionOfGoods).HasMaxLength(512);
            builder.Property(p => p.Commodity_cusCode).HasMaxLength(9);
            builder.Property(p => p.Commodity_CommodityCode_harmonizedSystemSubHeadingCode).HasMaxLength(6);
            builder.Property(p => p.Commodity_CommodityCode_combinedNomenclatureCode).HasMaxLength(2);
            builder.Property(p => p.statisticalValue).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.countryOfExport).HasMaxLength(2);
            builder.Property(p => p.countryOfDestination).HasMaxLength(2);
            builder.Property(p => p.Procedure_requestedProcedure).HasMaxLength(2);
            builder.Property(p => p.Procedure_previousProcedure).HasMaxLength(2);
            // The Consignor and Consignee columns share the same caps in the same order: 17 for
            // identification, 70 for name and street, 17 for postcode, 35 for city and 2 for
            // country.
            builder.Property(p => p.Consignor_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Consignor_name).HasMaxLength(70);
            builder.Property(p => p.Consignor_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Consignor_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Consignor_Address_city).HasMaxLength(35);
            builder.Property(p => p.Consignor_Address_country).HasMaxLength(2);
            builder.Property(p => p.Consignee_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Consignee_name).HasMaxLength(70);
            builder.Property(p => p.Consignee_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Consignee_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Consignee_Address_city).HasMaxLength(35);
            builder.Property(p => p.Consignee_Address_country).HasMaxLength(2);
            builder.Property(p => p.TransportCharges_methodOfPayment).HasMaxLength(1);
        }
    }
}

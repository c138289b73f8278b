/*
 * Maps the consignment item, the widest entity here, whose nested parties, charges and commodity
 * data are stored as flattened prefixed columns on one row. Text columns get fixed caps, while the
 * customs value and the three measure quantities share one decimal(28, 8) shape routed through
 * EFConverters.DecimalPrecisionConverter. The key follows the same server-side sequential GUID
 * pattern as the other configurations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class ConsignmentItemConfig : IEntityTypeConfiguration<ConsignmentItem> {

        public void Configure(EntityTypeBuilder<ConsignmentItem> builder) {
            builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
            builder.HasKey(p => p.UUID);
            // decimal(28, 8) allows 20 digits before the point and 8 after it, so a ninth decimal
            // place cannot be kept; values go through EFConverters.DecimalPrecisionConverter on
            // the way in and out.
            builder.Property(p => p.Metadata_CelniHodnota).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);

            // Consignee fields are columns on the item row, not a separate table, so their lengths
            // must match the HouseConsignment consignee columns if the two are copied between.
            builder.Property(p => p.Consignee_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Consignee_name).HasMaxLength(70);
            builder.Property(p => p.Consignee_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Consignee_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Consignee_Address_city).HasMaxLength(35);
            builder.Property(p => p.Consignee_Address_country).HasMaxLength(2);
            builder.Property(p => p.TransportCharges_methodOfPayment).HasMaxLength(1);
            builder.Property(p => p.declarationType).HasMaxLength(5);
            builder.Property(p => p.countryOfDispatch).HasMaxLength(2);
            builder.Property(p => p.countryOfDestination).HasMaxLength(2);
            builder.Property(p => p.referenceNumberUCR).HasMaxLength(35);
            builder.Property(p => p.wasteReferenceNumber).HasMaxLength(8);
            builder.Property(p => p.wasteType).HasMaxLength(3);
            builder.Property(p => p.wasteRecoveryMethod).HasMaxLength(3);
            builder.Property(p => p.previousRegime).HasMaxLength(2);
            builder.Property(p => p.Commodity_descriptionOfGoods).HasMaxLength(512);
            builder.Property(p => p.Commodity_cusCode).HasMaxLength(9);
            // Together, the 6-character subheading code and the 2-character combined nomenclature
            // code cover the item's goods classification in two separate columns.
            builder.Property(p => p.Commodity_CommodityCode_harmonizedSystemSubHeadingCode).HasMaxLength(6);
            builder.Property(p => p.Commodity_CommodityCode_combinedNomenclatureCode).HasMaxLength(2);
            // Gross mass, net mass and supplementary units reuse the same precision and converter
            // as the customs value above.
            builder.Property(p => p.Commodity_GoodsMeasure_grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Commodity_GoodsMeasure_netMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Commodity_GoodsMeasure_supplementaryUnits).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);

        }
    }   
}

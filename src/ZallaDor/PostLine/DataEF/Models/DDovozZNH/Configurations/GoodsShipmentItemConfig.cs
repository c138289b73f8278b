/*
 * Maps the flat GoodsShipmentItem entity for EF Core, whose property names use underscore-joined
 * prefixes such as Exporter_Address_ or Commodity_GoodsMeasure_ to group related fields. Configure
 * first sets a required UUID key that SQL Server defaults from NEWSEQUENTIALID(). It then gives
 * each listed amount or quantity the same decimal(28, 8) column type and the shared
 * EFConverters.DecimalPrecisionConverter value conversion, and gives each listed text property a
 * maximum length.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{

    public class GoodsShipmentItemConfig : IEntityTypeConfiguration<GoodsShipmentItem>
    {
        public void Configure(EntityTypeBuilder<GoodsShipmentItem> builder)
        {
            
            // With HasDefaultValueSql, EF Core treats the key as generated on add. An insert that
            // does not set UUID omits the column, and EF reads back the value that SQL Server
            // produced. Sequential values add to the end of an index on the key instead of landing
            // at random positions in it.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);

            // decimal(28, 8) holds 28 digits, 8 after the point, so magnitudes stay below 10^20. A
            // value with more than 8 decimals, such as 1.123456789, cannot be stored exactly. The
            // same converter sits between the property and the column for every amount configured
            // here.
            builder.Property(p => p.Metadata_IntrinsicValueExchangeRate).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Metadata_IntrinsicValueCZK).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Metadata_CostToTheDestinationRate).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Metadata_CostToTheDestinationCZK).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Metadata_AdditionalCosts).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Metadata_VatBase).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Metadata_Vat).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            // EF Core does not check these length limits itself, so a longer string fails at the
            // database on save.
            builder.Property(p => p.Procedure_requestedProcedure).HasMaxLength(2);
            builder.Property(p => p.Procedure_previousProcedure).HasMaxLength(2);
            // Exporter, Buyer and Seller share limits: 17 for identification number and postcode,
            // 70 for name and street, 35 for city and 2 for country.
            builder.Property(p => p.Exporter_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Exporter_name).HasMaxLength(70);
            builder.Property(p => p.Exporter_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Exporter_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Exporter_Address_city).HasMaxLength(35);
            builder.Property(p => p.Exporter_Address_country).HasMaxLength(2);
            // This is capped at 1024, below the 2560 used for descriptions in the other
            // configurations.
            builder.Property(p => p.Commodity_descriptionOfGoods).HasMaxLength(1024);
            // The commodity code is split over four columns: 6 characters for the subheading, 2
            // for combined nomenclature, 2 for taricCode and 4 for the VAT-rate additional code.
            builder.Property(p => p.Commodity_CommodityCode_harmonizedSystemSubheadingCode).HasMaxLength(6);
            builder.Property(p => p.Commodity_CommodityCode_VATRateAdditionalCode).HasMaxLength(4);
            builder.Property(p => p.Commodity_CommodityCode_combinedNomenclatureCode).HasMaxLength(2);
            builder.Property(p => p.Commodity_CommodityCode_taricCode).HasMaxLength(2);
            // Masses and supplementary units use the decimal mapping too, so quantities keep up to
            // 8 decimal places.
            builder.Property(p => p.Commodity_GoodsMeasure_grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Commodity_GoodsMeasure_netMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Commodity_GoodsMeasure_supplementaryUnits).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            // Unit fields are short codes: 4 characters for supplementaryMU, 3 for the warehouse
            // and quota units, and 1 for the quota qualifier.
            builder.Property(p => p.Commodity_GoodsMeasure_supplementaryMU).HasMaxLength(4);
            builder.Property(p => p.Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit).HasMaxLength(3);
            builder.Property(p => p.Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Commodity_CUSCode).HasMaxLength(9);
            builder.Property(p => p.Commodity_quotaOrderNumber).HasMaxLength(6);
            builder.Property(p => p.Commodity_AdditionalQuotaMU_measurementUnit).HasMaxLength(3);
            builder.Property(p => p.Commodity_AdditionalQuotaMU_quantity).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Commodity_AdditionalQuotaMU_measurementUnitQualifier).HasMaxLength(1);
            builder.Property(p => p.Commodity_InvoiceLine_itemAmountInvoiced).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Commodity_CalculationOfTaxes_preference).HasMaxLength(3);
            builder.Property(p => p.Commodity_CalculationOfTaxes_totalDutiesAndTaxesAmount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            // Each currency column here, and for transport costs, postal value and postal charges,
            // is limited to 3 characters and paired with a decimal(28, 8) amount.
            builder.Property(p => p.IntrinsicValue_currency).HasMaxLength(3);
            builder.Property(p => p.IntrinsicValue_amount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.TransportAndInsuranceCostToTheDestination_currency).HasMaxLength(3);
            builder.Property(p => p.TransportAndInsuranceCostToTheDestination_amount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.statisticalValue).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.referenceNumberUCR).HasMaxLength(35);
            builder.Property(p => p.postalValueCurrency).HasMaxLength(3);
            builder.Property(p => p.postalValueAmount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Buyer_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Buyer_name).HasMaxLength(70);
            builder.Property(p => p.Buyer_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Buyer_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Buyer_Address_city).HasMaxLength(35);
            builder.Property(p => p.Buyer_Address_country).HasMaxLength(2);
            builder.Property(p => p.Seller_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Seller_name).HasMaxLength(70);
            builder.Property(p => p.Seller_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Seller_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Seller_Address_city).HasMaxLength(35);
            builder.Property(p => p.Seller_Address_country).HasMaxLength(2);
            // Preferential origin allows 4 characters, while the other country columns allow 2.
            builder.Property(p => p.Origin_countryOfOrigin).HasMaxLength(2);
            builder.Property(p => p.Origin_countryOfPreferentialOrigin).HasMaxLength(4);
            builder.Property(p => p.CountryOfDispatch_countryOfDispatch).HasMaxLength(2);
            builder.Property(p => p.Destination_countryOfDestination).HasMaxLength(2);
            // The 2-character limit on ccQualifier below matches the limit in DutiesAndTaxesConfig
            // and NationalAdditionalCodeConfig.
            builder.Property(p => p.Destination_regionOfDestination).HasMaxLength(35);
            builder.Property(p => p.Destination_ccQualifier).HasMaxLength(2);
            builder.Property(p => p.CustomsValuation_valuationMethod).HasMaxLength(1);
            builder.Property(p => p.CustomsValuation_postalChargesCurrency).HasMaxLength(3);
            builder.Property(p => p.CustomsValuation_postalChargesAmount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.ValuationAdjustment_valuationIndicators).HasMaxLength(4);
        }
    }
}

/*
 * Maps GoodsShipment for Entity Framework Core. Nested parts such as buyer, seller, exporter,
 * delivery terms, destination, warehouse and consignment are flattened into prefixed columns of
 * this one entity. SQL Server generates the GUID key on insert, three amounts use a fixed decimal
 * column with a converter, and each text column gets a length cap that the database enforces on
 * save.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class GoodsShipmentConfig : IEntityTypeConfiguration<GoodsShipment>
    {
        public void Configure(EntityTypeBuilder<GoodsShipment> builder)
        {
            // NEWSEQUENTIALID() yields increasing GUIDs on one server, so new rows append at the
            // end of the key index instead of scattering through it.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);
            // Monetary and mass values use decimal(28, 8): up to 20 digits before the point and 8
            // after. Each also passes through EFConverters.DecimalPrecisionConverter.
            builder.Property(p => p.totalAmountInvoiced).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.invoiceCurrency).HasMaxLength(3);
            // exchangeRate shares that scale, so a rate such as 1.95583 fits with three decimal
            // places to spare.
            builder.Property(p => p.exchangeRate).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            // Buyer, Seller and Exporter use identical widths. Identification number and postcode
            // take 17, name and street take 70, city takes 35 and country takes 2. The
            // location-of-goods address columns below use the same widths.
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
            builder.Property(p => p.Exporter_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Exporter_name).HasMaxLength(70);
            builder.Property(p => p.Exporter_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Exporter_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Exporter_Address_city).HasMaxLength(35);
            builder.Property(p => p.Exporter_Address_country).HasMaxLength(2);
            // Delivery terms hold a three-character code, a 17-character location code, a
            // 35-character location and free text up to 512.
            builder.Property(p => p.DeliveryTerms_incotermCode).HasMaxLength(3);
            builder.Property(p => p.DeliveryTerms_UNLOCODE).HasMaxLength(17);
            builder.Property(p => p.DeliveryTerms_location).HasMaxLength(35);
            builder.Property(p => p.DeliveryTerms_country).HasMaxLength(2);
            builder.Property(p => p.DeliveryTerms_text).HasMaxLength(512);
            // Every column from here on whose name ends in country is two characters wide.
            builder.Property(p => p.CountryOfDispatch_countryOfDispatch).HasMaxLength(2);
            builder.Property(p => p.Destination_countryOfDestination).HasMaxLength(2);
            builder.Property(p => p.Destination_regionOfDestination).HasMaxLength(35);
            builder.Property(p => p.Destination_ccQualifier).HasMaxLength(2);
            // Warehouse_type, like the location type and qualifier below, holds a single
            // character.
            builder.Property(p => p.Warehouse_type).HasMaxLength(1);
            builder.Property(p => p.Warehouse_identifier).HasMaxLength(35);
            builder.Property(p => p.Consignment_grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Consignment_referenceNumberUCR).HasMaxLength(35);
            // The location-of-goods columns span several sub-parts, each flattened with its own
            // prefix: customs office, GNSS, economic operator, address and postcode address.
            builder.Property(p => p.Consignment_LocationOfGoods_typeOfLocation).HasMaxLength(1);
            builder.Property(p => p.Consignment_LocationOfGoods_qualifierOfIdentification).HasMaxLength(1);
            builder.Property(p => p.Consignment_LocationOfGoods_authorisationNumber).HasMaxLength(35);
            builder.Property(p => p.Consignment_LocationOfGoods_additionalIdentifier).HasMaxLength(8);
            builder.Property(p => p.Consignment_LocationOfGoods_UNLOCODE).HasMaxLength(17);
            builder.Property(p => p.Consignment_LocationOfGoods_CustomsOffice_referenceNumber).HasMaxLength(8);
            // Latitude and longitude are each capped at 17 characters, which fits a value such as
            // -123.4567890123 with its sign and point.
            builder.Property(p => p.Consignment_LocationOfGoods_GNSS_latitude).HasMaxLength(17);
            builder.Property(p => p.Consignment_LocationOfGoods_GNSS_longitude).HasMaxLength(17);
            builder.Property(p => p.Consignment_LocationOfGoods_EconomicOperator_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Consignment_LocationOfGoods_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Consignment_LocationOfGoods_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Consignment_LocationOfGoods_Address_city).HasMaxLength(35);
            builder.Property(p => p.Consignment_LocationOfGoods_Address_country).HasMaxLength(2);
            // The postcode address allows a house number of up to 35 characters, wider than its
            // 17-character postcode.
            builder.Property(p => p.Consignment_LocationOfGoods_PostcodeAddress_houseNumber).HasMaxLength(35);
            builder.Property(p => p.Consignment_LocationOfGoods_PostcodeAddress_postcode).HasMaxLength(17);
            builder.Property(p => p.Consignment_LocationOfGoods_PostcodeAddress_country).HasMaxLength(2);
            // The nationality of the active border transport means is also two characters wide.
            builder.Property(p => p.Consignment_ActiveBorderTransportMeans_nationality).HasMaxLength(2);
        }
    }
}

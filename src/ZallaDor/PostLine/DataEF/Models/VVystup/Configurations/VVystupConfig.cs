/*
 * Gives the EF Core mapping for the VVystup entity when the model is built. The key is a GUID
 * filled by SQL Server, and a separate identity column ID is also kept unique. Several lookup
 * columns get non-unique indexes, and one metadata flag defaults to true. Most of the file caps
 * string widths, so that columns for names, phones, addresses, codes and references get fixed
 * sizes. Money, mass and rate values become decimal(28, 8) columns that go through a shared
 * converter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class VVystupConfig : IEntityTypeConfiguration<VVystup>
    {
        /// <summary>
        /// The order of calls does not matter. Each builder call adds to the model independently,
        /// and EF Core resolves the result once the model is built.
        /// </summary>
        public void Configure(EntityTypeBuilder<VVystup> builder)
        {
            // SQL Server's NEWSEQUENTIALID() fills the key on insert when the property is left
            // unset. This gives rising GUIDs, so new rows go at the end of the index rather than
            // in random places. IsRequired makes the column NOT NULL.
            builder.Property(p => p.UUID)
                .HasDefaultValueSql("NEWSEQUENTIALID()")
                .IsRequired();

            // The primary key is the GUID, not ID. Foreign keys pointing at VVystup therefore
            // refer to UUID.
            builder.HasKey(p => p.UUID);

            // Identity seed 10000000, step 1. The first row gets 10000000 and the second 10000001,
            // so every value has at least eight digits. The database assigns it, and EF Core reads
            // it back after insert.
            builder.Property(p => p.ID)
                .UseIdentityColumn(10000000, 1);

            // The unique index stops two rows from sharing an ID, even though ID is not the key.
            // Lookups by ID also use it.
            builder.HasIndex(p => p.ID)
                .IsUnique();

            // Non-unique indexes on the columns used for filtering and sorting. Duplicates are
            // allowed, so several rows may share one MRN or one Metadata_Stav value.
            builder.HasIndex(p => p.ExportOperation_MRN);
            builder.HasIndex(p => p.Metadata_Stav);
            builder.HasIndex(p => p.Metadata_VlastnikId);
            builder.HasIndex(p => p.Metadata_Vytvoreno);
            builder.HasIndex(p => p.Metadata_NaposledyUpraveno);

            // When this property still holds its CLR default on insert, EF Core leaves it out of
            // the INSERT and the database writes true. Code that reads the value back after saving
            // sees the stored value.
            builder.Property(p => p.Metadata_Aktivni)
                .HasDefaultValue(true);

            // These calls set no facets. They only state that the properties are mapped, so types
            // and widths follow EF Core and provider conventions.
            builder.Property(p => p.Metadata_CisloJednacihoPovoleni);
            builder.Property(p => p.Metadata_CUInfo);
            builder.Property(p => p.Metadata_DeklarantGuidScenare);
            builder.Property(p => p.Metadata_GuidScenareNazev);
            builder.Property(p => p.Metadata_IdSubjektu);
            builder.Property(p => p.Metadata_Info);
            builder.Property(p => p.Metadata_Info2);
            builder.Property(p => p.Metadata_Info3);
            builder.Property(p => p.Metadata_Info4);
            builder.Property(p => p.Metadata_Info5);
            builder.Property(p => p.Metadata_Info6);
            builder.Property(p => p.Metadata_Info7);
            builder.Property(p => p.Metadata_Info8);
            builder.Property(p => p.Metadata_Info9);
            builder.Property(p => p.Metadata_KodoveCislo);
            builder.Property(p => p.Metadata_Nazev);
            builder.Property(p => p.Metadata_Poznamka);

            // HasMaxLength sets the column width. EF Core does not check lengths before saving, so
            // a longer value fails at the database, not in code. Here Metadata_Status gets a
            // one-character column.
            builder.Property(p => p.Metadata_Status)
                .HasMaxLength(1);

            builder.Property(p => p.Metadata_VlastnikPracoviste);
            // Declarant fields: the identification number is capped at 17 characters, the contact
            // name at 70 and the phone at 35. The same widths come back for every party below.
            builder.Property(p => p.Declarant_identificationNumber)
                .HasMaxLength(17);

            builder.Property(p => p.Declarant_ContactPerson_name)
                .HasMaxLength(70);

            builder.Property(p => p.Declarant_ContactPerson_phoneNumber)
                .HasMaxLength(35);

            // No length here, so this email column keeps its convention width. This differs from
            // the 256 used for the carrier emails further down.
            builder.Property(p => p.Declarant_ContactPerson_eMailAddress);

            builder.Property(p => p.Representative_identificationNumber)
                .HasMaxLength(17);

            builder.Property(p => p.Representative_ContactPerson_name)
                .HasMaxLength(70);

            builder.Property(p => p.Representative_ContactPerson_phoneNumber)
                .HasMaxLength(35);

            // Like the declarant email, this keeps its convention width, with no 256 cap.
            builder.Property(p => p.Representative_ContactPerson_eMailAddress);

            // UCR reference, 35 characters.
            builder.Property(p => p.GoodsShipment_Consignment_referenceNumberUCR)
                .HasMaxLength(35);

            // Exit carrier inside the consignment. It is stored separately from the top-level
            // ExitCarrier_ columns further down, which use the same widths.
            builder.Property(p => p.GoodsShipment_Consignment_ExitCarrier_identificationNumber)
                .HasMaxLength(17);

            builder.Property(p => p.GoodsShipment_Consignment_ExitCarrier_ContactPerson_name)
                .HasMaxLength(70);

            builder.Property(p => p.GoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber)
                .HasMaxLength(35);

            builder.Property(p => p.GoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress)
                .HasMaxLength(256);

            builder.Property(p => p.GoodsShipment_Consignment_ExitCarrier_name)
                .HasMaxLength(70);

            builder.Property(p => p.GoodsShipment_Consignment_ExitCarrier_Address_streetAndNumber)
                .HasMaxLength(70);

            builder.Property(p => p.GoodsShipment_Consignment_ExitCarrier_Address_postcode)
                .HasMaxLength(17);

            builder.Property(p => p.GoodsShipment_Consignment_ExitCarrier_Address_city)
                .HasMaxLength(35);

            // Country columns here and below are two characters wide.
            builder.Property(p => p.GoodsShipment_Consignment_ExitCarrier_Address_country)
                .HasMaxLength(2);

            // Location type and qualifier are single-character codes.
            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation)
                .HasMaxLength(1);

            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification)
                .HasMaxLength(1);

            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber)
                .HasMaxLength(35);

            // The additional identifier allows at most 4 characters.
            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier)
                .HasMaxLength(4);

            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_UNLocode)
                .HasMaxLength(17);

            // Customs office reference numbers are 8 characters throughout this file.
            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber)
                .HasMaxLength(8);

            // GNSS coordinates are stored as text of up to 17 characters, not as numbers. They are
            // therefore compared and sorted as strings.
            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude)
                .HasMaxLength(17);

            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude)
                .HasMaxLength(17);

            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber)
                .HasMaxLength(17);

            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber)
                .HasMaxLength(70);

            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_Address_postcode)
                .HasMaxLength(17);

            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_Address_city)
                .HasMaxLength(35);

            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_Address_country)
                .HasMaxLength(2);

            // The postcode-style address keeps house number and postcode at 17 characters, like
            // the other address parts.
            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber)
                .HasMaxLength(17);

            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode)
                .HasMaxLength(17);

            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country)
                .HasMaxLength(2);

            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name)
                .HasMaxLength(70);

            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber)
                .HasMaxLength(35);

            builder.Property(p => p.GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress)
                .HasMaxLength(256);

            // The transport means identifier is 35 characters, and its nationality is two.
            builder.Property(p => p.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber)
                .HasMaxLength(35);

            builder.Property(p => p.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality)
                .HasMaxLength(2);

            // The value passes through EFConverters.DecimalPrecisionConverter on read and write.
            // The column decimal(28, 8) keeps 8 digits after the point and 20 before, so 12.5 is
            // stored as 12.50000000.
            builder.Property(p => p.GoodsShipment_Consignment_grossMass)
                .HasConversion(EFConverters.DecimalPrecisionConverter)
                .HasColumnType("decimal(28, 8)");

            // The carrier's ID and contact fields follow the party widths above, with 256 for the
            // email.
            builder.Property(p => p.GoodsShipment_Consignment_Carrier_identificationNumber)
                .HasMaxLength(17);

            builder.Property(p => p.GoodsShipment_Consignment_Carrier_ContactPerson_name)
                .HasMaxLength(70);

            builder.Property(p => p.GoodsShipment_Consignment_Carrier_ContactPerson_phoneNumber)
                .HasMaxLength(35);

            builder.Property(p => p.GoodsShipment_Consignment_Carrier_ContactPerson_eMailAddress)
                .HasMaxLength(256);

            // Consignor and consignee below share one layout: 17-character ID, 70-character name
            // and street, 17-character postcode, 35-character city and two-character country.
            builder.Property(p => p.GoodsShipment_Consignment_Consignor_identificationNumber)
                .HasMaxLength(17);

            builder.Property(p => p.GoodsShipment_Consignment_Consignor_name)
                .HasMaxLength(70);

            builder.Property(p => p.GoodsShipment_Consignment_Consignor_Address_streetAndNumber)
                .HasMaxLength(70);

            builder.Property(p => p.GoodsShipment_Consignment_Consignor_Address_postcode)
                .HasMaxLength(17);

            builder.Property(p => p.GoodsShipment_Consignment_Consignor_Address_city)
                .HasMaxLength(35);

            builder.Property(p => p.GoodsShipment_Consignment_Consignor_Address_country)
                .HasMaxLength(2);

            builder.Property(p => p.GoodsShipment_Consignment_Consignee_identificationNumber)
                .HasMaxLength(17);

            builder.Property(p => p.GoodsShipment_Consignment_Consignee_name)
                .HasMaxLength(70);

            builder.Property(p => p.GoodsShipment_Consignment_Consignee_Address_streetAndNumber)
                .HasMaxLength(70);

            builder.Property(p => p.GoodsShipment_Consignment_Consignee_Address_postcode)
                .HasMaxLength(17);

            builder.Property(p => p.GoodsShipment_Consignment_Consignee_Address_city)
                .HasMaxLength(35);

            builder.Property(p => p.GoodsShipment_Consignment_Consignee_Address_country)
                .HasMaxLength(2);

            // The method of payment is a single-character code.
            builder.Property(p => p.GoodsShipment_Consignment_TransportCharges_methodOfPayment)
                .HasMaxLength(1);

            builder.Property(p => p.GoodsShipment_countryOfExport)
                .HasMaxLength(2);

            builder.Property(p => p.GoodsShipment_countryOfDestination)
                .HasMaxLength(2);

            // The MRN is capped at 18 characters and also indexed (see above), so lookups by MRN
            // use that index.
            builder.Property(p => p.ExportOperation_MRN)
                .HasMaxLength(18);

            builder.Property(p => p.ExportOperation_arrivalNotificationPlace)
                .HasMaxLength(35);

            // Free-text rejection texts are allowed up to 512 characters.
            builder.Property(p => p.ExportOperation_diversionRejectionText)
                .HasMaxLength(512);

            builder.Property(p => p.ExportOperation_exitRejectionMotivationCode)
                .HasMaxLength(2);

            builder.Property(p => p.ExportOperation_exitRejectionMotivation)
                .HasMaxLength(512);

            // The declaration type allows 5 characters, and the additional declaration type 1.
            builder.Property(p => p.ExportOperation_declarationType)
                .HasMaxLength(5);

            builder.Property(p => p.ExportOperation_additionalDeclarationType)
                .HasMaxLength(1);

            // Currency codes here and in CurrencyExchange are three characters.
            builder.Property(p => p.ExportOperation_invoiceCurrency)
                .HasMaxLength(3);

            // The invoiced total uses the same converter and decimal(28, 8) column as the gross
            // mass.
            builder.Property(p => p.ExportOperation_totalAmountInvoiced)
                .HasConversion(EFConverters.DecimalPrecisionConverter)
                .HasColumnType("decimal(28, 8)");

            // The LRN is capped at 22 characters, which is wider than the MRN column.
            builder.Property(p => p.ExportOperation_LRN)
                .HasMaxLength(22);

            // The reason for revoking an exit request may be up to 350 characters.
            builder.Property(p => p.ExportOperation_revokeExitRequestSubmissionReason)
                .HasMaxLength(350);

            builder.Property(p => p.CustomsOfficeOfExitActual_referenceNumber)
                .HasMaxLength(8);

            // Top-level exit carrier columns. They mirror the consignment's ExitCarrier widths
            // field by field, including 256 for the email.
            builder.Property(p => p.ExitCarrier_identificationNumber)
                .HasMaxLength(17);

            builder.Property(p => p.ExitCarrier_ContactPerson_name)
                .HasMaxLength(70);

            builder.Property(p => p.ExitCarrier_ContactPerson_phoneNumber)
                .HasMaxLength(35);

            builder.Property(p => p.ExitCarrier_ContactPerson_eMailAddress)
                .HasMaxLength(256);

            builder.Property(p => p.ExitCarrier_name)
                .HasMaxLength(70);

            builder.Property(p => p.ExitCarrier_Address_streetAndNumber)
                .HasMaxLength(70);

            builder.Property(p => p.ExitCarrier_Address_postcode)
                .HasMaxLength(17);

            builder.Property(p => p.ExitCarrier_Address_city)
                .HasMaxLength(35);

            builder.Property(p => p.ExitCarrier_Address_country)
                .HasMaxLength(2);

            // Export and declared-exit offices use the same 8-character reference width as the
            // actual exit office.
            builder.Property(p => p.CustomsOfficeOfExport_referenceNumber)
                .HasMaxLength(8);

            builder.Property(p => p.CustomsOfficeOfExitDeclared_referenceNumber)
                .HasMaxLength(8);

            // The exporter follows the party layout used for consignor and consignee.
            builder.Property(p => p.Exporter_identificationNumber)
                .HasMaxLength(17);

            builder.Property(p => p.Exporter_name)
                .HasMaxLength(70);

            builder.Property(p => p.Exporter_Address_streetAndNumber)
                .HasMaxLength(70);

            builder.Property(p => p.Exporter_Address_postcode)
                .HasMaxLength(17);

            builder.Property(p => p.Exporter_Address_city)
                .HasMaxLength(35);

            builder.Property(p => p.Exporter_Address_country)
                .HasMaxLength(2);

            builder.Property(p => p.CurrencyExchange_internalCurrencyUnit)
                .HasMaxLength(3);

            // The exchange rate keeps 8 decimal places through the shared converter, so a rate
            // like 25.12345678 fits the column's scale.
            builder.Property(p => p.CurrencyExchange_exchangeRate)
                .HasConversion(EFConverters.DecimalPrecisionConverter)
                .HasColumnType("decimal(28, 8)");
        }
    }
}

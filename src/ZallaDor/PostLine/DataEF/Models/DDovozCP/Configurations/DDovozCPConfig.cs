/*
 * Maps the wide DDovozCP entity for EF Core. Configure sets a Guid primary key that the database
 * generates and a separate identity counter. It gives column defaults to three flag columns. It
 * sets length or decimal facets on columns grouped by prefix: metadata, DV1, import operation, ad
 * hoc authorisation, customs offices, parties, payment and control result. Properties listed with
 * no facet take their column type and size from EF conventions. The three money columns also pass
 * through a shared value converter.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class DDovozCPConfig : IEntityTypeConfiguration<DDovozCP>
    {
        /// <summary>
        /// EF Core calls this when the configuration is applied during model building. Each call
        /// only records mapping metadata, and nothing is sent to the database here.
        /// </summary>
        public void Configure(EntityTypeBuilder<DDovozCP> builder)
        {
            // primary key
            builder.Property<Guid>(p => p.UUID)
                .HasDefaultValueSql("NEWSEQUENTIALID()")
                .IsRequired();
            // UUID is the primary key. NEWSEQUENTIALID() is a SQL Server function that yields
            // increasing GUIDs, which keeps new rows at the end of the key index. If the
            // application leaves UUID unset, EF omits it from the INSERT and reads back the
            // generated value.
            builder.HasKey(p => p.UUID);

            // primitive properties
            builder.Property(p => p.ID)
                .UseIdentityColumn(10000000);
            // A row inserted without a value for Metadata_Aktivni gets true from the column
            // default.
            builder.Property(p => p.Metadata_Aktivni).HasDefaultValue(true);
            // Every property from here to Metadata_DTPaymentListPrintedUser sets no facet, except
            // Metadata_PZS_Prefix and Metadata_Status. Their column types and lengths come from EF
            // conventions.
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
            // Like every HasMaxLength in this method, the 30 sets only the column size. A longer
            // string makes SaveChanges fail in the database.
            builder.Property(p => p.Metadata_PZS_Prefix)
                .HasMaxLength(30);
            // Metadata_Status is one character wide.
            builder.Property(p => p.Metadata_Status)
                .HasMaxLength(1);
            builder.Property(p => p.Metadata_VlastnikPracoviste);
            builder.Property(p => p.Metadata_PrijmovyDoklad);
            builder.Property(p => p.Metadata_DTPaymentListPrintedUser);

            // The buyer, seller, exporter and DV1 importer blocks all use the same limits:
            // identification number 17, name 70, street and number 70, postcode 17, city 35,
            // country 2. A value copied between matching fields of these parties therefore fits.
            builder.Property(p => p.Metadata_Buyer_identificationNumber)
                .HasMaxLength(17);
            builder.Property(p => p.Metadata_Buyer_name)
                .HasMaxLength(70);
            builder.Property(p => p.Metadata_Buyer_Address_streetAndNumber)
                .HasMaxLength(70);
            builder.Property(p => p.Metadata_Buyer_Address_postcode)
                .HasMaxLength(17);
            builder.Property(p => p.Metadata_Buyer_Address_city)
                .HasMaxLength(35);
            builder.Property(p => p.Metadata_Buyer_Address_country)
                .HasMaxLength(2);
            builder.Property(p => p.Metadata_Seller_identificationNumber)
                .HasMaxLength(17);
            builder.Property(p => p.Metadata_Seller_name)
                .HasMaxLength(70);
            builder.Property(p => p.Metadata_Seller_Address_streetAndNumber)
                .HasMaxLength(70);
            builder.Property(p => p.Metadata_Seller_Address_postcode)
                .HasMaxLength(17);
            builder.Property(p => p.Metadata_Seller_Address_city)
                .HasMaxLength(35);
            builder.Property(p => p.Metadata_Seller_Address_country)
                .HasMaxLength(2);
            builder.Property(p => p.Metadata_Exporter_identificationNumber)
                .HasMaxLength(17);
            builder.Property(p => p.Metadata_Exporter_name)
                .HasMaxLength(70);
            builder.Property(p => p.Metadata_Exporter_Address_streetAndNumber)
                .HasMaxLength(70);
            builder.Property(p => p.Metadata_Exporter_Address_postcode)
                .HasMaxLength(17);
            builder.Property(p => p.Metadata_Exporter_Address_city)
                .HasMaxLength(35);
            builder.Property(p => p.Metadata_Exporter_Address_country)
                .HasMaxLength(2);

            // The UCR reference allows 35 characters. The country of dispatch allows two, the same
            // width as the party country columns.
            builder.Property(p => p.Metadata_referenceNumberUCR)
                .HasMaxLength(35);
            builder.Property(p => p.Metadata_CountryOfDispatch)
                .HasMaxLength(2);
            // The four DV1_P text columns share a 70-character limit. DV1_P11b below is numeric.
            builder.Property(p => p.DV1_P04)
                .HasMaxLength(70);
            builder.Property(p => p.DV1_P05)
                .HasMaxLength(70);
            builder.Property(p => p.DV1_P10a)
                .HasMaxLength(70);
            builder.Property(p => p.DV1_P10b)
                .HasMaxLength(70);

            // decimal(28, 8) keeps 28 digits in all, with 8 after the point, which leaves at most
            // 20 before it. The largest value is therefore 99999999999999999999.99999999.
            // EFConverters.DecimalPrecisionConverter is applied on both save and read.
            builder.Property(p => p.DV1_P11b)
                .HasColumnType("decimal(28, 8)")
                .HasConversion(EFConverters.DecimalPrecisionConverter);

            // The DV1 importer's identification number is limited to 17 characters. That is
            // narrower than the 36 allowed for Importer_identificationNumber further down.
            builder.Property(p => p.DV1_Importer_identificationNumber)
                .HasMaxLength(17);
            builder.Property(p => p.DV1_Importer_name)
                .HasMaxLength(70);
            builder.Property(p => p.DV1_Importer_Address_streetAndNumber)
                .HasMaxLength(70);
            builder.Property(p => p.DV1_Importer_Address_postcode)
                .HasMaxLength(17);
            builder.Property(p => p.DV1_Importer_Address_city)
                .HasMaxLength(35);
            builder.Property(p => p.DV1_Importer_Address_country)
                .HasMaxLength(2);

            builder.Property(p => p.ImportOperation_LRN)
                .HasMaxLength(22);
            builder.Property(p => p.ImportOperation_declarationType)
                .HasMaxLength(5);
            builder.Property(p => p.ImportOperation_additionalDeclarationType)
                .HasMaxLength(1);
            builder.Property(p => p.ImportOperation_languageCode)
                .HasMaxLength(2);
            // Both MRN columns hold 18 characters, the same width as Declaration.MRN, so a value
            // fits in either place.
            builder.Property(p => p.ImportOperation_MRN)
                .HasMaxLength(18);
            builder.Property(p => p.ImportOperation_replacementMRN)
                .HasMaxLength(18);
            // The amendment notification allows 2000 characters. The larger free-text fields, such
            // as amendment reason, text and the ad hoc authorisation texts, allow 2560.
            builder.Property(p => p.ImportOperation_amendmentNotification)
                .HasMaxLength(2000);
            // A row inserted without a value for invalidationInitiatedByCustoms gets false from
            // the column default.
            builder.Property(p => p.ImportOperation_invalidationInitiatedByCustoms)
                .HasDefaultValue(false);

            // Justification, invalidation reason, rejection reason and decision reason share a
            // 512-character limit. The description allows 1000.
            builder.Property(p => p.ImportOperation_invalidationJustification)
                .HasMaxLength(512);
            builder.Property(p => p.ImportOperation_amendmentReason)
                .HasMaxLength(2560);
            builder.Property(p => p.ImportOperation_invalidationReason)
                .HasMaxLength(512);
            builder.Property(p => p.ImportOperation_description)
                .HasMaxLength(1000);
            builder.Property(p => p.ImportOperation_rejectionReason)
                .HasMaxLength(512);
            builder.Property(p => p.ImportOperation_decisionReason)
                .HasMaxLength(512);
            builder.Property(p => p.ImportOperation_businessRejectionType)
                .HasMaxLength(3); ;
            builder.Property(p => p.ImportOperation_text)
                .HasMaxLength(2560);
            builder.Property(p => p.ImportOperation_administrativeNumber)
                .HasMaxLength(30);

            // Columns prefixed AdHocSimplifiedAuthorisation_ keep their sub-parts as further
            // prefixes in this one row, such as FirstPlaceOfProcessingOrUse_ and
            // PlaceWhereRecordsAreKept_, each with its own Address_ group.
            builder.Property(p => p.AdHocSimplifiedAuthorisation_detailsOfPlannedActivities)
                .HasMaxLength(2560);
            builder.Property(p => p.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation)
                .HasMaxLength(1);
            builder.Property(p => p.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification)
                .HasMaxLength(1);
            builder.Property(p => p.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber)
                .HasMaxLength(35);
            builder.Property(p => p.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier)
                .HasMaxLength(8);
            // Both address groups here use the party address widths: street 70, postcode 17, city
            // 35, country 2.
            builder.Property(p => p.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber)
                .HasMaxLength(70);
            builder.Property(p => p.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode)
                .HasMaxLength(17);
            builder.Property(p => p.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city)
                .HasMaxLength(35);
            builder.Property(p => p.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country)
                .HasMaxLength(2);
            // This office reference is 8 characters, the same as the three customs office
            // reference columns below.
            builder.Property(p => p.AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber)
                .HasMaxLength(8);
            builder.Property(p => p.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name)
                .HasMaxLength(70);
            builder.Property(p => p.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber)
                .HasMaxLength(70);
            builder.Property(p => p.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode)
                .HasMaxLength(17);
            builder.Property(p => p.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city)
                .HasMaxLength(35);
            builder.Property(p => p.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country)
                .HasMaxLength(2);
            builder.Property(p => p.AdHocSimplifiedAuthorisation_AdditionalInformation_text)
                .HasMaxLength(2560);
            builder.Property(p => p.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text)
                .HasMaxLength(2560);
            // The rejection reason is one character. The rejection description allows 3000, the
            // widest limit in this configuration.
            builder.Property(p => p.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason)
                .HasMaxLength(1);
            builder.Property(p => p.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription)
                .HasMaxLength(3000);

            builder.Property(p => p.CustomsOfficeOfImport_referenceNumber)
                .HasMaxLength(8);
            builder.Property(p => p.CustomsOfficeOfPresentation_referenceNumber)
                .HasMaxLength(8);
            builder.Property(p => p.SupervisingCustomsOffice_referenceNumber)
                .HasMaxLength(8);

            // The importer and declarant identification numbers allow 36 characters, against 17
            // for every other party's identification number. Their name and address widths follow
            // the shared party limits.
            builder.Property(p => p.Importer_identificationNumber)
                .HasMaxLength(36);
            builder.Property(p => p.Importer_name)
                .HasMaxLength(70);
            builder.Property(p => p.Importer_Address_streetAndNumber)
                .HasMaxLength(70);
            builder.Property(p => p.Importer_Address_postcode)
                .HasMaxLength(17);
            builder.Property(p => p.Importer_Address_city)
                .HasMaxLength(35);
            builder.Property(p => p.Importer_Address_country)
                .HasMaxLength(2);
            builder.Property(p => p.Declarant_identificationNumber)
                .HasMaxLength(36);
            builder.Property(p => p.Declarant_name)
                .HasMaxLength(70);
            builder.Property(p => p.Declarant_Address_streetAndNumber)
                .HasMaxLength(70);
            builder.Property(p => p.Declarant_Address_postcode)
                .HasMaxLength(17);
            builder.Property(p => p.Declarant_Address_city)
                .HasMaxLength(35);
            builder.Property(p => p.Declarant_Address_country)
                .HasMaxLength(2);
            // Declarant and representative contact persons share the same limits: name 70, phone
            // 35, e-mail 256.
            builder.Property(p => p.Declarant_ContactPerson_name)
                .HasMaxLength(70);
            builder.Property(p => p.Declarant_ContactPerson_phoneNumber)
                .HasMaxLength(35);
            builder.Property(p => p.Declarant_ContactPerson_eMailAddress)
                .HasMaxLength(256);
            // Declarant_CRSKey sets no facet, so EF conventions alone decide its column.
            builder.Property(p => p.Declarant_CRSKey);
            // The identification numbers of the guarantor, the duty payer and the representative
            // are each limited to 17 characters.
            builder.Property(p => p.PersonProvidingAGuarantee_identificationNumber)
                .HasMaxLength(17);
            builder.Property(p => p.PersonPayingCustomsDuty_identificationNumber)
                .HasMaxLength(17);
            builder.Property(p => p.Representative_identificationNumber)
                .HasMaxLength(17);        
            builder.Property(p => p.Representative_ContactPerson_name)
                .HasMaxLength(70);
            builder.Property(p => p.Representative_ContactPerson_phoneNumber)
                .HasMaxLength(35);
            builder.Property(p => p.Representative_ContactPerson_eMailAddress)
                .HasMaxLength(256);

            // Both payment amounts use the same decimal(28, 8) type and converter as DV1_P11b: up
            // to 20 integer digits and 8 decimals.
            builder.Property(p => p.Payment_totalAmount)
                .HasColumnType("decimal(28, 8)")
                .HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Payment_payableAmount)
                .HasColumnType("decimal(28, 8)")
                .HasConversion(EFConverters.DecimalPrecisionConverter);

            builder.Property(p => p.Payment_paymentReference)
                .HasMaxLength(10);
            builder.Property(p => p.Payment_specificSymbol)
                .HasMaxLength(10);
            // The bank account identification allows 17 characters and its code 4.
            builder.Property(p => p.BankContact_accountIdentification)
                .HasMaxLength(17);
            builder.Property(p => p.BankContact_accountIdentificationCode)
                .HasMaxLength(4);

            // ControlResult_code is two characters wide, the same as
            // ControlResults.controlResultCode.
            builder.Property(p => p.ControlResult_code)
                .HasMaxLength(2);
            // A row inserted without a value for pendingSamplingResults gets false from the column
            // default. The remarks below allow 512 characters, the same as the ControlDetails
            // remarks.
            builder.Property(p => p.ControlResult_pendingSamplingResults)
                .HasDefaultValue(false);
            builder.Property(p => p.ControlResult_remarks)
                .HasMaxLength(512);

            // Request_description shares the 512-character limit used for the reason and remark
            // columns.
            builder.Property(p => p.Request_description)
                .HasMaxLength(512);
        }
    }
}

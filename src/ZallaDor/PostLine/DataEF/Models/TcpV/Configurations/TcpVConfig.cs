/*
 * Fluent EF Core mapping for the TcpV entity, read when the model is built and turned into the SQL
 * Server schema by migrations. Each row is keyed by a database-generated sequential GUID, while a
 * separate identity column gives it a unique number starting at 10000000. Secondary indexes cover
 * the lookup columns, and the remaining calls set database defaults, decimal precision with a
 * shared converter, one computed column and maximum string lengths. The same widths repeat for
 * every party, address and contact group. These settings shape the schema; values are checked
 * against them by the database columns when rows are written, not here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class TcpVConfig : IEntityTypeConfiguration<TcpV> {
        /// <summary>
        /// EF Core calls this while building the model, so each call changes both the runtime model
        /// and the schema produced by the next migration.
        /// </summary>
        public void Configure(EntityTypeBuilder<TcpV> builder) {
            // SQL Server's NEWSEQUENTIALID() default fills the key on insert. Each value is
            // greater than the ones before it on that machine since its last restart, so new rows
            // land at the end of the clustered primary-key index instead of on random pages.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            // UUID, not the numeric ID, is the primary key, so foreign keys that point at TcpV by
            // convention hold the GUID.
            builder.HasKey(p => p.UUID);
            // Identity seed 10000000 with step 1: the first inserted row gets 10000000 and the
            // second 10000001. Numbers keep eight digits until 99999999. SQL Server allows only
            // one identity column per table.
            builder.Property(p => p.ID).UseIdentityColumn(10000000, 1);
            // The unique index makes ID usable as an alternate lookup and rejects duplicates,
            // which an identity column alone does not prevent if values are ever inserted
            // explicitly.
            builder.HasIndex(p => p.ID).IsUnique();
            // Non-unique indexes speed filtering and ordering on these columns; many rows may
            // share a value, such as the same Metadata_Stav. Every extra index adds work to
            // inserts and to updates that touch its column.
            builder.HasIndex(p => p.TransitOperation_MRN);
            builder.HasIndex(p => p.TransitOperation_LRN);
            builder.HasIndex(p => p.Metadata_Stav);
            builder.HasIndex(p => p.Metadata_VlastnikId);
            builder.HasIndex(p => p.Metadata_Vytvoreno);
            builder.HasIndex(p => p.Metadata_NaposledyUpraveno);
            // Database-side default, used when an insert does not supply a value for this column.
            builder.Property(p => p.Metadata_Aktivni).HasDefaultValue(true);
            // Calls with no facets leave the column to EF Core conventions for its type, listing
            // it only explicitly.
            builder.Property(p => p.Metadata_CisloJednacihoPovoleni);
            builder.Property(p => p.Metadata_CUInfo);
            builder.Property(p => p.Metadata_DeklarantGuidScenare);
            // decimal(28, 8) keeps 8 digits after the point and at most 20 before it. For example,
            // 123.456789012 carries 9 fraction digits, one more than the column stores. The shared
            // converter runs between the CLR value and this column on every read and write, as it
            // does for each decimal mapped here.
            builder.Property(p => p.Metadata_DopravaCastka).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            // For string properties the SQL Server provider maps a maximum length n to
            // nvarchar(n). Writing a longer value fails in the database at save time, because EF
            // Core does not check the length first.
            builder.Property(p => p.Metadata_DopravaDestinace).HasMaxLength(2);
            builder.Property(p => p.Metadata_DopravaMena).HasMaxLength(3);
            builder.Property(p => p.Metadata_DopravaProcentaCZ).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Metadata_DopravaProcentaMimoEU).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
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
            builder.Property(p => p.Metadata_PrijmovyDoklad);
            builder.Property(p => p.Metadata_SazbaCelnihoDluhu).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Metadata_Status).HasMaxLength(1);
            builder.Property(p => p.Metadata_VlastnikPracoviste);
            builder.Property(p => p.Metadata_Zajisteni).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            // Computed in SQL, never written by EF Core. DATEDIFF counts the day boundaries from
            // now to TransitOperation_limitDate, so a limit three days ahead yields 3 and one two
            // days past yields -2. The column is NULL when the limit is NULL. Because it is not
            // persisted, the value changes each day without any update. The bracketed name must
            // match the limit date's column name, or the SQL breaks.
            builder.Property(p => p.Metadata_limitDaysRemaining).HasComputedColumnSql("DATEDIFF(day, GETDATE(), [TransitOperation_limitDate])");
            // Widths repeat by kind across every group below: 2 for country codes, 17 for
            // identification numbers and postcodes, 35 for cities and phones, 70 for names and
            // streets, and 256 for e-mails. A value copied from one group to another fits only
            // while these stay equal.
            builder.Property(p => p.Consignment_countryOfDispatch).HasMaxLength(2);
            builder.Property(p => p.Consignment_countryOfDestination).HasMaxLength(2);
            builder.Property(p => p.Consignment_grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.Consignment_referenceNumberUCR).HasMaxLength(35);
            builder.Property(p => p.Consignment_Carrier_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Consignment_Carrier_ContactPerson_name).HasMaxLength(70);
            builder.Property(p => p.Consignment_Carrier_ContactPerson_phoneNumber).HasMaxLength(35);
            builder.Property(p => p.Consignment_Carrier_ContactPerson_eMailAddress).HasMaxLength(256);
            builder.Property(p => p.Consignment_Consignor_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Consignment_Consignor_name).HasMaxLength(70);
            builder.Property(p => p.Consignment_Consignor_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Consignment_Consignor_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Consignment_Consignor_Address_city).HasMaxLength(35);
            builder.Property(p => p.Consignment_Consignor_Address_country).HasMaxLength(2);
            builder.Property(p => p.Consignment_Consignor_ContactPerson_name).HasMaxLength(70);
            builder.Property(p => p.Consignment_Consignor_ContactPerson_phoneNumber).HasMaxLength(35);
            builder.Property(p => p.Consignment_Consignor_ContactPerson_eMailAddress).HasMaxLength(256);
            builder.Property(p => p.Consignment_Consignee_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Consignment_Consignee_name).HasMaxLength(70);
            builder.Property(p => p.Consignment_Consignee_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Consignment_Consignee_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Consignment_Consignee_Address_city).HasMaxLength(35);
            builder.Property(p => p.Consignment_Consignee_Address_country).HasMaxLength(2);
            builder.Property(p => p.Consignment_LocationOfGoods_typeOfLocation).HasMaxLength(1);
            builder.Property(p => p.Consignment_LocationOfGoods_qualifierOfIdentification).HasMaxLength(1);
            builder.Property(p => p.Consignment_LocationOfGoods_authorisationNumber).HasMaxLength(35);
            builder.Property(p => p.Consignment_LocationOfGoods_additionalIdentifier).HasMaxLength(4);
            builder.Property(p => p.Consignment_LocationOfGoods_UNLocode).HasMaxLength(17);
            // Every customs office reference number in this mapping uses the same 8-character
            // limit.
            builder.Property(p => p.Consignment_LocationOfGoods_CustomsOffice_referenceNumber).HasMaxLength(8);
            builder.Property(p => p.Consignment_LocationOfGoods_GNSS_latitude).HasMaxLength(17);
            builder.Property(p => p.Consignment_LocationOfGoods_GNSS_longitude).HasMaxLength(17);
            builder.Property(p => p.Consignment_LocationOfGoods_EconomicOperator_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Consignment_LocationOfGoods_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Consignment_LocationOfGoods_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Consignment_LocationOfGoods_Address_city).HasMaxLength(35);
            builder.Property(p => p.Consignment_LocationOfGoods_Address_country).HasMaxLength(2);
            builder.Property(p => p.Consignment_LocationOfGoods_PostcodeAddress_houseNumber).HasMaxLength(17);
            builder.Property(p => p.Consignment_LocationOfGoods_PostcodeAddress_postcode).HasMaxLength(17);
            builder.Property(p => p.Consignment_LocationOfGoods_PostcodeAddress_country).HasMaxLength(2);
            builder.Property(p => p.Consignment_LocationOfGoods_ContactPerson_name).HasMaxLength(70);
            builder.Property(p => p.Consignment_LocationOfGoods_ContactPerson_phoneNumber).HasMaxLength(35);
            builder.Property(p => p.Consignment_LocationOfGoods_ContactPerson_eMailAddress).HasMaxLength(256);
            builder.Property(p => p.Consignment_PlaceOfLoading_UNLocode).HasMaxLength(17);
            builder.Property(p => p.Consignment_PlaceOfLoading_country).HasMaxLength(2);
            builder.Property(p => p.Consignment_PlaceOfLoading_location).HasMaxLength(35);
            builder.Property(p => p.Consignment_PlaceOfUnloading_UNLocode).HasMaxLength(17);
            builder.Property(p => p.Consignment_PlaceOfUnloading_country).HasMaxLength(2);
            builder.Property(p => p.Consignment_PlaceOfUnloading_location).HasMaxLength(35);
            builder.Property(p => p.Consignment_TransportCharges_methodOfPayment).HasMaxLength(1);
            builder.Property(p => p.Consignment_ConsigneeActual_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Consignment_ConsigneeActual_name).HasMaxLength(70);
            builder.Property(p => p.Consignment_ConsigneeActual_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Consignment_ConsigneeActual_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Consignment_ConsigneeActual_Address_city).HasMaxLength(35);
            builder.Property(p => p.Consignment_ConsigneeActual_Address_country).HasMaxLength(2);
            // A bounded length keeps LRN and MRN usable as index keys. An unbounded string would
            // map to nvarchar(max), which SQL Server cannot use as an index key column.
            builder.Property(p => p.TransitOperation_LRN).HasMaxLength(22);
            // These flags default to false in the database when an insert omits them.
            builder.Property(p => p.TransitOperation_fallbackProcedure).HasDefaultValue(false);
            builder.Property(p => p.TransitOperation_MRN).HasMaxLength(18);
            builder.Property(p => p.TransitOperation_declarationType).HasMaxLength(5);
            builder.Property(p => p.TransitOperation_additionalDeclarationType).HasMaxLength(1);
            builder.Property(p => p.TransitOperation_TIRCarnetNumber).HasMaxLength(12);
            builder.Property(p => p.TransitOperation_reducedDatasetIndicator).HasDefaultValue(false);
            builder.Property(p => p.TransitOperation_specificCircumstanceIndicator).HasMaxLength(3);
            builder.Property(p => p.TransitOperation_communicationLanguageAtDeparture).HasMaxLength(2);
            builder.Property(p => p.TransitOperation_bindingItinerary).HasDefaultValue(false);
            // Free-text fields of this kind are capped at 512 characters, which still maps to a
            // bounded nvarchar.
            builder.Property(p => p.TransitOperation_geographicalSpecification).HasMaxLength(512);
            // A length above 4000 exceeds what the SQL Server provider maps to a bounded nvarchar,
            // so these 10000-character text columns become nvarchar(max). The provider does not
            // enforce the 10000 limit in the column.
            builder.Property(p => p.TransitOperation_invalidationText).HasMaxLength(10000);
            builder.Property(p => p.TransitOperation_discrepanciesNotificationText).HasMaxLength(10000);
            builder.Property(p => p.TransitOperation_withdrawalNotificationText).HasMaxLength(512);
            builder.Property(p => p.TransitOperation_noReleaseMotivationCode).HasMaxLength(2);
            builder.Property(p => p.TransitOperation_noReleaseMotivationText).HasMaxLength(512);
            builder.Property(p => p.TransitOperation_refusalOfStorageText).HasMaxLength(512);
            builder.Property(p => p.TransitOperation_releaseRequested).HasDefaultValue(false);
            builder.Property(p => p.TransitOperation_amendmentText).HasMaxLength(10000);
            builder.Property(p => p.TransitOperation_requestOnNonArrivedMovementText).HasMaxLength(10000);
            builder.Property(p => p.CustomsOfficeOfDeparture_referenceNumber).HasMaxLength(8);
            builder.Property(p => p.CustomsOfficeOfDeparture_ContactPerson_name).HasMaxLength(70);
            builder.Property(p => p.CustomsOfficeOfDeparture_ContactPerson_phoneNumber).HasMaxLength(35);
            builder.Property(p => p.CustomsOfficeOfDeparture_ContactPerson_eMailAddress).HasMaxLength(256);
            builder.Property(p => p.CustomsOfficeOfDestinationDeclared_referenceNumber).HasMaxLength(8);
            builder.Property(p => p.HolderOfTheTransitProcedure_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.HolderOfTheTransitProcedure_TIRHolderIdentificationNumber).HasMaxLength(17);
            builder.Property(p => p.HolderOfTheTransitProcedure_name).HasMaxLength(70);
            builder.Property(p => p.HolderOfTheTransitProcedure_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.HolderOfTheTransitProcedure_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.HolderOfTheTransitProcedure_Address_city).HasMaxLength(35);
            builder.Property(p => p.HolderOfTheTransitProcedure_Address_country).HasMaxLength(2);
            builder.Property(p => p.HolderOfTheTransitProcedure_ContactPerson_name).HasMaxLength(70);
            builder.Property(p => p.HolderOfTheTransitProcedure_ContactPerson_phoneNumber).HasMaxLength(35);
            builder.Property(p => p.HolderOfTheTransitProcedure_ContactPerson_eMailAddress).HasMaxLength(256);
            builder.Property(p => p.Representative_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Representative_ContactPerson_name).HasMaxLength(70);
            builder.Property(p => p.Representative_ContactPerson_phoneNumber).HasMaxLength(35);
            builder.Property(p => p.Representative_ContactPerson_eMailAddress).HasMaxLength(256);
            // Defaults to false when the insert leaves it out.
            builder.Property(p => p.Invalidation_initiatedByCustoms).HasDefaultValue(false);
            builder.Property(p => p.Invalidation_justification).HasMaxLength(512);
            builder.Property(p => p.Guarantor_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Guarantor_name).HasMaxLength(70);
            builder.Property(p => p.Guarantor_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Guarantor_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Guarantor_Address_city).HasMaxLength(35);
            builder.Property(p => p.Guarantor_Address_country).HasMaxLength(2);
            builder.Property(p => p.ControlResult_code).HasMaxLength(2);
            builder.Property(p => p.ControlResult_controlledBy).HasMaxLength(35);
            builder.Property(p => p.ControlResult_text).HasMaxLength(512);
            builder.Property(p => p.RecoveryNotification_recoveryNotificationText).HasMaxLength(10000);
            // The claimed amount uses the same precision and converter as the other monetary
            // columns, and its currency code takes 3 characters.
            builder.Property(p => p.RecoveryNotification_amountClaimed).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.RecoveryNotification_currency).HasMaxLength(3);
            builder.Property(p => p.CustomsOfficeOfRecoveryAtDeparture_referenceNumber).HasMaxLength(8);
            builder.Property(p => p.CustomsOfficeOfDestinationActual_referenceNumber).HasMaxLength(8);
            builder.Property(p => p.TraderAtDestination_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.TraderAtDestination_name).HasMaxLength(70);
            builder.Property(p => p.TraderAtDestination_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.TraderAtDestination_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.TraderAtDestination_Address_city).HasMaxLength(35);
            builder.Property(p => p.TraderAtDestination_Address_country).HasMaxLength(2);
            builder.Property(p => p.CustomsOfficeOfEnquiryAtDeparture_referenceNumber).HasMaxLength(8);
            builder.Property(p => p.Enquiry_text).HasMaxLength(512);
            builder.Property(p => p.CustomsOfficeOfIncidentRegistration_referenceNumber).HasMaxLength(8);
        }
    }
}

/*
 * Maps the TETDO entity, the largest mapping here. It sets a sequential GUID primary key, a
 * separate server-numbered ID, a default for the active flag and plain metadata columns. It also
 * sets length or decimal rules for the transit, customs office, holder, representative,
 * consignment, control and decision columns. Nested groups are flattened into columns with
 * underscore-joined prefixes. The same limits recur across these mappings: 17 for identification
 * numbers and postcodes, 70 for names, 35 for cities and phone numbers, 256 for e-mail addresses
 * and 2 for country codes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TETDO.Configurations
{
   public class TETDOConfig : IEntityTypeConfiguration<TETDO>
   {
      public void Configure(EntityTypeBuilder<TETDO> builder)
      {
         // The key comes from the SQL Server default, so EF treats it as generated on insert and
         // reads the value back after saving.
         builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
         builder.HasKey(p => p.UUID);

         // ID is an IDENTITY(10000000, 1) column kept apart from the key. The first row gets
         // 10000000 and the next 10000001, so numbers start at eight digits and grow by one. SQL
         // Server assigns the value, and numbers can be skipped after failed inserts or restarts.
         builder.Property(p => p.ID).UseIdentityColumn(10000000, 1);
         // Rows inserted without a value for Metadata_Aktivni get true from the database column
         // default.
         builder.Property(p => p.Metadata_Aktivni).HasDefaultValue(true);
         // These Property calls set no facets, so each column's type and size follow EF
         // conventions for the property's CLR type. A string here gets no length cap from this
         // mapping.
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
         // The status is stored in a single character, so a longer code cannot be saved.
         builder.Property(p => p.Metadata_Status).HasMaxLength(1);
         builder.Property(p => p.Metadata_VlastnikPracoviste);
         // In the transit operation group, the LRN allows 22 characters and the two invalidation
         // reason texts allow 512 each.
         builder.Property(p => p.TransitOperation_LRN).HasMaxLength(22);
         builder.Property(p => p.TransitOperation_declarationType).HasMaxLength(5);
         builder.Property(p => p.TransitOperation_additionalDeclarationType).HasMaxLength(1);
         builder.Property(p => p.TransitOperation_invalidationRequestReason).HasMaxLength(512);
         builder.Property(p => p.TransitOperation_rejectionInvalidationReason).HasMaxLength(512);
         builder.Property(p => p.Authorisation_referenceNumber).HasMaxLength(35);
         // Both customs office reference numbers, departure and destination declared, are limited
         // to 8 characters.
         builder.Property(p => p.CustomsOfficeOfDeparture_referenceNumber).HasMaxLength(8);
         builder.Property(p => p.CustomsOfficeOfDeparture_ContactPerson_name).HasMaxLength(70);
         builder.Property(p => p.CustomsOfficeOfDeparture_ContactPerson_phoneNumber).HasMaxLength(35);
         builder.Property(p => p.CustomsOfficeOfDeparture_ContactPerson_eMailAddress).HasMaxLength(256);
         builder.Property(p => p.CustomsOfficeOfDestinationDeclared_referenceNumber).HasMaxLength(8);
         // The holder, representative and representative-at-destination groups share one layout of
         // identification, name, address and contact person columns, and they use identical
         // limits.
         builder.Property(p => p.HolderOfTheTransitProcedure_identificationNumber).HasMaxLength(17);
         builder.Property(p => p.HolderOfTheTransitProcedure_ContactPerson_name).HasMaxLength(70);
         builder.Property(p => p.HolderOfTheTransitProcedure_ContactPerson_phoneNumber).HasMaxLength(35);
         builder.Property(p => p.HolderOfTheTransitProcedure_ContactPerson_eMailAddress).HasMaxLength(256);
         builder.Property(p => p.HolderOfTheTransitProcedure_name).HasMaxLength(70);
         builder.Property(p => p.HolderOfTheTransitProcedure_Address_streetAndNumber).HasMaxLength(70);
         builder.Property(p => p.HolderOfTheTransitProcedure_Address_postcode).HasMaxLength(17);
         builder.Property(p => p.HolderOfTheTransitProcedure_Address_city).HasMaxLength(35);
         builder.Property(p => p.HolderOfTheTransitProcedure_Address_country).HasMaxLength(2);
         builder.Property(p => p.Representative_identificationNumber).HasMaxLength(17);
         builder.Property(p => p.Representative_ContactPerson_name).HasMaxLength(70);
         builder.Property(p => p.Representative_ContactPerson_phoneNumber).HasMaxLength(35);
         builder.Property(p => p.Representative_ContactPerson_eMailAddress).HasMaxLength(256);
         builder.Property(p => p.Representative_name).HasMaxLength(70);
         builder.Property(p => p.Representative_Address_streetAndNumber).HasMaxLength(70);
         builder.Property(p => p.Representative_Address_postcode).HasMaxLength(17);
         builder.Property(p => p.Representative_Address_city).HasMaxLength(35);
         builder.Property(p => p.Representative_Address_country).HasMaxLength(2);
         builder.Property(p => p.RepresentativeAtDestination_identificationNumber).HasMaxLength(17);
         builder.Property(p => p.RepresentativeAtDestination_Address_streetAndNumber).HasMaxLength(70);
         builder.Property(p => p.RepresentativeAtDestination_Address_postcode).HasMaxLength(17);
         builder.Property(p => p.RepresentativeAtDestination_Address_city).HasMaxLength(35);
         builder.Property(p => p.RepresentativeAtDestination_Address_country).HasMaxLength(2);
         builder.Property(p => p.RepresentativeAtDestination_ContactPerson_name).HasMaxLength(70);
         builder.Property(p => p.RepresentativeAtDestination_ContactPerson_phoneNumber).HasMaxLength(35);
         builder.Property(p => p.RepresentativeAtDestination_ContactPerson_eMailAddress).HasMaxLength(256);
         builder.Property(p => p.RepresentativeAtDestination_name).HasMaxLength(70);
         builder.Property(p => p.Consignment_countryOfDestination).HasMaxLength(2);
         // Consignment_grossMass uses the same decimal(28, 8) type and converter as the mass and
         // quantity columns in the other mappings, so a value with more than 20 integer digits
         // does not fit.
         builder.Property(p => p.Consignment_grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
         builder.Property(p => p.Consignment_referenceNumberUCR).HasMaxLength(35);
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
         builder.Property(p => p.Consignment_DepartureTransportMeans_identificationNumber).HasMaxLength(35);
         builder.Property(p => p.Consignment_DepartureTransportMeans_nationality).HasMaxLength(2);
         // The place of loading is split into three columns: the UN/LOCODE allows 17 characters,
         // the country 2, and the location text 35.
         builder.Property(p => p.Consignment_PlaceOfLoading_UNLocode).HasMaxLength(17);
         builder.Property(p => p.Consignment_PlaceOfLoading_country).HasMaxLength(2);
         builder.Property(p => p.Consignment_PlaceOfLoading_location).HasMaxLength(35);
         // The control result and decision columns end the table. Their free texts are capped at
         // 512, like the other long text columns in these mappings.
         builder.Property(p => p.ControlResult_code).HasMaxLength(2);
         builder.Property(p => p.ControlResult_controlledBy).HasMaxLength(35);
         builder.Property(p => p.ControlResult_text).HasMaxLength(512);
         builder.Property(p => p.Decision_description).HasMaxLength(512);

      }
   }
}

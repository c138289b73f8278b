/*
 * Maps the DovozDU entity onto its database table through the EF Core fluent API, in one Configure
 * method that EF Core runs while it builds the model. The table is keyed by a GUID that SQL Server
 * generates on insert. A separate identity counter, ID, starts at an eight-digit seed. The two
 * mass and guarantee amount fields share one decimal column type and one value converter. Most
 * string properties get a fixed maximum length, which sets the width of their columns, so changing
 * a length here only reaches the database through a new migration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU.Configurations
{
    /// <summary>
    /// Applies once the class is registered with the model builder, either by ApplyConfiguration or
    /// by an assembly scan, and it configures only the DovozDU entity type.
    /// </summary>
    public class DovozDUConfig : IEntityTypeConfiguration<DovozDU>
    {
        /// <summary>
        /// Every statement works on the same builder, and the order of the property calls has no
        /// effect. Calling builder.Property again for the same member adds to its configuration and
        /// does not replace it.
        /// </summary>
        public void Configure(EntityTypeBuilder<DovozDU> builder)
        {
            // NEWSEQUENTIALID() is a SQL Server function that returns GUIDs in increasing order on
            // one machine, which keeps inserts into the key index close to its end. The value
            // comes from the database, so EF Core reads it back into UUID during SaveChanges.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            // The primary key is the GUID, not ID, so any relationship that points at this entity
            // by convention uses UUID as its principal key.
            builder.HasKey(p => p.UUID);
            // Identity seed 10000000 and increment 1: the first row inserted gets 10000000, the
            // next 10000001, and so on. The value comes from the database and is known only after
            // SaveChanges. ID is not the key.
            builder.Property(p => p.ID).UseIdentityColumn(10000000,1);
            // The database default of true applies only when EF Core leaves the column out of the
            // INSERT, which happens when the property still holds its CLR default on a new entity.
            builder.Property(p => p.Metadata_Aktivni).HasDefaultValue(true);
            // Properties configured with no facets, here and in the lines below, keep the EF Core
            // conventions for type, nullability and length; the calls only name them explicitly.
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
            // The status fits in a single character, so any status value longer than one character
            // cannot be stored.
            builder.Property(p => p.Metadata_Status).HasMaxLength(1);
            builder.Property(p => p.Metadata_VlastnikPracoviste);


            // decimal(28, 8) holds 28 digits in total, 8 of them after the point, which leaves 20
            // digits before it. For example, 1234.5 is stored as 1234.50000000. The same column
            // type and converter are used for the guarantee amounts further down.
            builder.Property(p => p.consignment_totalGrossMass)
            .HasColumnType("decimal(28, 8)")
            .HasConversion(EFConverters.DecimalPrecisionConverter);

            builder.Property(p => p.consignment_consignee_name).HasMaxLength(70);
            builder.Property(p => p.consignment_consignee_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.consignment_consignee_address_city).HasMaxLength(35);
            // Country columns are two characters wide wherever they appear in this configuration.
            builder.Property(p => p.consignment_consignee_address_country).HasMaxLength(2);
            builder.Property(p => p.consignment_consignee_address_street).HasMaxLength(70);
            builder.Property(p => p.consignment_consignee_address_postCode).HasMaxLength(17);
            builder.Property(p => p.consignment_consignee_address_number).HasMaxLength(35);
            builder.Property(p => p.consignment_consignee_address_subDivision).HasMaxLength(35);
            builder.Property(p => p.consignment_consignee_address_streetAdditionalLine).HasMaxLength(70);
            builder.Property(p => p.consignment_consignee_address_poBox).HasMaxLength(70);

            builder.Property(p => p.consignment_consignor_name).HasMaxLength(70);
            builder.Property(p => p.consignment_consignor_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.consignment_consignor_address_city).HasMaxLength(35);
            builder.Property(p => p.consignment_consignor_address_country).HasMaxLength(2);
            builder.Property(p => p.consignment_consignor_address_street).HasMaxLength(70);
            builder.Property(p => p.consignment_consignor_address_postCode).HasMaxLength(17);
            builder.Property(p => p.consignment_consignor_address_number).HasMaxLength(35);
            builder.Property(p => p.consignment_consignor_address_subDivision).HasMaxLength(35);
            builder.Property(p => p.consignment_consignor_address_streetAdditionalLine).HasMaxLength(70);
            builder.Property(p => p.consignment_consignor_address_poBox).HasMaxLength(70);

            // Places of loading and unloading share one layout: location 35, country 2, UNLOCODE
            // 17.
            builder.Property(p => p.consignment_placeOfLoading_location).HasMaxLength(35);
            builder.Property(p => p.consignment_placeOfLoading_address_country).HasMaxLength(2);
            builder.Property(p => p.consignment_placeOfLoading_UNLOCODE).HasMaxLength(17);

            builder.Property(p => p.consignment_notifyParty_name).HasMaxLength(70);
            builder.Property(p => p.consignment_notifyParty_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.consignment_notifyParty_address_city).HasMaxLength(35);
            builder.Property(p => p.consignment_notifyParty_address_country).HasMaxLength(2);
            builder.Property(p => p.consignment_notifyParty_address_street).HasMaxLength(70);
            builder.Property(p => p.consignment_notifyParty_address_postCode).HasMaxLength(17);
            builder.Property(p => p.consignment_notifyParty_address_number).HasMaxLength(35);
            builder.Property(p => p.consignment_notifyParty_address_subDivision).HasMaxLength(35);
            builder.Property(p => p.consignment_notifyParty_address_streetAdditionalLine).HasMaxLength(70);
            builder.Property(p => p.consignment_notifyParty_address_poBox).HasMaxLength(70);


            // The type is capped at four characters and the reference number at 70.
            builder.Property(p => p.consignment_transportDocumentMasterLevel_referenceNumber).HasMaxLength(70);
            builder.Property(p => p.consignment_transportDocumentMasterLevel_type).HasMaxLength(4);

            builder.Property(p => p.consignment_referenceNumberUCR_referenceNumberUCR).HasMaxLength(35);

            builder.Property(p => p.consignment_placeOfUnloading_location).HasMaxLength(35);
            builder.Property(p => p.consignment_placeOfUnloading_address_country).HasMaxLength(2);
            builder.Property(p => p.consignment_placeOfUnloading_UNLOCODE).HasMaxLength(17);

            // The location type and the qualifier of identification are each a single-character
            // code.
            builder.Property(p => p.consignment_locationOfGoods_typeOfLocation).HasMaxLength(1);
            builder.Property(p => p.consignment_locationOfGoods_qualifierOfIdentification).HasMaxLength(1);
            builder.Property(p => p.consignment_locationOfGoods_authorisationNumber).HasMaxLength(35);
            builder.Property(p => p.consignment_locationOfGoods_UNLocode).HasMaxLength(17);
            // Customs office reference numbers are eight characters wide here and in the
            // supervising and customs office columns below.
            builder.Property(p => p.consignment_locationOfGoods_customsOffice_referenceNumber).HasMaxLength(8);
            builder.Property(p => p.consignment_locationOfGoods_economicOperator_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.consignment_locationOfGoods_address_city).HasMaxLength(35);
            builder.Property(p => p.consignment_locationOfGoods_address_country).HasMaxLength(2);
            builder.Property(p => p.consignment_locationOfGoods_address_street).HasMaxLength(70);
            builder.Property(p => p.consignment_locationOfGoods_address_postCode).HasMaxLength(17);
            builder.Property(p => p.consignment_locationOfGoods_address_number).HasMaxLength(35);

            // Warehouse type is a single-character code, and the identifier takes up to 35
            // characters.
            builder.Property(p => p.consignment_warehouse_type).HasMaxLength(1);
            builder.Property(p => p.consignment_warehouse_identifier).HasMaxLength(35);

            // LRN is 22 characters and MRN 18; operation_LRN and operation_MRN below use the same
            // widths.
            builder.Property(p => p.temporaryStorageOperation_LRN).HasMaxLength(22);
            builder.Property(p => p.temporaryStorageOperation_specificCircumstanceIndicator).HasMaxLength(3);
            builder.Property(p => p.temporaryStorageOperation_MRN).HasMaxLength(18);
            builder.Property(p => p.temporaryStorageOperation_decisionResultCode).HasMaxLength(1);
            // The decision description, notification text and the three request reasons are all
            // limited to 350 characters.
            builder.Property(p => p.temporaryStorageOperation_decisionDescription).HasMaxLength(350);
            // Both guarantee amounts use the same decimal(28, 8) column and the same converter as
            // the total gross mass, so all three round-trip through the same precision.
            builder.Property(p => p.temporaryStorageOperation_guaranteeAmount)
            .HasColumnType("decimal(28, 8)")
            .HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.temporaryStorageOperation_remainingGuaranteeAmount)
            .HasColumnType("decimal(28, 8)")
            .HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.temporaryStorageOperation_notificationText).HasMaxLength(350);
            // State is free text of up to 50 characters.
            builder.Property(p => p.temporaryStorageOperation_state).HasMaxLength(50);
            builder.Property(p => p.temporaryStorageOperation_requestRejectionReason).HasMaxLength(350);
            // The scheduled place of control has the widest text column in this configuration, at
            // 512 characters.
            builder.Property(p => p.temporaryStorageOperation_scheduledPlaceOfControl).HasMaxLength(512);
            builder.Property(p => p.temporaryStorageOperation_amendmentRequestReason).HasMaxLength(350);
            builder.Property(p => p.temporaryStorageOperation_cancellationRequestReason).HasMaxLength(350);

            builder.Property(p => p.declarant_name).HasMaxLength(70);
            builder.Property(p => p.declarant_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.declarant_address_city).HasMaxLength(35);
            builder.Property(p => p.declarant_address_country).HasMaxLength(2);
            builder.Property(p => p.declarant_address_street).HasMaxLength(70);
            builder.Property(p => p.declarant_address_postCode).HasMaxLength(17);
            builder.Property(p => p.declarant_address_number).HasMaxLength(35);
            builder.Property(p => p.declarant_address_subDivision).HasMaxLength(35);
            builder.Property(p => p.declarant_address_streetAdditionalLine).HasMaxLength(70);
            builder.Property(p => p.declarant_address_poBox).HasMaxLength(70);

            builder.Property(p => p.representative_name).HasMaxLength(70);
            builder.Property(p => p.representative_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.representative_address_city).HasMaxLength(35);
            builder.Property(p => p.representative_address_country).HasMaxLength(2);
            builder.Property(p => p.representative_address_street).HasMaxLength(70);
            builder.Property(p => p.representative_address_postCode).HasMaxLength(17);
            builder.Property(p => p.representative_address_number).HasMaxLength(35);
            builder.Property(p => p.representative_address_subDivision).HasMaxLength(35);
            builder.Property(p => p.representative_address_streetAdditionalLine).HasMaxLength(70);
            builder.Property(p => p.representative_address_poBox).HasMaxLength(70);

            builder.Property(p => p.supervisingCustomsOffice_referenceNumber).HasMaxLength(8);
            // The guarantee type is capped at four characters, and the other guarantee reference
            // at 35.
            builder.Property(p => p.guarantee_guaranteeType).HasMaxLength(4);
            builder.Property(p => p.guarantee_otherGuaranteeReference).HasMaxLength(35);
            // The operation-level MRN and LRN have the same widths as the temporary storage ones,
            // so a value can be copied between the two sets of columns without being cut.
            builder.Property(p => p.operation_MRN).HasMaxLength(18);
            builder.Property(p => p.operation_LRN).HasMaxLength(22);
            builder.Property(p => p.customsOffice_referenceNumber).HasMaxLength(8);


        }

    }

}

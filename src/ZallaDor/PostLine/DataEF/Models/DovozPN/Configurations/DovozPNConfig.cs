/*
 * Maps the DovozPN entity to its SQL Server table for Entity Framework Core. The primary key is a
 * GUID that the database generates in sequence, and a separate identity column numbers rows from
 * ten million. The Metadata_ columns mostly keep EF's default mapping. The other string columns
 * get fixed maximum lengths, grouped by party (declarant, representative) and by operation
 * (temporary storage, presentation notification, customs office). Configure runs while EF builds
 * the model, so these settings shape migrations and the column definitions rather than each query.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
    public class DovozPNConfig : IEntityTypeConfiguration<DovozPN>
    {

        public void Configure(EntityTypeBuilder<DovozPN> builder)
        {
            // NEWSEQUENTIALID() can only run as a SQL Server column default, so the database fills
            // UUID at insert. Its values rise in order, so new keys tend to go at the end of the
            // index rather than at random places.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            // UUID is the key, so ID below is an ordinary column and not used to identify rows.
            builder.HasKey(p => p.UUID);

            // IDENTITY starts at 10000000 and steps by the default of one, so the first row gets
            // 10000000 and the next 10000001. The database assigns the value and EF reads it back
            // after the insert.
            builder.Property(p => p.ID)
                .UseIdentityColumn(seed: 10000000);
            // When a new entity leaves this property at its CLR default, EF leaves it out of the
            // INSERT and the database stores true.
            builder.Property(p => p.Metadata_Aktivni).HasDefaultValue(true);
            // These calls add no settings, so type, length and nullability come from EF
            // conventions or from attributes on the model.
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
            // Status is limited to a single character.
            builder.Property(p => p.Metadata_Status).HasMaxLength(1);
            builder.Property(p => p.Metadata_VlastnikPracoviste);

            // From here on, each limit is a maximum length. EF does not cut longer values, so SQL
            // Server rejects the statement and the save fails.
            builder.Property(p => p.presentationNotificationOperation_LRN).HasMaxLength(22);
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
            // The representative block repeats the declarant widths field for field: name 70,
            // identification 17, city 35, country 2, postCode 17.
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
            builder.Property(p => p.personPresentingTheGoods_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.customsOfficeOfPresentation_referenceNumber).HasMaxLength(8);
            builder.Property(p => p.guarantee_guaranteeType).HasMaxLength(4);
            builder.Property(p => p.guarantee_otherGuaranteeReference).HasMaxLength(35);
            // MRN columns allow 18 characters and LRN columns 22, the same as operation_MRN,
            // operation_LRN and presentationNotificationOperation_LRN.
            builder.Property(p => p.temporaryStorageOperation_MRN).HasMaxLength(18);
            // The scheduled place of control allows 512 characters, and the notification text and
            // decision description allow 350 each. These are the widest columns in this table.
            builder.Property(p => p.temporaryStorageOperation_scheduledPlaceOfControl).HasMaxLength(512);
            builder.Property(p => p.temporaryStorageOperation_notificationText).HasMaxLength(350);
            builder.Property(p => p.temporaryStorageOperation_LRN).HasMaxLength(22);
            builder.Property(p => p.temporaryStorageOperation_specificCircumstanceIndicator).HasMaxLength(3);
            builder.Property(p => p.temporaryStorageOperation_decisionResultCode).HasMaxLength(1);
            builder.Property(p => p.temporaryStorageOperation_decisionDescription).HasMaxLength(350);
            builder.Property(p => p.supervisingCustomsOffice_referenceNumber).HasMaxLength(8);
            builder.Property(p => p.operation_MRN).HasMaxLength(18);
            builder.Property(p => p.operation_LRN).HasMaxLength(22);
            builder.Property(p => p.customsOffice_referenceNumber).HasMaxLength(8);
        }
    }


}

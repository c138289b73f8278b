/*
 * Fluent EF Core mapping for the VManifest entity, supplied through IEntityTypeConfiguration so
 * the model builder can apply it. It defines a GUID primary key with a sequential database default
 * and a separate unique identity number. It adds indexes on the fields used to look up and sort
 * manifests, a default for the active flag, maximum lengths for most text columns, and the decimal
 * type and converter for the consignment gross mass.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VManifest.Configurations
{
    public class VManifestConfig : IEntityTypeConfiguration<VManifest>
    {
        public void Configure(EntityTypeBuilder<VManifest> builder)
        {
            // UUID is required and defaults in SQL Server to NEWSEQUENTIALID(), which produces
            // GUIDs that increase on a given server. New rows therefore append to the key index
            // instead of landing at random positions.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);

            // ID is a second, human-friendly number: an identity column starting at 10,000,000
            // with step 1, so the first rows get 10000000, then 10000001. The unique index lets it
            // serve as an alternative lookup key.
            builder.Property(p => p.ID).UseIdentityColumn(10_000_000, 1);
            builder.HasIndex(p => p.ID).IsUnique();

            // Non-unique indexes on the reference number, state, owner, created time and
            // last-modified time, which are the columns used to filter and order manifest lists.
            builder.HasIndex(p => p.ExportOperation_manifestReferenceNumber);
            builder.HasIndex(p => p.Metadata_Stav);
            builder.HasIndex(p => p.Metadata_VlastnikId);
            builder.HasIndex(p => p.Metadata_Vytvoreno);
            builder.HasIndex(p => p.Metadata_NaposledyUpraveno);

            // The active flag gets a database default of true. The bare Property calls that follow
            // add no settings of their own and keep those columns mapped with default options.
            builder.Property(p => p.Metadata_Aktivni).HasDefaultValue(true);
            builder.Property(p => p.Metadata_CisloJednacihoPovoleni);
            builder.Property(p => p.Metadata_CUInfo);
            builder.Property(p => p.Metadata_DeklarantGuidScenare);
            builder.Property(p => p.Metadata_GuidScenare);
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
            // The status is limited to one character.
            builder.Property(p => p.Metadata_Status).HasMaxLength(1);
            builder.Property(p => p.Metadata_VlastnikPracoviste);

            // Length limits for the export operation fields: 18 characters for the manifest
            // number, 3 for each airport code and 22 for the reference number that is indexed
            // above.
            builder.Property(p => p.ExportOperation_manifestNumber).HasMaxLength(18);
            builder.Property(p => p.ExportOperation_departureAirportCode).HasMaxLength(3);
            builder.Property(p => p.ExportOperation_destinationAirportCode).HasMaxLength(3);
            builder.Property(p => p.ExportOperation_manifestReferenceNumber).HasMaxLength(22);
            builder.Property(p => p.ExportOperation_depatureRejectionReason).HasMaxLength(350);
            // The manifest rejection reason allows 512 characters, while the departure rejection
            // and cancel reasons allow 350.
            builder.Property(p => p.ExportOperation_manifestRejectionReason).HasMaxLength(512);
            builder.Property(p => p.ExportOperation_manifestCancelRequestReason).HasMaxLength(350);
            builder.Property(p => p.ExportOperation_manifestCancelReason).HasMaxLength(350);
            // The exit customs office reference is 8 characters. The exit carrier fields follow,
            // with country codes at 2 characters and the e-mail address at 256.
            builder.Property(p => p.CustomsOfficeOfExitActual_referenceNumber).HasMaxLength(8);
            builder.Property(p => p.ExitCarrier_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.ExitCarrier_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.ExitCarrier_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.ExitCarrier_Address_city).HasMaxLength(35);
            builder.Property(p => p.ExitCarrier_Address_country).HasMaxLength(2);
            builder.Property(p => p.ExitCarrier_ContactPerson_name).HasMaxLength(70);
            builder.Property(p => p.ExitCarrier_ContactPerson_phoneNumber).HasMaxLength(35);
            builder.Property(p => p.ExitCarrier_ContactPerson_eMailAddress).HasMaxLength(256);
            builder.Property(p => p.ExitCarrier_name).HasMaxLength(70);
            // Gross mass is stored as decimal(28, 8), which allows 28 digits with 8 after the
            // point. It passes through EFConverters.DecimalPrecisionConverter on read and write.
            builder.Property(p => p.GoodsShipment_Consignment_grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber).HasMaxLength(35);
            // Nationality gets 2 characters, the same as the country code columns above.
            builder.Property(p => p.GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality).HasMaxLength(2);
        }
    }
}

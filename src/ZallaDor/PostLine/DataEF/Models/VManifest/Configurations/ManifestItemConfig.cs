/*
 * Describes the ManifestItem table for EF Core, which stores the nested transport document,
 * consignee and consignor data as flat columns named by their path, such as
 * TransportDocumentData_Consignee_Address_city. Configure sets a database-generated sequential
 * GUID key and caps the length of each text column. It also gives the gross mass the decimal(28,
 * 8) type and the converter that CustomsData uses for its mass.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VManifest.Configurations
{
    public class ManifestItemConfig : IEntityTypeConfiguration<ManifestItem>
    {
        public void Configure(EntityTypeBuilder<ManifestItem> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            // The 70-character limit is the same as the one on
            // CustomsData.transportDocumentReferenceNumber.
            builder.Property(p => p.TransportDocumentData_transportDocumentReference).HasMaxLength(70);
            builder.Property(p => p.TransportDocumentData_shippingMarks).HasMaxLength(512);
            builder.Property(p => p.TransportDocumentData_typeOfPackages).HasMaxLength(2);
            // The type and converter match the CustomsData gross mass, so both mass columns have
            // the same range and scale.
            builder.Property(p => p.TransportDocumentData_grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.TransportDocumentData_harmonizedSystemSubHeadingCode).HasMaxLength(6);
            builder.Property(p => p.TransportDocumentData_descriptionOfGoods).HasMaxLength(512);
            // Both airport codes take three characters, the same limit as LayoverAirports.code.
            builder.Property(p => p.TransportDocumentData_departureAirportCode).HasMaxLength(3);
            builder.Property(p => p.TransportDocumentData_destinationAirportCode).HasMaxLength(3);

            builder.Property(p => p.TransportDocumentData_Consignee_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.TransportDocumentData_Consignee_name).HasMaxLength(70);
            builder.Property(p => p.TransportDocumentData_Consignee_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.TransportDocumentData_Consignee_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.TransportDocumentData_Consignee_Address_city).HasMaxLength(35);
            builder.Property(p => p.TransportDocumentData_Consignee_Address_country).HasMaxLength(2);

            // The consignor columns use the same limits as the consignee columns above, so a
            // party's data fits in either role.
            builder.Property(p => p.TransportDocumentData_Consignor_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.TransportDocumentData_Consignor_name).HasMaxLength(70);
            builder.Property(p => p.TransportDocumentData_Consignor_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.TransportDocumentData_Consignor_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.TransportDocumentData_Consignor_Address_city).HasMaxLength(35);
            builder.Property(p => p.TransportDocumentData_Consignor_Address_country).HasMaxLength(2);
        }
    }
}

/*
 * Configures the house consignment, storing its consignor, consignee and transport charge details
 * as flattened prefixed columns on a single row. Text fields get fixed caps, gross mass uses
 * decimal(28, 8) through EFConverters.DecimalPrecisionConverter, and the key is a server-generated
 * sequential GUID.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class HouseConsignmentConfig : IEntityTypeConfiguration<HouseConsignment> {

        public void Configure(EntityTypeBuilder<HouseConsignment> builder) {
            builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.countryOfDispatch).HasMaxLength(2);
            builder.Property(p => p.countryOfDestination).HasMaxLength(2);
            // Gross mass keeps at most 8 decimal places and 20 integer digits, like the masses on
            // ConsignmentItem.
            builder.Property(p => p.grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.referenceNumberUCR).HasMaxLength(35);
            // The consignor's identification, name and address widths (17, 70, 70, 17, 35, 2)
            // match the consignee columns below.
            builder.Property(p => p.Consignor_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Consignor_name).HasMaxLength(70);
            builder.Property(p => p.Consignor_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Consignor_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Consignor_Address_city).HasMaxLength(35);
            builder.Property(p => p.Consignor_Address_country).HasMaxLength(2);
            builder.Property(p => p.Consignor_ContactPerson_name).HasMaxLength(70);
            builder.Property(p => p.Consignor_ContactPerson_phoneNumber).HasMaxLength(35);
            // The e-mail column allows 256 characters, the widest of the contact fields.
            builder.Property(p => p.Consignor_ContactPerson_eMailAddress).HasMaxLength(256);
            builder.Property(p => p.Consignee_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Consignee_name).HasMaxLength(70);
            builder.Property(p => p.Consignee_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Consignee_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Consignee_Address_city).HasMaxLength(35);
            builder.Property(p => p.Consignee_Address_country).HasMaxLength(2);
            builder.Property(p => p.TransportCharges_methodOfPayment).HasMaxLength(1);


        }
    }
}

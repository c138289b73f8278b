/*
 * Maps HouseConsignment, with the consignor and consignee parties flattened into prefixed columns
 * on the same row. Both parties get the same caps: 17 for identification and postcode, 70 for name
 * and street, 35 for city and 2 for country. These match the sizes ConsignmentItemConfig gives its
 * consignee.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
    public class HouseConsignmentConfig : IEntityTypeConfiguration<HouseConsignment>
    {
        public void Configure(EntityTypeBuilder<HouseConsignment> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.countryOfDestination).HasMaxLength(2);
            // This allows up to 20 whole digits and 8 decimals, so 980.125 is stored as
            // 980.12500000 after passing through the shared converter.
            builder.Property(p => p.grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.referenceNumberUCR).HasMaxLength(35);
            builder.Property(p => p.Consignor_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Consignor_name).HasMaxLength(70);
            builder.Property(p => p.Consignor_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Consignor_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Consignor_Address_city).HasMaxLength(35);
            builder.Property(p => p.Consignor_Address_country).HasMaxLength(2);
            // The consignee columns repeat the consignor sizes one for one, so a party's fields
            // fit either role.
            builder.Property(p => p.Consignee_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.Consignee_name).HasMaxLength(70);
            builder.Property(p => p.Consignee_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Consignee_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Consignee_Address_city).HasMaxLength(35);
            builder.Property(p => p.Consignee_Address_country).HasMaxLength(2);
        }
    }
}

/*
 * Maps the HouseConsignment entity to its table: a sequential GUID key generated by the server, a
 * decimal(28, 8) gross mass, and maximum lengths on the consignor, consignee and departure
 * transport columns. The nested parties are flattened into prefixed columns on one row. Each party
 * uses the same limits as the other mappings here, such as 70 characters for names and 2 for
 * country codes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TETDO.Configurations
{
   public class HouseConsignmentConfig : IEntityTypeConfiguration<HouseConsignment>
   {
      public void Configure(EntityTypeBuilder<HouseConsignment> builder)
      {
         builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
         builder.HasKey(p => p.UUID);

         builder.Property(p => p.countryOfDestination).HasMaxLength(2);
         // decimal(28, 8) keeps 8 digits after the point and 20 before it, so 1234.5 is stored as
         // 1234.50000000. The converter runs on every read and write of this column.
         builder.Property(p => p.grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
         builder.Property(p => p.referenceNumberUCR).HasMaxLength(35);
         builder.Property(p => p.Consignor_identificationNumber).HasMaxLength(17);
         builder.Property(p => p.Consignor_name).HasMaxLength(70);
         builder.Property(p => p.Consignor_Address_streetAndNumber).HasMaxLength(70);
         builder.Property(p => p.Consignor_Address_postcode).HasMaxLength(17);
         builder.Property(p => p.Consignor_Address_city).HasMaxLength(35);
         builder.Property(p => p.Consignor_Address_country).HasMaxLength(2);
         builder.Property(p => p.Consignor_ContactPerson_name).HasMaxLength(70);
         builder.Property(p => p.Consignor_ContactPerson_phoneNumber).HasMaxLength(35);
         builder.Property(p => p.Consignor_ContactPerson_eMailAddress).HasMaxLength(256);
         builder.Property(p => p.Consignee_identificationNumber).HasMaxLength(17);
         builder.Property(p => p.Consignee_name).HasMaxLength(70);
         builder.Property(p => p.Consignee_Address_streetAndNumber).HasMaxLength(70);
         builder.Property(p => p.Consignee_Address_postcode).HasMaxLength(17);
         builder.Property(p => p.Consignee_Address_city).HasMaxLength(35);
         builder.Property(p => p.Consignee_Address_country).HasMaxLength(2);
         builder.Property(p => p.DepartureTransportMeans_identificationNumber).HasMaxLength(35);
         builder.Property(p => p.DepartureTransportMeans_nationality).HasMaxLength(2);


      }
   }
}

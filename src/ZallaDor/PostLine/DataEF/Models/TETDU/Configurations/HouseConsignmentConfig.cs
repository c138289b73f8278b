/*
 * Maps HouseConsignment, flattening consignor, consignee, contact person and departure transport
 * details into prefixed columns on one row. The key is a database-generated sequential GUID,
 * grossMass is stored as decimal(28, 8) through the shared converter, and each text column is
 * capped.
 */
namespace ZallaDor.PostLine.DataEF.Models.TETDU.Configurations;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

/// <summary>
/// Доп Конфигурация таблицы
/// </summary>
public class HouseConsignmentConfig : IEntityTypeConfiguration<HouseConsignment>
{
    public void Configure(EntityTypeBuilder<HouseConsignment> builder)
    {
        builder.Property(p => p.UUID)
               .IsRequired()
               .HasDefaultValueSql("NEWSEQUENTIALID()");

        builder.HasKey(p => p.UUID);

        builder.Property(p => p.countryOfDestination).HasMaxLength(2);
        // This uses the same type and converter as the gross mass in ConsignmentItem, so both
        // tables hold masses at the same precision.
        builder.Property(p => p.grossMass).HasColumnType("decimal(28, 8)")
            .HasConversion(EFConverters.DecimalPrecisionConverter);
        builder.Property(p => p.referenceNumberUCR).HasMaxLength(35);
        // The consignor and consignee blocks use matching caps (17, 70, 70, 17, 35, 2), so a party
        // copied between the two roles fits either set of columns.
        builder.Property(p => p.Consignor_identificationNumber).HasMaxLength(17);
        builder.Property(p => p.Consignor_name).HasMaxLength(70);
        builder.Property(p => p.Consignor_Address_streetAndNumber).HasMaxLength(70);
        builder.Property(p => p.Consignor_Address_postcode).HasMaxLength(17);
        builder.Property(p => p.Consignor_Address_city).HasMaxLength(35);
        builder.Property(p => p.Consignor_Address_country).HasMaxLength(2);
        builder.Property(p => p.Consignor_ContactPerson_name).HasMaxLength(70);
        builder.Property(p => p.Consignor_ContactPerson_phoneNumber).HasMaxLength(35);
        // At 256 characters, the e-mail column is the widest text column in this table.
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

/*
 * Maps ConsignmentItem, whose consignee, commodity and transport-charge details are flattened into
 * prefixed columns of one row instead of separate tables. The key is a sequential GUID filled in
 * by the database, each text column gets a width cap, and gross mass is stored as a fixed-scale
 * decimal passed through a shared converter.
 */
namespace ZallaDor.PostLine.DataEF.Models.TETDU.Configurations;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

/// <summary>
/// Доп Конфигурация таблицы
/// </summary>
public class ConsignmentItemConfig : IEntityTypeConfiguration<ConsignmentItem>
{
    public void Configure(EntityTypeBuilder<ConsignmentItem> builder)
    {
        builder.Property(p => p.UUID)
               .IsRequired()
               .HasDefaultValueSql("NEWSEQUENTIALID()");

        builder.HasKey(p => p.UUID);

        // A one-letter code fits this column, and the database rejects anything longer on save.
        builder.Property(p => p.customsClearanceMethod).HasMaxLength(1);
        builder.Property(p => p.declarationType).HasMaxLength(5);
        builder.Property(p => p.countryOfDestination).HasMaxLength(2);
        builder.Property(p => p.referenceNumberUCR).HasMaxLength(35);
        builder.Property(p => p.Consignee_identificationNumber).HasMaxLength(17);
        builder.Property(p => p.Consignee_name).HasMaxLength(70);
        builder.Property(p => p.Consignee_Address_streetAndNumber).HasMaxLength(70);
        builder.Property(p => p.Consignee_Address_postcode).HasMaxLength(17);
        builder.Property(p => p.Consignee_Address_city).HasMaxLength(35);
        builder.Property(p => p.Consignee_Address_country).HasMaxLength(2);
        builder.Property(p => p.paragraph).HasMaxLength(100);
        builder.Property(p => p.Commodity_descriptionOfGoods).HasMaxLength(512);
        builder.Property(p => p.Commodity_cusCode).HasMaxLength(9);
        builder.Property(p => p.Commodity_CommodityCode_harmonizedSystemSubHeadingCode).HasMaxLength(6);
        builder.Property(p => p.Commodity_CommodityCode_combinedNomenclatureCode).HasMaxLength(2);
        // decimal(28, 8) leaves room for up to 20 digits before the point and 8 after, and the
        // HasConversion converter runs on every read and write of this value.
        builder.Property(p => p.Commodity_GoodsMeasure_grossMass).HasColumnType("decimal(28, 8)")
            .HasConversion(EFConverters.DecimalPrecisionConverter);
        builder.Property(p => p.TransportCharges_methodOfPayment).HasMaxLength(1);
        builder.Property(p => p.previousRegime)
            .HasMaxLength(2);

    }
}

/*
 * Maps goodsItem for EF Core with a database-generated GUID key. Amounts and masses are stored as
 * decimal(28, 8) through a shared converter, and the text columns get length caps. EF runs
 * Configure once while it builds the model, so any change here alters the mapped schema.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU.Configurations;

public class goodsItemConfig : IEntityTypeConfiguration<goodsItem>
{
    public void Configure(EntityTypeBuilder<goodsItem> builder)
    {
        // SQL Server fills the key from the NEWSEQUENTIALID() column default, which yields
        // ascending GUIDs, so the value comes from the store on insert; HasKey then makes that
        // column the primary key.
        builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
        builder.HasKey(p => p.UUID);

        // decimal(28, 8) keeps 8 digits after the point and 20 before it, so 1234.5 is stored as
        // 1234.50000000; the converter runs on every read and every write of this property.
        builder.Property(p => p.Metadata_Amount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
        // Naming a property with no further calls leaves its column type, length and nullability
        // to EF conventions.
        builder.Property(p => p.Metadata_Currency);
        builder.Property(p => p.Metadata_NaslednaEvidence);
        builder.Property(p => p.Metadata_Poznamka);
        builder.Property(p => p.Metadata_Zajisteni).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
        builder.Property(p => p.Metadata_VedlejsiVydaje).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);


        builder.Property(p => p.commodity_descriptionOfGoods).HasMaxLength(512);
        builder.Property(p => p.commodity_cusCode).HasMaxLength(9);
        // The six-character subheading and the two-character code on the next line together hold
        // an eight-character commodity code; longer values fail when saved.
        builder.Property(p => p.commodity_commodityCode_harmonizedSystemSubHeadingCode).HasMaxLength(6);
        builder.Property(p => p.commodity_commodityCode_combinedNomenclatureCode).HasMaxLength(2);
        builder.Property(p => p.weight_grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
        builder.Property(p => p.weight_remainingGrossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
        builder.Property(p => p.typeOfDecision).HasMaxLength(1);
        builder.Property(p => p.decisionReason).HasMaxLength(350);
        builder.Property(p => p.writeOffUnit).HasMaxLength(50);
    }
}

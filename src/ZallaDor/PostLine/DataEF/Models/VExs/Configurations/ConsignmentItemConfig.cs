/*
 * Maps ConsignmentItem for EF Core with a server-generated GUID key, a fixed decimal column for
 * gross mass, and length caps on the flattened consignor, consignee, commodity and
 * transport-charge columns. The caps become column sizes in the schema, so strings must already
 * fit them when the entity is saved.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VExs.Configurations
{
    
	public class ConsignmentItemConfig : IEntityTypeConfiguration<ConsignmentItem>
    {
        public void Configure(EntityTypeBuilder<ConsignmentItem> builder)
        {
			// NEWSEQUENTIALID() yields GUIDs that rise in order, so new keys land at the end of
			// the key index instead of scattering through it.
			builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
			builder.HasKey(p => p.UUID);
			builder.Property(p => p.referenceNumberUCR).HasMaxLength(35);
			builder.Property(p => p.Consignor_identificationNumber).HasMaxLength(17);
			builder.Property(p => p.Consignor_name).HasMaxLength(70);
			builder.Property(p => p.Consignor_Address_streetAndNumber).HasMaxLength(70);
			builder.Property(p => p.Consignor_Address_postcode).HasMaxLength(17);
			builder.Property(p => p.Consignor_Address_city).HasMaxLength(35);
			builder.Property(p => p.Consignor_Address_country).HasMaxLength(2);
			builder.Property(p => p.Consignee_identificationNumber).HasMaxLength(17);
			builder.Property(p => p.Consignee_name).HasMaxLength(70);
			builder.Property(p => p.Consignee_Address_streetAndNumber).HasMaxLength(70);
			builder.Property(p => p.Consignee_Address_postcode).HasMaxLength(17);
			builder.Property(p => p.Consignee_Address_city).HasMaxLength(35);
			builder.Property(p => p.Consignee_Address_country).HasMaxLength(2);
			builder.Property(p => p.Commodity_descriptionOfGoods).HasMaxLength(512);
			builder.Property(p => p.Commodity_cusCode).HasMaxLength(9);
			builder.Property(p => p.Commodity_CommodityCode_harmonizedSystemSubHeadingCode).HasMaxLength(6);
			builder.Property(p => p.Commodity_CommodityCode_combinedNomenclatureCode).HasMaxLength(2);
			// decimal(28, 8) keeps 8 digits after the point and up to 20 before it, so 1.5 is
			// stored as 1.50000000.
			builder.Property(p => p.Commodity_GoodsMeasure_grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
			builder.Property(p => p.TransportCharges_methodOfPayment).HasMaxLength(1);
		}
    }
}

/*
 * Maps the ConsignmentItem entity for Entity Framework Core: a sequential GUID key generated by
 * the database, upper bounds on the string columns, and a fixed decimal type for the gross and net
 * mass. EF runs Configure while it builds the model, so these rules shape the table schema and
 * migrations. They are not checked on each object at runtime.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TETDO.Configurations
{
   public class ConsignmentItemConfig : IEntityTypeConfiguration<ConsignmentItem>
   {
      public void Configure(EntityTypeBuilder<ConsignmentItem> builder)
      {
         // NEWSEQUENTIALID() is a SQL Server function that can only be used as a column default.
         // It yields increasing GUIDs on the server, so new rows are added at the end of the key
         // index instead of at random positions.
         builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
         builder.HasKey(p => p.UUID);

         builder.Property(p => p.declarationType).HasMaxLength(5);
         builder.Property(p => p.countryOfDestination).HasMaxLength(2);
         builder.Property(p => p.referenceNumberUCR).HasMaxLength(35);
         builder.Property(p => p.previousRegime).HasMaxLength(2);
         builder.Property(p => p.Commodity_descriptionOfGoods).HasMaxLength(512);
         builder.Property(p => p.Commodity_cusCode).HasMaxLength(9);
         builder.Property(p => p.Commodity_CommodityCode_harmonizedSystemSubHeadingCode).HasMaxLength(6);
         builder.Property(p => p.Commodity_CommodityCode_combinedNomenclatureCode).HasMaxLength(2);
         builder.Property(p => p.Commodity_GoodsMeasure_grossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
         builder.Property(p => p.Commodity_GoodsMeasure_netMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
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

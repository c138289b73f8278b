/*
 * Maps the consignment entity for EF Core. The primary key is a GUID that the database generates
 * in sequence. Total gross mass is a decimal column, and the many flattened sub-records get length
 * limits: location of goods, transport documents, carrier, warehouse, consignee, consignor, notify
 * party and the places of loading and unloading. Each group is a set of prefixed columns on this
 * one table, so this class sets up no separate table or join. Party blocks reuse the same widths:
 * name 70, identification 17, city 35, country 2.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
    public class consignmentConfig : IEntityTypeConfiguration<consignment>
    {
        public void Configure(EntityTypeBuilder<consignment> builder)
        {
            // This is the same key pattern as DovozPN: the database fills UUID at insert, and the
            // column is required because it is the primary key.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);

            // Type of location and qualifier of identification are single-character codes, and the
            // additional identifier allows four characters.
            builder.Property(p => p.locationOfGoods_typeOfLocation).HasMaxLength(1);
            builder.Property(p => p.locationOfGoods_qualifierOfIdentification).HasMaxLength(1);
            builder.Property(p => p.locationOfGoods_additionalIdentifier).HasMaxLength(4);
            builder.Property(p => p.locationOfGoods_authorisationNumber).HasMaxLength(35);
            builder.Property(p => p.locationOfGoods_customsOffice_referenceNumber).HasMaxLength(8);
            builder.Property(p => p.locationOfGoods_economicOperator_identificationNumber).HasMaxLength(17);
            // Location of goods has a combined street-and-number column as well as separate street
            // and number columns, at 70, 70 and 35 characters.
            builder.Property(p => p.locationOfGoods_address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.locationOfGoods_address_postCode).HasMaxLength(17);
            builder.Property(p => p.locationOfGoods_address_city).HasMaxLength(35);
            builder.Property(p => p.locationOfGoods_address_country).HasMaxLength(2);
            builder.Property(p => p.locationOfGoods_address_street).HasMaxLength(70);
            builder.Property(p => p.locationOfGoods_address_number).HasMaxLength(35);
            builder.Property(p => p.locationOfGoods_UNLocode).HasMaxLength(17);
            builder.Property(p => p.transportDocument_type).HasMaxLength(4);
            builder.Property(p => p.transportDocument_referenceNumber).HasMaxLength(70);
            builder.Property(p => p.carrier_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.warehouse_type).HasMaxLength(1);
            builder.Property(p => p.warehouse_identifier).HasMaxLength(35);
            // decimal(28, 8) keeps 8 digits after the point and 20 before it, so the largest value
            // is 99999999999999999999.99999999. Values pass through
            // EFConverters.DecimalPrecisionConverter whenever EF reads or writes this column.
            builder.Property(p => p.totalGrossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            // The consignee and consignor blocks have the same fields and widths, with subDivision
            // 35, postCode 17 and streetAdditionalLine and poBox 70 each.
            builder.Property(p => p.consignee_name).HasMaxLength(70);
            builder.Property(p => p.consignee_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.consignee_address_city).HasMaxLength(35);
            builder.Property(p => p.consignee_address_country).HasMaxLength(2);
            builder.Property(p => p.consignee_address_subDivision).HasMaxLength(35);
            builder.Property(p => p.consignee_address_street).HasMaxLength(70);
            builder.Property(p => p.consignee_address_postCode).HasMaxLength(17);
            builder.Property(p => p.consignee_address_streetAdditionalLine).HasMaxLength(70);
            builder.Property(p => p.consignee_address_number).HasMaxLength(35);
            builder.Property(p => p.consignee_address_poBox).HasMaxLength(70);
            builder.Property(p => p.consignor_name).HasMaxLength(70);
            builder.Property(p => p.consignor_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.consignor_address_city).HasMaxLength(35);
            builder.Property(p => p.consignor_address_country).HasMaxLength(2);
            builder.Property(p => p.consignor_address_subDivision).HasMaxLength(35);
            builder.Property(p => p.consignor_address_street).HasMaxLength(70);
            builder.Property(p => p.consignor_address_postCode).HasMaxLength(17);
            builder.Property(p => p.consignor_address_streetAdditionalLine).HasMaxLength(70);
            builder.Property(p => p.consignor_address_number).HasMaxLength(35);
            builder.Property(p => p.consignor_address_poBox).HasMaxLength(70);
            // Places of loading and unloading follow one pattern: a location of up to 35
            // characters, a two-character country and a 17-character UNLOCODE column.
            builder.Property(p => p.placeOfLoading_location).HasMaxLength(35);
            builder.Property(p => p.placeOfLoading_address_country).HasMaxLength(2);
            builder.Property(p => p.placeOfLoading_UNLOCODE).HasMaxLength(17);
            builder.Property(p => p.notifyParty_name).HasMaxLength(70);
            builder.Property(p => p.notifyParty_identificationNumber).HasMaxLength(17);
            builder.Property(p => p.notifyParty_address_city).HasMaxLength(35);
            builder.Property(p => p.notifyParty_address_country).HasMaxLength(2);
            builder.Property(p => p.notifyParty_address_subDivision).HasMaxLength(35);
            builder.Property(p => p.notifyParty_address_street).HasMaxLength(70);
            builder.Property(p => p.notifyParty_address_postCode).HasMaxLength(17);
            builder.Property(p => p.notifyParty_address_streetAdditionalLine).HasMaxLength(70);
            builder.Property(p => p.notifyParty_address_number).HasMaxLength(35);
            builder.Property(p => p.notifyParty_address_poBox).HasMaxLength(70);
            // The master-level transport document uses the same widths as transportDocument: type
            // 4, reference 70.
            builder.Property(p => p.transportDocumentMasterLevel_referenceNumber).HasMaxLength(70);
            builder.Property(p => p.transportDocumentMasterLevel_type).HasMaxLength(4);
            builder.Property(p => p.referenceNumberUCR_referenceNumberUCR).HasMaxLength(35);
            builder.Property(p => p.placeOfUnloading_location).HasMaxLength(35);
            builder.Property(p => p.placeOfUnloading_UNLOCODE).HasMaxLength(17);
            builder.Property(p => p.placeOfUnloading_address_country).HasMaxLength(2);
        }
    }
}

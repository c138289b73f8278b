/*
 * Configures how EF Core maps consignmentHouseLevel to its table. Configure sets a key that the
 * server generates, a gross mass with fixed precision, and column widths for three parties: the
 * consignee, the consignor and the notify party. Each party has ten name, identifier and address
 * fields that share one width pattern. The house transport document and the UCR reference come
 * last.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
    /// <summary>
    /// Maps a house-level consignment; the party and address lengths repeat the master-level
    /// mapping, so change both together to keep the columns aligned.
    /// </summary>
    public class consignmentHouseLevelConfig : IEntityTypeConfiguration<consignmentHouseLevel>
    {
        /// <summary>
        /// EF Core calls this while it builds the model, and each HasMaxLength becomes the width of
        /// that string column. On SQL Server, a value longer than its column's width makes the save
        /// fail; it is not cut short.
        /// </summary>
        public void Configure(EntityTypeBuilder<consignmentHouseLevel> builder)
        {
            // Database-generated sequential GUID key, same pattern as the other notification
            // entities.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            // Because the key has a database default, EF Core leaves a UUID that is still
            // Guid.Empty out of the INSERT and reads back the generated value. If the caller sets
            // its own Guid, that value is stored instead.
            builder.HasKey(p => p.UUID);

            // Same precision and converter as the master-level total gross mass, so the two totals
            // can be compared without rounding differences.
            builder.Property(p => p.totalGrossMass).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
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
            // House-level transport document uses the same 70/4 sizes as the master level.
            builder.Property(p => p.transportDocumentHouseLevel_referenceNumber).HasMaxLength(70);
            builder.Property(p => p.transportDocumentHouseLevel_type).HasMaxLength(4);
            // Any string property of consignmentHouseLevel not named in this method keeps EF
            // Core's default width, which on SQL Server is nvarchar(max).
            builder.Property(p => p.referenceNumberUCR_referenceNumberUCR).HasMaxLength(35);
        }
    }



}

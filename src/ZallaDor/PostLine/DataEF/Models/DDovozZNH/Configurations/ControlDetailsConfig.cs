/*
 * EF Core mapping for ControlDetails: a server-generated GUID key, a 2-character discrepancy type
 * and three 512-character text columns.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class ControlDetailsConfig : IEntityTypeConfiguration<ControlDetails>
    {
        public void Configure(EntityTypeBuilder<ControlDetails> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.typeOfDiscrepancies).HasMaxLength(2);
            // Attribute pointer, corrected value and remarks all share the 512-character limit, so
            // a longer corrected value does not fit its column.
            builder.Property(p => p.attributePointer).HasMaxLength(512);
            builder.Property(p => p.correctedValue).HasMaxLength(512);
            builder.Property(p => p.remarks).HasMaxLength(512);
        }
    }
}

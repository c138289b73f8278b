/*
 * Sets the EF Core mapping for AdditionalReference, with a sequential GUID key that the database
 * generates.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class AdditionalReferenceConfig : IEntityTypeConfiguration<AdditionalReference>
    {
        public void Configure(EntityTypeBuilder<AdditionalReference> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => new { p.UUID });
            // The caps of 4, 70 and 2 become the sizes of the type, referenceNumber and
            // issuingCountry columns in the schema, so a longer string fails when saved.
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
            builder.Property(p => p.issuingCountry).HasMaxLength(2);
        }
    }
}

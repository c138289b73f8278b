/*
 * Maps PlaceOfProcessingOrUse with a GUID key from the NEWSEQUENTIALID() database default. It also
 * sets length limits on the location type, the identification qualifier, the authorisation number,
 * the additional identifier and the address columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    public class PlaceOfProcessingOrUseConfig : IEntityTypeConfiguration<PlaceOfProcessingOrUse>
    {
        public void Configure(EntityTypeBuilder<PlaceOfProcessingOrUse> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            // Both codes are single-character columns, so each holds at most one character.
            builder.Property(p => p.typeOfLocation).HasMaxLength(1);
            builder.Property(p => p.qualifierOfIdentification).HasMaxLength(1);
            builder.Property(p => p.authorisationNumber).HasMaxLength(35);
            builder.Property(p => p.additionalIdentifier).HasMaxLength(8);
            // These address limits match the ones set for OwnerOfTheGoods.
            builder.Property(p => p.Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Address_city).HasMaxLength(35);
            builder.Property(p => p.Address_country).HasMaxLength(2);
        }
    }
}

/*
 * Maps PlaceOfProcessingOrUse for Entity Framework Core. It gets a GUID primary key filled in by
 * the database, plus size limits on its location codes, authorisation number and address columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class PlaceOfProcessingOrUseConfig : IEntityTypeConfiguration<PlaceOfProcessingOrUse>
    {
        public void Configure(EntityTypeBuilder<PlaceOfProcessingOrUse> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);

            // typeOfLocation and qualifierOfIdentification each hold one character,
            // additionalIdentifier allows 8 and authorisationNumber allows 35.
            builder.Property(p => p.typeOfLocation).HasMaxLength(1);
            builder.Property(p => p.qualifierOfIdentification).HasMaxLength(1);
            builder.Property(p => p.authorisationNumber).HasMaxLength(35);
            builder.Property(p => p.additionalIdentifier).HasMaxLength(8);
            // These address limits match those in OwnerOfTheGoodsConfig: 70, 17, 35 and 2
            // characters.
            builder.Property(p => p.Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Address_city).HasMaxLength(35);
            builder.Property(p => p.Address_country).HasMaxLength(2);

        }
    }
}

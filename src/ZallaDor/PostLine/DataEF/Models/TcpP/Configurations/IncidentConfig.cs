/*
 * Maps Incident, whose endorsement, location, GNSS coordinates and transhipment details are
 * flattened into prefixed columns of one row. Besides the server-generated GUID key and the text
 * caps, it gives the transhipment container flag a database default of false.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
    public class IncidentConfig : IEntityTypeConfiguration<Incident>
    {
        public void Configure(EntityTypeBuilder<Incident> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.text).HasMaxLength(512);
            builder.Property(p => p.Endorsement_authority).HasMaxLength(35);
            builder.Property(p => p.Endorsement_place).HasMaxLength(35);
            builder.Property(p => p.Endorsement_country).HasMaxLength(2);
            builder.Property(p => p.Location_qualifierOfIdentification).HasMaxLength(1);
            builder.Property(p => p.Location_UNLocode).HasMaxLength(17);
            builder.Property(p => p.Location_country).HasMaxLength(2);
            // The coordinates are capped at 17 characters like text columns, so they are not held
            // in numeric columns.
            builder.Property(p => p.Location_GNSS_latitude).HasMaxLength(17);
            builder.Property(p => p.Location_GNSS_longitude).HasMaxLength(17);
            builder.Property(p => p.Location_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Location_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Location_Address_city).HasMaxLength(35);
            // A row saved without this flag being set ends up false, whether the database default
            // or the C# default applies.
            builder.Property(p => p.Transhipment_containerIndicator).HasDefaultValue(false);
            builder.Property(p => p.Transhipment_TransportMeans_identificationNumber).HasMaxLength(35);
            builder.Property(p => p.Transhipment_TransportMeans_nationality).HasMaxLength(2);
        }
    }
}

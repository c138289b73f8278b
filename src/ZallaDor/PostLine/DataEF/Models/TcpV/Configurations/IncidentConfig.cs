/*
 * Maps the Incident entity for Entity Framework Core. When the model is built, Configure sets a
 * database-generated primary key, caps the length of each text column, and sets a column default
 * for the container flag.
 */
#nullable disable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations
{
    public class IncidentConfig : IEntityTypeConfiguration<Incident>
    {
        public void Configure(EntityTypeBuilder<Incident> builder)
        {
            // NEWSEQUENTIALID() is a SQL Server function, so the database fills the key on insert.
            // HasKey on the next line then makes this same column the primary key.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.text).HasMaxLength(512);
            builder.Property(p => p.Endorsement_authority).HasMaxLength(35);
            builder.Property(p => p.Endorsement_place).HasMaxLength(35);
            builder.Property(p => p.Endorsement_country).HasMaxLength(2);
            builder.Property(p => p.Location_qualifierOfIdentification).HasMaxLength(1);
            builder.Property(p => p.Location_UNLocode).HasMaxLength(17);
            builder.Property(p => p.Location_country).HasMaxLength(2);
            builder.Property(p => p.Location_GNSS_latitude).HasMaxLength(17);
            builder.Property(p => p.Location_GNSS_longitude).HasMaxLength(17);
            builder.Property(p => p.Location_Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Location_Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Location_Address_city).HasMaxLength(35);
            // A database-level default, so an inserted row that sends no value for this column
            // stores false.
            builder.Property(p => p.Transhipment_containerIndicator).HasDefaultValue(false);
            builder.Property(p => p.Transhipment_TransportMeans_identificationNumber).HasMaxLength(35);
            builder.Property(p => p.Transhipment_TransportMeans_nationality).HasMaxLength(2);
        }
    }
}

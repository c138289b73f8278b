/*
 * Configures departure transport means with a database-generated sequential GUID key and caps on
 * its identification number and nationality columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class DepartureTransportMeansConfig : IEntityTypeConfiguration<DepartureTransportMeans> {

        public void Configure(EntityTypeBuilder<DepartureTransportMeans> builder) {
            builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.identificationNumber).HasMaxLength(35);
            // Nationality allows 2 characters, the same width as the country columns in the other
            // configurations.
            builder.Property(p => p.nationality).HasMaxLength(2);

        }
    }
}

/*
 * Maps the country of routing with a server-generated sequential GUID key and a single
 * two-character country column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class CountryOfRoutingOfConsignmentConfig : IEntityTypeConfiguration<CountryOfRoutingOfConsignment> {

        public void Configure(EntityTypeBuilder<CountryOfRoutingOfConsignment> builder) {
            builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
            builder.HasKey(p => p.UUID);
            // Only two characters fit, so any country value longer than that fails when the row is
            // written.
            builder.Property(p => p.country).HasMaxLength(2);

        }
    }
}

/*
 * Maps CountryOfRoutingOfConsignment as a GUID-keyed row that holds a single country value.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
    public class CountryOfRoutingOfConsignmentConfig : IEntityTypeConfiguration<CountryOfRoutingOfConsignment>
    {
        public void Configure(EntityTypeBuilder<CountryOfRoutingOfConsignment> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            // The limit is two characters, and SQL Server rejects a longer value when it is saved.
            builder.Property(p => p.country).HasMaxLength(2);
        }
    }
}

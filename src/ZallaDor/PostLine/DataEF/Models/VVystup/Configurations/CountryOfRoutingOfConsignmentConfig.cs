/*
 * Sets the EF Core mapping for CountryOfRoutingOfConsignment. UUID is a single-column GUID key
 * that SQL Server fills with NEWSEQUENTIALID() when an insert omits it. The country column holds
 * two characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class CountryOfRoutingOfConsignmentConfig : IEntityTypeConfiguration<CountryOfRoutingOfConsignment>
    {
        public void Configure(EntityTypeBuilder<CountryOfRoutingOfConsignment> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => new { p.UUID });
            builder.Property(p => p.country).HasMaxLength(2);
        }
    }
}

/*
 * Sets the EF Core mapping for AdditionalSupplyChainActor. It uses a sequential GUID key that the
 * database generates, caps role at 3 characters and caps identificationNumber at 17.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class AdditionalSupplyChainActorConfig : IEntityTypeConfiguration<AdditionalSupplyChainActor>
    {
        public void Configure(EntityTypeBuilder<AdditionalSupplyChainActor> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            // The key is UUID alone, so each row is found by that one value.
            builder.HasKey(p => new { p.UUID });
            builder.Property(p => p.role).HasMaxLength(3);
            builder.Property(p => p.identificationNumber).HasMaxLength(17);
        }
    }
}

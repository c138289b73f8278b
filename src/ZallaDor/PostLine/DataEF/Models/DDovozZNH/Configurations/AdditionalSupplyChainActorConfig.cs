/*
 * EF Core mapping for AdditionalSupplyChainActor: a server-generated GUID key, a 3-character role
 * and a 17-character identification number.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class AdditionalSupplyChainActorConfig : IEntityTypeConfiguration<AdditionalSupplyChainActor>
    {
        public void Configure(EntityTypeBuilder<AdditionalSupplyChainActor> builder)
        {
            // IsRequired makes the key column non-nullable, and NEWSEQUENTIALID() supplies its
            // value on insert.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.role).HasMaxLength(3);
            builder.Property(p => p.identificationNumber).HasMaxLength(17);
        }
    }
}

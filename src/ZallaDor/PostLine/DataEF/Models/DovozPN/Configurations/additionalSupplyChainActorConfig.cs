/*
 * Fluent EF Core mapping for additionalSupplyChainActor. It sets the required UUID key with a
 * NEWSEQUENTIALID() default and gives identificationNumber a 17-character limit and role a
 * 3-character limit.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
    public class additionalSupplyChainActorConfig : IEntityTypeConfiguration<additionalSupplyChainActor>
    {
        public void Configure(EntityTypeBuilder<additionalSupplyChainActor> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.identificationNumber).HasMaxLength(17);
            // The role column is only three characters wide, so it holds a short code rather than
            // free text.
            builder.Property(p => p.role).HasMaxLength(3);
        }
    }
}

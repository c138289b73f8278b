/*
 * Configures AdditionalSupplyChainActor with the same key setup as AdditionalInformationConfig.
 * UUID is the primary key, defaulted by SQL Server's NEWSEQUENTIALID() on insert, and the role and
 * identificationNumber columns are limited to 3 and 17 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.PostLine.DataEF.Models.TETDO;


namespace ZallaDor.PostLine.DataEF.Models.TETDO.Configurations
{
    public class AdditionalSupplyChainActorConfig : IEntityTypeConfiguration<AdditionalSupplyChainActor>
    {
        public void Configure(EntityTypeBuilder<AdditionalSupplyChainActor> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();

            builder.HasKey(p => p.UUID);

            builder.Property(p => p.role).HasMaxLength(3);
            builder.Property(p => p.identificationNumber).HasMaxLength(17);
        }
    }
}

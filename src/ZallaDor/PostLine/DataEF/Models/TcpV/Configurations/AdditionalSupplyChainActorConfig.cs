/*
 * Maps the additional supply chain actor: a server-generated sequential GUID key and bounded role
 * and identification columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class AdditionalSupplyChainActorConfig : IEntityTypeConfiguration<AdditionalSupplyChainActor> {

        public void Configure(EntityTypeBuilder<AdditionalSupplyChainActor> builder) {
            builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
            builder.HasKey(p => p.UUID);
            // Role is limited to 3 characters and the identification number to 17, matching the
            // other 17-character identification columns in this schema.
            builder.Property(p => p.role).HasMaxLength(3);
            builder.Property(p => p.identificationNumber).HasMaxLength(17);


        }
    }
}

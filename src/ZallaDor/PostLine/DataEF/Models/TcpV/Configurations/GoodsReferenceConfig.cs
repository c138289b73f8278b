/*
 * Gives the goods reference entity only a server-generated sequential GUID primary key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class GoodsReferenceConfig : IEntityTypeConfiguration<GoodsReference> {

        public void Configure(EntityTypeBuilder<GoodsReference> builder) {
            // Any other properties keep EF Core's default column mapping because nothing else is
            // configured here.
            builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
            builder.HasKey(p => p.UUID);
        }
    }
}

/*
 * Maps the dangerous goods entity with a sequential GUID key and a 4-character UN number column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class DangerousGoodsConfig : IEntityTypeConfiguration<DangerousGoods> {

        public void Configure(EntityTypeBuilder<DangerousGoods> builder) {
            builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
            builder.HasKey(p => p.UUID);
            // No other property of this entity gets a length or type setting here.
            builder.Property(p => p.UNNumber).HasMaxLength(4);

        }
    }
}

/*
 * Maps DangerousGoods as a GUID-keyed row with one UNNumber column of at most 4 characters; the
 * key comes from NEWSEQUENTIALID() in the database, not from application code.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
    public class DangerousGoodsConfig : IEntityTypeConfiguration<DangerousGoods>
    {
        public void Configure(EntityTypeBuilder<DangerousGoods> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.UNNumber).HasMaxLength(4);
        }
    }
}

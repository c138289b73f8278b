/*
 * Sets the EF Core mapping for DangerousGoods. It uses a sequential GUID key that the database
 * generates, and caps UNNumber at four characters, which becomes the column size.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class DangerousGoodsConfig : IEntityTypeConfiguration<DangerousGoods>
    {
        public void Configure(EntityTypeBuilder<DangerousGoods> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => new { p.UUID });
            builder.Property(p => p.UNNumber).HasMaxLength(4);
        }
    }
}

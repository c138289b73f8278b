/*
 * Maps Packaging for Entity Framework Core with a database-generated key and length caps on its
 * two text columns.
 */
#nullable disable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations
{
    public class PackagingConfig : IEntityTypeConfiguration<Packaging>
    {
        public void Configure(EntityTypeBuilder<Packaging> builder)
        {
            // The same sequential SQL Server default as the other configurations, so the database
            // supplies the key on insert.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.typeOfPackages).HasMaxLength(2);
            builder.Property(p => p.shippingMarks).HasMaxLength(512);
        }
    }
}

/*
 * Sets the EF Core mapping for Packaging. It uses a sequential GUID key that the database
 * generates, a two-character typeOfPackages column and a shippingMarks column capped at 512
 * characters. Longer strings fail when saved.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class PackagingConfig : IEntityTypeConfiguration<Packaging>
    {
        public void Configure(EntityTypeBuilder<Packaging> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => new { p.UUID });
            builder.Property(p => p.typeOfPackages).HasMaxLength(2);
            builder.Property(p => p.shippingMarks).HasMaxLength(512);
        }
    }
}

/*
 * Maps packaging with a sequential GUID key supplied by the database default, and limits shipping
 * marks to 512 characters and the package type to 2.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU.Configurations;

public class packagingConfig : IEntityTypeConfiguration<packaging>
{
    public void Configure(EntityTypeBuilder<packaging> builder)
    {
        builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
        builder.HasKey(p => p.UUID);

        builder.Property(p => p.shippingMarks).HasMaxLength(512);
        builder.Property(p => p.typeOfPackages).HasMaxLength(2);
    }
}

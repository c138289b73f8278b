/*
 * Maps typeOfControl with a database-generated sequential GUID key, and limits type to 3
 * characters and text to 512.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU.Configurations;

public class typeOfControlConfig : IEntityTypeConfiguration<typeOfControl>
{
    public void Configure(EntityTypeBuilder<typeOfControl> builder)
    {
        builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
        builder.HasKey(p => p.UUID);

        builder.Property(p => p.type).HasMaxLength(3);
        builder.Property(p => p.text).HasMaxLength(512);
    }
}

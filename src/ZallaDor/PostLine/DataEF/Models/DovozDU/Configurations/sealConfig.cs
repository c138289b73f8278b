/*
 * Maps seal with a sequential GUID key taken from the database default, and caps the identifier at
 * 20 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU.Configurations;

public class sealConfig : IEntityTypeConfiguration<seal>
{
    public void Configure(EntityTypeBuilder<seal> builder)
    {
        builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
        builder.HasKey(p => p.UUID);

        builder.Property(p => p.identifier).HasMaxLength(20);
    }
}

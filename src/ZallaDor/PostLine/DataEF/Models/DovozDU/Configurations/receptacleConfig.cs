/*
 * Maps receptacle with a sequential GUID key from the SQL Server default, and limits the
 * identification number to 35 characters; longer values fail when saved.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU.Configurations;

public class receptacleConfig : IEntityTypeConfiguration<receptacle>
{
    public void Configure(EntityTypeBuilder<receptacle> builder)
    {
        builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
        builder.HasKey(p => p.UUID);

        builder.Property(p => p.receptacleIdentificationNumber).HasMaxLength(35);
    }
}

/*
 * Sets the EF Core mapping for Seal. UUID is a single GUID key that SQL Server generates with
 * NEWSEQUENTIALID() when it is not supplied. The identifier column is capped at 20 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class SealConfig : IEntityTypeConfiguration<Seal>
    {
        public void Configure(EntityTypeBuilder<Seal> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => new { p.UUID });
            builder.Property(p => p.identifier).HasMaxLength(20);
        }
    }
}

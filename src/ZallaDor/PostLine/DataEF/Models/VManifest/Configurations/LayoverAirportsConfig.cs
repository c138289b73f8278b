/*
 * Configures the LayoverAirports table for EF Core with a database-generated sequential GUID key
 * and a three-character limit on code.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VManifest.Configurations
{
    public class LayoverAirportsConfig : IEntityTypeConfiguration<LayoverAirports>
    {
        public void Configure(EntityTypeBuilder<LayoverAirports> builder)
        {
            // Sequential GUIDs keep new keys ascending in the index.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.code).HasMaxLength(3);
        }
    }
}

/*
 * Maps TypeOfControls with a sequential GUID key supplied by the database default, a 3-character
 * limit on the control type and a 512-character limit on the remarks.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    public class TypeOfControlsConfig : IEntityTypeConfiguration<TypeOfControls>
    {
        public void Configure(EntityTypeBuilder<TypeOfControls> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            // These are the same limits ResultsOfControl uses for its control type and remarks.
            builder.Property(p => p.type).HasMaxLength(3);
            builder.Property(p => p.remarks).HasMaxLength(512);
        }

    }
}

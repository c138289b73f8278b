/*
 * Sets the EF Core mapping for TypeOfControls. It uses a sequential GUID key that the database
 * supplies when an insert leaves it out. The type column holds three characters and text is capped
 * at 512.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class TypeOfControlsConfig : IEntityTypeConfiguration<TypeOfControls>
    {
        public void Configure(EntityTypeBuilder<TypeOfControls> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => new { p.UUID });
            builder.Property(p => p.type).HasMaxLength(3);
            builder.Property(p => p.text).HasMaxLength(512);
        }
    }
}

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz.Configurations
{
    public class TypeOfControlsConfig : IEntityTypeConfiguration<TypeOfControls>
    {
        public void Configure(EntityTypeBuilder<TypeOfControls> builder)
        {
            // The key is generated server-side as a sequential GUID.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            // The control type code is capped at three characters, and text at 512.
            builder.Property(p => p.type)             .HasMaxLength(3  );
            builder.Property(p => p.text)             .HasMaxLength(512);
        }
    }
}

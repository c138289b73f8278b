using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz.Configurations
{
    public class TARICAdditionalCodeConfig : IEntityTypeConfiguration<TARICAdditionalCode>
    {
        public void Configure(EntityTypeBuilder<TARICAdditionalCode> builder)
        {
            // The server assigns the sequential key; the entity holds only the code itself.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            // A value longer than four characters fails on insert.
            builder.Property(p => p.taricAdditionalCode)    .HasMaxLength(4  );
        }
    }
}

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz.Configurations
{
    public class SealConfig : IEntityTypeConfiguration<Seal>
    {
        public void Configure(EntityTypeBuilder<Seal> builder)
        {
            // The seal key comes from a server-side NEWSEQUENTIALID default, like the other
            // attached records.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            // Seal identifiers over 20 characters are rejected by the column.
            builder.Property(p => p.identifier)    .HasMaxLength(20 );
        }
    }
}

/*
 * EF Core mapping for Differences: a server-generated GUID key and length caps on the type, the
 * message path, and the old and new values.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class DifferencesConfig : IEntityTypeConfiguration<Differences>
    {
        public void Configure(EntityTypeBuilder<Differences> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.differenceType).HasMaxLength(10);
            builder.Property(p => p.pathMessage).HasMaxLength(512);
            // Old and new values allow 2560 characters, five times the 512 used for the message
            // path.
            builder.Property(p => p.oldValue).HasMaxLength(2560);
            builder.Property(p => p.newValue).HasMaxLength(2560);
        }
    }
}

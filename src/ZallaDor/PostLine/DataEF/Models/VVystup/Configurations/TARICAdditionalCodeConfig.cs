/*
 * Sets the EF Core mapping for TARICAdditionalCode. UUID is a GUID key that the database fills
 * with NEWSEQUENTIALID() when an insert omits it. The taricAdditionalCode column is capped at four
 * characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class TARICAdditionalCodeConfig : IEntityTypeConfiguration<TARICAdditionalCode>
    {
        public void Configure(EntityTypeBuilder<TARICAdditionalCode> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => new { p.UUID });
            builder.Property(p => p.taricAdditionalCode).HasMaxLength(4);
        }
    }
}

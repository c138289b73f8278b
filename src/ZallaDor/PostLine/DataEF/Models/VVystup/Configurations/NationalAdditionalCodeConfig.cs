/*
 * Sets the EF Core mapping for NationalAdditionalCode. UUID is a single GUID key that the database
 * generates with NEWSEQUENTIALID() when it is not supplied. The nationalAdditionalCode column is
 * capped at four characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class NationalAdditionalCodeConfig : IEntityTypeConfiguration<NationalAdditionalCode>
    {
        public void Configure(EntityTypeBuilder<NationalAdditionalCode> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => new { p.UUID });
            builder.Property(p => p.nationalAdditionalCode).HasMaxLength(4);
        }
    }
}

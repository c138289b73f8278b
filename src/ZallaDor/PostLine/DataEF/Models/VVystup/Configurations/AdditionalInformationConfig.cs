/*
 * Sets the EF Core mapping for AdditionalInformation. UUID is a single-column GUID key that the
 * database fills with NEWSEQUENTIALID() when an insert leaves it out. The code column is capped at
 * 5 characters and text at 512.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class AdditionalInformationConfig : IEntityTypeConfiguration<AdditionalInformation>
    {
        public void Configure(EntityTypeBuilder<AdditionalInformation> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => new { p.UUID });
            builder.Property(p => p.code).HasMaxLength(5);
            builder.Property(p => p.text).HasMaxLength(512);
        }
    }
}

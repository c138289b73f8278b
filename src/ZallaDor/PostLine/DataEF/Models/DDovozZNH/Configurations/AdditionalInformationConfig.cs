/*
 * EF Core mapping for AdditionalInformation: a server-generated GUID key, then length caps on the
 * code, free text and qualifier columns.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class AdditionalInformationConfig : IEntityTypeConfiguration<AdditionalInformation>
    {
        public void Configure(EntityTypeBuilder<AdditionalInformation> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.code).HasMaxLength(5);
            // The text column holds at most 512 characters, the widest limit in this mapping.
            builder.Property(p => p.text).HasMaxLength(512);
            builder.Property(p => p.ccQualifier).HasMaxLength(2);
        }
    }
}

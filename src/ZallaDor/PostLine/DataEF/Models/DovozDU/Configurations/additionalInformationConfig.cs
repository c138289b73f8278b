/*
 * Uses EF Core's fluent API to map additionalInformation to the database, with a required GUID key
 * filled in by the database and length limits on code and text.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.PostLine.DataEF.Models.DovozDU;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU.Configurations
{
    public class additionalInformationConfig : IEntityTypeConfiguration<additionalInformation>
    {
        public void Configure(EntityTypeBuilder<additionalInformation> builder)
        {
            // NEWSEQUENTIALID() is a SQL Server function, so the database supplies the UUID on
            // insert when the entity leaves it unset.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.code).HasMaxLength(17);
            builder.Property(p => p.text).HasMaxLength(512);
        }
    }
}

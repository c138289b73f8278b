/*
 * Maps AdditionalInformation for Entity Framework Core, with a UUID primary key that the database
 * generates and length limits on the code and text columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz.Configurations
{
    public class AdditionalInformationConfig : IEntityTypeConfiguration<AdditionalInformation>
    {
        public void Configure(EntityTypeBuilder<AdditionalInformation> builder)
        {
            // NEWSEQUENTIALID() is a SQL Server column default, so the server creates ordered key
            // values on insert.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.code).HasMaxLength(5);
            builder.Property(p => p.text).HasMaxLength(512);

        }
    }
}

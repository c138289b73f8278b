/*
 * Configures the AdditionalInformation entity for EF Core. The UUID primary key defaults to SQL
 * Server's NEWSEQUENTIALID() when an insert sends no value, and the code and text columns are
 * capped at 5 and 512 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.PostLine.DataEF.Models.TETDO;


namespace ZallaDor.PostLine.DataEF.Models.TETDO.Configurations
{
    public class AdditionalInformationConfig : IEntityTypeConfiguration<AdditionalInformation>
    {
        public void Configure(EntityTypeBuilder<AdditionalInformation> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();

            builder.HasKey(p => p.UUID);

            builder.Property(p => p.code).HasMaxLength(5);
            builder.Property(p => p.text).HasMaxLength(512);
        }
    }
}

/*
 * Maps AdditionalInformation to its table with a database-generated GUID key and caps of 5 and 512
 * characters on code and text.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
    public class AdditionalInformationConfig : IEntityTypeConfiguration<AdditionalInformation>
    {
        public void Configure(EntityTypeBuilder<AdditionalInformation> builder)
        {
            // NEWSEQUENTIALID() lets SQL Server fill the key on insert with GUIDs that rise from
            // one insert to the next, so new keys land near the end of the key index.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.code).HasMaxLength(5);
            builder.Property(p => p.text).HasMaxLength(512);
        }
    }
}

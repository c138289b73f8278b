/*
 * Fluent EF Core mapping for additionalInformation. UUID is the required primary key, with a
 * database default of SQL Server's NEWSEQUENTIALID(). The code column is capped at 17 characters
 * and text at 512.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
    public class additionalInformationConfig : IEntityTypeConfiguration<additionalInformation>
    {
        public void Configure(EntityTypeBuilder<additionalInformation> builder)
        {
            // The default applies in the database on insert, and IsRequired makes the column
            // non-nullable, so the key is never stored empty.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.code).HasMaxLength(17);
            builder.Property(p => p.text).HasMaxLength(512);
        }
    }
}

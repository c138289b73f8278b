/*
 * Maps the ControlResults entity for EF Core, with a database-generated GUID primary key and a
 * length limit on the control result code.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    public class ControlResultsConfig : IEntityTypeConfiguration<ControlResults>
    {
        public void Configure(EntityTypeBuilder<ControlResults> builder)
        {
            // The database fills the key on insert with SQL Server's NEWSEQUENTIALID(), which
            // yields increasing GUIDs.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID );
            builder.Property(p => p.controlResultCode).HasMaxLength(2);
        }
    }
}

/*
 * Maps ResultsOfControl with a sequential GUID key supplied by the database and length limits on
 * the risk area code, the control type and the remarks.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    public class ResultsOfControlConfig : IEntityTypeConfiguration<ResultsOfControl>
    {
        public void Configure(EntityTypeBuilder<ResultsOfControl> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            // On SQL Server these string limits become column sizes, here nvarchar(7).
            builder.Property(p => p.riskAreaCode).HasMaxLength(7);
            builder.Property(p => p.controlType).HasMaxLength(3);
            builder.Property(p => p.remarks).HasMaxLength(512);
        }

    }
}

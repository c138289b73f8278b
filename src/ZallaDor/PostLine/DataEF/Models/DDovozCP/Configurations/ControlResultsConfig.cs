/*
 * Maps ControlResults for EF Core: a Guid key that the database fills in on insert, and a short
 * result code.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class ControlResultsConfig : IEntityTypeConfiguration<ControlResults>
    {
        public void Configure(EntityTypeBuilder<ControlResults> builder)
        {
            // primary key
            builder.Property<Guid>(p => p.UUID)
                .HasDefaultValueSql("NEWSEQUENTIALID()")
                .IsRequired();
            // The two-character limit on controlResultCode below matches the width of
            // ControlResult_code on DDovozCP.
            builder.HasKey(p => p.UUID);

            // properties
            builder.Property(p => p.controlResultCode).HasMaxLength(2);
        }
    }
}

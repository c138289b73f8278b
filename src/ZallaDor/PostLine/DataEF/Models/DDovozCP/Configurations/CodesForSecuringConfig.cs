/*
 * Maps CodesForSecuring for EF Core: a Guid key that the database generates, and length limits on
 * two code columns.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class CodesForSecuringConfig : IEntityTypeConfiguration<CodesForSecuring>
    {
        public void Configure(EntityTypeBuilder<CodesForSecuring> builder)
        {
            // primary key
            builder.Property<Guid>(p => p.UUID)
                .HasDefaultValueSql("NEWSEQUENTIALID()")
                .IsRequired();
            builder.HasKey(p => p.UUID);

            // properties
            builder.Property(p => p.CNCodeForSecuring).HasMaxLength(10);
            builder.Property(p => p.additionalCodeForSecuring).HasMaxLength(4);
        }
    }
}

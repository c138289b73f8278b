/*
 * Maps ControlDetails for EF Core: a Guid key that the database generates, and length limits on
 * four text columns.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class ControlDetailsConfig : IEntityTypeConfiguration<ControlDetails>
    {
        public void Configure(EntityTypeBuilder<ControlDetails> builder)
        {
            // primary key
            builder.Property<Guid>(p => p.UUID)
                .HasDefaultValueSql("NEWSEQUENTIALID()")
                .IsRequired();
            builder.HasKey(p => p.UUID);

            // properties
            builder.Property(p => p.typeOfDiscrepancies).HasMaxLength(2);
            builder.Property(p => p.attributePointer).HasMaxLength(512);
            builder.Property(p => p.correctedValue).HasMaxLength(512);
            builder.Property(p => p.remarks).HasMaxLength(512);
        }
    }
}

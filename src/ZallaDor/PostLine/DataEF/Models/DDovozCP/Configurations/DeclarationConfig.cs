/*
 * Maps Declaration for EF Core: a Guid primary key that the database generates on insert, and an
 * MRN column limited to 18 characters, the width used for the MRN columns of DDovozCP.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class DeclarationConfig : IEntityTypeConfiguration<Declaration>
    {
        public void Configure(EntityTypeBuilder<Declaration> builder)
        {
            // primary key
            builder.Property<Guid>(p => p.UUID)
                .HasDefaultValueSql("NEWSEQUENTIALID()")
                .IsRequired();
            builder.HasKey(p => p.UUID);

            // properties
            builder.Property(p => p.MRN).HasMaxLength(18);
        }
    }
}

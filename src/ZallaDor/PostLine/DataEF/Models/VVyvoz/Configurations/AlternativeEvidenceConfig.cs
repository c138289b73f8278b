/*
 * Maps AlternativeEvidence for Entity Framework Core with a required UUID primary key that SQL
 * Server fills on insert through NEWSEQUENTIALID().
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz.Configurations
{
    public class AlternativeEvidenceConfig : IEntityTypeConfiguration<AlternativeEvidence>
    {
        public void Configure(EntityTypeBuilder<AlternativeEvidence> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);
        }
    }
}

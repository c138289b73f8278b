/*
 * Maps FunctionalError for EF Core, keying rows on a sequential UUID that the database generates,
 * capping the pointer, remarks and original value at 512 characters and the reason at 100.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{

    public class FunctionalErrorConfig : IEntityTypeConfiguration<FunctionalError>
    {
        public void Configure(EntityTypeBuilder<FunctionalError> builder)
        {

            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.errorPointer).HasMaxLength(512);
            builder.Property(p => p.errorReason).HasMaxLength(100);
            builder.Property(p => p.remarks).HasMaxLength(512);
            builder.Property(p => p.originalAttributeValue).HasMaxLength(512);
        }
    }
}

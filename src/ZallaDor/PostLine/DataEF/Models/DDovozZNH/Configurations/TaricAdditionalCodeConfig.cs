/*
 * Maps TaricAdditionalCode with a sequential GUID key generated by the database and a
 * four-character limit on its one code column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    public class TaricAdditionalCodeConfig : IEntityTypeConfiguration<TaricAdditionalCode>
    {
        public void Configure(EntityTypeBuilder<TaricAdditionalCode> builder)
        {
            // IsRequired keeps the key column NOT NULL.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.taricAdditionalCode).HasMaxLength(4);
        }
    }
}

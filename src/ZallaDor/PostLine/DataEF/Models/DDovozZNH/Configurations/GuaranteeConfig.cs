/*
 * Maps Guarantee for EF Core with a database-generated sequential UUID key and a guaranteeType
 * limited to a single character.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{

    public class GuaranteeConfig : IEntityTypeConfiguration<Guarantee>
    {
        public void Configure(EntityTypeBuilder<Guarantee> builder)
        {

            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.guaranteeType).HasMaxLength(1);
        }
    }
}

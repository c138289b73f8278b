/*
 * Maps EconomicConditions for EF Core with a sequential UUID key filled in by the database, a code
 * of at most 4 characters and a description of at most 2560.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{

    public class EconomicConditionsConfig : IEntityTypeConfiguration<EconomicConditions>
    {
        public void Configure(EntityTypeBuilder<EconomicConditions> builder)
        {

            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.code).HasMaxLength(4);
            builder.Property(p => p.description).HasMaxLength(2560);
        }
    }
}

/*
 * Maps EconomicConditions for Entity Framework Core: a GUID key that SQL Server fills with
 * NEWSEQUENTIALID() on insert, a code of up to four characters and a description of up to 2560.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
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

/*
 * Sets the EF Core mapping for AdditionalProcedure. UUID is a GUID key that the database generates
 * with NEWSEQUENTIALID() when it is not supplied. The additionalProcedure column is capped at
 * three characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVystup.Configurations
{
    public class AdditionalProcedureConfig : IEntityTypeConfiguration<AdditionalProcedure>
    {
        public void Configure(EntityTypeBuilder<AdditionalProcedure> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => new { p.UUID });
            builder.Property(p => p.additionalProcedure).HasMaxLength(3);
        }
    }
}

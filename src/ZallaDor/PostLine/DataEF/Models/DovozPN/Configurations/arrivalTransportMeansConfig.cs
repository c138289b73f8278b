/*
 * Fluent EF Core mapping for arrivalTransportMeans. It makes UUID the required key, generated by
 * the database's NEWSEQUENTIALID() default, and caps identificationNumber at 35 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
    public class arrivalTransportMeansConfig : IEntityTypeConfiguration<arrivalTransportMeans>
    {
        public void Configure(EntityTypeBuilder<arrivalTransportMeans> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.identificationNumber).HasMaxLength(35);
        }
    }
}

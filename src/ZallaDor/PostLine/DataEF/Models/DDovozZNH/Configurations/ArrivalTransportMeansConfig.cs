/*
 * EF Core mapping for ArrivalTransportMeans: a GUID key that SQL Server generates with
 * NEWSEQUENTIALID(), and a 35-character limit on the identification number.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class ArrivalTransportMeansConfig : IEntityTypeConfiguration<ArrivalTransportMeans>
    {
        public void Configure(EntityTypeBuilder<ArrivalTransportMeans> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.identificationNumber).HasMaxLength(35);
        }
    }
}

/*
 * Maps DepartureTransportMeans with a server-generated GUID key, an identification number of up to
 * 35 characters and a nationality of up to 2.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
    public class DepartureTransportMeansConfig : IEntityTypeConfiguration<DepartureTransportMeans>
    {
        public void Configure(EntityTypeBuilder<DepartureTransportMeans> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            // IncidentConfig sets the same 35 and 2 limits on its transhipment transport means
            // columns.
            builder.Property(p => p.identificationNumber).HasMaxLength(35);
            builder.Property(p => p.nationality).HasMaxLength(2);
        }
    }
}

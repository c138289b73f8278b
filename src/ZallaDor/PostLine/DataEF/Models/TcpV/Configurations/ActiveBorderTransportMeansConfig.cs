/*
 * Configures the EF Core mapping for active-border transport means: a database-generated
 * sequential GUID key and length caps on its four text columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class ActiveBorderTransportMeansConfig : IEntityTypeConfiguration<ActiveBorderTransportMeans> {

        public void Configure(EntityTypeBuilder<ActiveBorderTransportMeans> builder) {
            // NEWSEQUENTIALID() is a SQL Server column default, so a row inserted without a UUID
            // gets an ordered GUID from the server.
            builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
            builder.HasKey(p => p.UUID);
            // EF Core does not check these lengths before saving, so an over-long string only
            // fails when the database writes it.
            builder.Property(p => p.customsOfficeAtBorderReferenceNumber).HasMaxLength(8);
            builder.Property(p => p.identificationNumber).HasMaxLength(35);
            builder.Property(p => p.nationality).HasMaxLength(2);
            builder.Property(p => p.conveyanceReferenceNumber).HasMaxLength(17);
        }
    }
}

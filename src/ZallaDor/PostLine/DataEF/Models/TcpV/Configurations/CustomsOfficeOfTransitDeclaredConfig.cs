/*
 * Configures the declared customs office of transit with a server-generated sequential GUID key
 * and an 8-character reference number.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class CustomsOfficeOfTransitDeclaredConfig : IEntityTypeConfiguration<CustomsOfficeOfTransitDeclared> {

        public void Configure(EntityTypeBuilder<CustomsOfficeOfTransitDeclared> builder) {
            builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
            builder.HasKey(p => p.UUID);
            // The reference number has the same 8-character limit as the exit office
            // configuration, so the two columns can hold the same values.
            builder.Property(p => p.referenceNumber).HasMaxLength(8);
        }
    }
}

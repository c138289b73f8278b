/*
 * Configures the declared customs office of exit for transit: a sequential GUID key and an
 * 8-character office reference number.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class CustomsOfficeOfExitForTransitDeclaredConfig : IEntityTypeConfiguration<CustomsOfficeOfExitForTransitDeclared> {

        public void Configure(EntityTypeBuilder<CustomsOfficeOfExitForTransitDeclared> builder) {
            builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
            builder.HasKey(p => p.UUID);
            // This 8-character cap matches the office reference columns elsewhere in this schema,
            // such as the border office reference.
            builder.Property(p => p.referenceNumber).HasMaxLength(8);
        }
    }
}

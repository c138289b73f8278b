/*
 * Configures the guarantee with a sequential GUID key and length limits on its type and
 * other-reference columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class GuaranteeConfig : IEntityTypeConfiguration<Guarantee> {

        public void Configure(EntityTypeBuilder<Guarantee> builder) {
            builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
            builder.HasKey(p => p.UUID);
            // The guarantee type takes up to 4 characters and otherGuaranteeReference up to 35.
            builder.Property(p => p.guaranteeType).HasMaxLength(4);
            builder.Property(p => p.otherGuaranteeReference).HasMaxLength(35);



        }
    }
}

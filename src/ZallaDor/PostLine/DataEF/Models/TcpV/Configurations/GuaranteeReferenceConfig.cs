/*
 * Maps the guarantee reference: a sequential GUID key, capped GRN, access code and currency
 * columns, and a fixed-precision amount.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class GuaranteeReferenceConfig : IEntityTypeConfiguration<GuaranteeReference> {

        public void Configure(EntityTypeBuilder<GuaranteeReference> builder) {
            builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.GRN).HasMaxLength(24);
            builder.Property(p => p.accessCode).HasMaxLength(4);
            // The amount uses decimal(28, 8) through EFConverters.DecimalPrecisionConverter, so up
            // to 20 integer digits and 8 decimals survive storage.
            builder.Property(p => p.amountToBeCovered).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            // A currency code of more than 3 characters fails when the row is saved.
            builder.Property(p => p.currency).HasMaxLength(3);
        }
    }
}

/*
 * EF Core mapping for PaymentHistory: a server-generated GUID key, a fixed-precision payable
 * amount and a 10-character payment reference.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class PaymentHistoryConfig : IEntityTypeConfiguration<PaymentHistory>
    {
        public void Configure(EntityTypeBuilder<PaymentHistory> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            // decimal(28, 8) allows 20 digits before the point and 8 after, and
            // EFConverters.DecimalPrecisionConverter is applied on each read and write.
            builder.Property(p => p.payableAmount).HasColumnType("decimal(28, 8)").HasConversion(EFConverters.DecimalPrecisionConverter);
            builder.Property(p => p.paymentReference).HasMaxLength(10);
        }
    }
}

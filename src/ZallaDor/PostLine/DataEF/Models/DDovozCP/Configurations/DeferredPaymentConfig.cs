/*
 * Maps DeferredPayment for EF Core: a Guid key that SQL Server's NEWSEQUENTIALID() fills in on
 * insert, and length limits on two text columns.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class DeferredPaymentConfig : IEntityTypeConfiguration<DeferredPayment>
    {
        public void Configure(EntityTypeBuilder<DeferredPayment> builder)
        {
            // primary key
            builder.Property<Guid>(p => p.UUID)
                .HasDefaultValueSql("NEWSEQUENTIALID()")
                .IsRequired();
            builder.HasKey(p => p.UUID);

            // properties
            builder.Property(p => p.deferredPayment).HasMaxLength(35);
            // ccQualifier holds two characters. deferredPayment above allows 35.
            builder.Property(p => p.ccQualifier).HasMaxLength(2);
        }
    }
}

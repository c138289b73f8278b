/*
 * Maps DeletedGoodsShipmentItem for EF Core with only a primary key. UUID is filled in by SQL
 * Server's NEWSEQUENTIALID() when an insert leaves it unset, and no other property is configured
 * here.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class DeletedGoodsShipmentItemConfig : IEntityTypeConfiguration<DeletedGoodsShipmentItem>
    {
        public void Configure(EntityTypeBuilder<DeletedGoodsShipmentItem> builder)
        {
            // primary key
            builder.Property<Guid>(p => p.UUID)
                .HasDefaultValueSql("NEWSEQUENTIALID()")
                .IsRequired();
            builder.HasKey(p => p.UUID);
        }
    }
}

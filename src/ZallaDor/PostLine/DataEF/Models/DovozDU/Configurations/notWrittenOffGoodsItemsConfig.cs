/*
 * Maps notWrittenOffGoodsItems with a sequential GUID key filled by the SQL Server default, and
 * caps the transport document number at 70 characters and its type at 4.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozDU.Configurations;

public class notWrittenOffGoodsItemsConfig : IEntityTypeConfiguration< notWrittenOffGoodsItems>
{
    public void Configure(EntityTypeBuilder< notWrittenOffGoodsItems> builder)
    {
        builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
        builder.HasKey(p => p.UUID);

        builder.Property(p => p.transportDocumentNumber).HasMaxLength(70);
        builder.Property(p => p.transportDocumentType).HasMaxLength(4);
    }
}

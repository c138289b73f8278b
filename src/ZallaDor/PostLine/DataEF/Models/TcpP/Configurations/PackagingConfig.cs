/*
 * Maps Packaging with a server-generated GUID key, typeOfPackages of up to 2 characters and
 * shippingMarks of up to 512.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
    public class PackagingConfig : IEntityTypeConfiguration<Packaging>
    {
        public void Configure(EntityTypeBuilder<Packaging> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.typeOfPackages).HasMaxLength(2);
            // 512 is the same cap given to Incident text and AdditionalInformation text.
            builder.Property(p => p.shippingMarks).HasMaxLength(512);
        }
    }
}

/*
 * Sets the Packaging mapping: a sequential GUID key generated by the database, a two-character
 * package type, and shipping marks of up to 512 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    public class PackagingConfig : IEntityTypeConfiguration<Packaging>
    {
        public void Configure(EntityTypeBuilder<Packaging> builder)
        {
            // IsRequired makes the key column NOT NULL.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.typeOfPackages).HasMaxLength(2);
            builder.Property(p => p.shippingMarks).HasMaxLength(512);
        }
    }
}

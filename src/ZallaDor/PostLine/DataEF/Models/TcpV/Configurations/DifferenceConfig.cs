/*
 * Maps the difference entity, whose type, path and old and new values are capped text columns
 * under a sequential GUID key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class DifferenceConfig : IEntityTypeConfiguration<Difference> {

        public void Configure(EntityTypeBuilder<Difference> builder) {
            builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type).HasMaxLength(10);
            builder.Property(p => p.path).HasMaxLength(512);
            // The old and new values allow 1024 characters each, double the 512-character path,
            // and strings beyond that fail on save.
            builder.Property(p => p.oldValue).HasMaxLength(1024);
            builder.Property(p => p.newValue).HasMaxLength(1024);



        }
    }
}

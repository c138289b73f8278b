/*
 * Sets up the authorisation entity with a sequential GUID primary key and caps its type and
 * reference number columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class AuthorisationConfig : IEntityTypeConfiguration<Authorisation> {

        public void Configure(EntityTypeBuilder<Authorisation> builder) {
            builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
            builder.HasKey(p => p.UUID);
            // A type longer than 4 characters, or a reference longer than 35, is rejected by the
            // database on save.
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.referenceNumber).HasMaxLength(35);



        }
    }
}

/*
 * Maps Authorisation with the same server-generated GUID key as its sibling configurations, plus
 * length caps on type and referenceNumber.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
    public class AuthorisationConfig : IEntityTypeConfiguration<Authorisation>
    {
        public void Configure(EntityTypeBuilder<Authorisation> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type).HasMaxLength(4);
            // Reference numbers here are capped at 35 characters, half the 70 allowed in
            // AdditionalReference.
            builder.Property(p => p.referenceNumber).HasMaxLength(35);
        }
    }
}

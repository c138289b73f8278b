/*
 * EF Core mapping for Authorisation: a server-generated GUID key and length caps on the type,
 * reference number and holder columns.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class AuthorisationConfig : IEntityTypeConfiguration<Authorisation>
    {
        public void Configure(EntityTypeBuilder<Authorisation> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.referenceNumber).HasMaxLength(35);
            // The holder column uses the same 17-character limit as the identification columns in
            // the supply-chain and fiscal reference mappings.
            builder.Property(p => p.holderOfTheAuthorisation).HasMaxLength(17);
        }
    }
}

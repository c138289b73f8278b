/*
 * EF Core mapping for AdditionalFiscalReference: a server-generated GUID key and length limits on
 * two text columns.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class AdditionalFiscalReferenceConfig : IEntityTypeConfiguration<AdditionalFiscalReference>
    {
        public void Configure(EntityTypeBuilder<AdditionalFiscalReference> builder)
        {
            // SQL Server fills the key with NEWSEQUENTIALID() on insert when none is sent.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.role).HasMaxLength(3);
            builder.Property(p => p.VATIdentificationNumber).HasMaxLength(17);
        }
    }
}

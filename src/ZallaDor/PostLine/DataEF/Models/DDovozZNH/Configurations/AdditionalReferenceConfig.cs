/*
 * EF Core mapping for AdditionalReference: a server-generated GUID key and length caps on five
 * text columns, from 2 characters for the country up to 512 for the additional records.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class AdditionalReferenceConfig : IEntityTypeConfiguration<AdditionalReference>
    {
        public void Configure(EntityTypeBuilder<AdditionalReference> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.type).HasMaxLength(4);
            // Reference numbers get 70 characters, twice the 35 allowed in AuthorisationConfig.
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
            builder.Property(p => p.ccQualifier).HasMaxLength(2);
            builder.Property(p => p.issuingCountry).HasMaxLength(2);
            builder.Property(p => p.documentAdditionalRecords).HasMaxLength(512);
        }
    }
}

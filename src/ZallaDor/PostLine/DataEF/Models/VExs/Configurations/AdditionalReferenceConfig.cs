/*
 * Maps AdditionalReference for EF Core with a server-generated GUID key and length caps on the
 * type, reference number and issuing country columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VExs.Configurations
{
    
	public class AdditionalReferenceConfig : IEntityTypeConfiguration<AdditionalReference>
    {
        public void Configure(EntityTypeBuilder<AdditionalReference> builder)
        {
			builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
			builder.HasKey(p => p.UUID);
			builder.Property(p => p.type).HasMaxLength(4);
			builder.Property(p => p.referenceNumber).HasMaxLength(70);
			// Capped at two characters, so a value such as "CZ" fits.
			builder.Property(p => p.issuingCountry).HasMaxLength(2);
		}
    }
}

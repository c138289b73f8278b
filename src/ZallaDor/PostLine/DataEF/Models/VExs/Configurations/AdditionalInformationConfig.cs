/*
 * Maps AdditionalInformation for EF Core with a server-generated GUID key and length caps on its
 * code and text columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VExs.Configurations
{
    
	public class AdditionalInformationConfig : IEntityTypeConfiguration<AdditionalInformation>
    {
        public void Configure(EntityTypeBuilder<AdditionalInformation> builder)
        {
			// NEWSEQUENTIALID() lets SQL Server fill the key on insert.
			builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
			builder.HasKey(p => p.UUID);
			builder.Property(p => p.code).HasMaxLength(5);
			builder.Property(p => p.text).HasMaxLength(512);
		}
    }
}

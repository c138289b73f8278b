/*
 * Maps AdditionalSupplyChainActor for EF Core: a GUID key that SQL Server fills with
 * NEWSEQUENTIALID() on insert, plus length caps on role and identification number.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VExs.Configurations
{
    
	public class AdditionalSupplyChainActorConfig : IEntityTypeConfiguration<AdditionalSupplyChainActor>
    {
        public void Configure(EntityTypeBuilder<AdditionalSupplyChainActor> builder)
        {
			builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
			builder.HasKey(p => p.UUID);
			builder.Property(p => p.role).HasMaxLength(3);
			builder.Property(p => p.identificationNumber).HasMaxLength(17);
		}
    }
}

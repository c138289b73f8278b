/*
 * Maps TransportDocument for EF Core: UUID is the key with a database default, and type and
 * referenceNumber get column length limits.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpP.Configurations
{
	public class TransportDocumentConfig : IEntityTypeConfiguration<TransportDocument>
	{
		public void Configure(EntityTypeBuilder<TransportDocument> builder)
		{
			// NEWSEQUENTIALID() is a SQL Server function, so this default ties the mapping to that
			// provider.
			builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
			builder.HasKey(p => p.UUID);
			builder.Property(p => p.type).HasMaxLength(4);
			builder.Property(p => p.referenceNumber).HasMaxLength(70);
		}
	}
}

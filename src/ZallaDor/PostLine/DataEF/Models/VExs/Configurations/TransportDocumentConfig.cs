/*
 * Maps TransportDocument in EF Core: SQL Server generates the Guid key with NEWSEQUENTIALID(),
 * type holds at most four characters and referenceNumber at most 70.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VExs.Configurations
{
  public class TransportDocumentConfig : IEntityTypeConfiguration<TransportDocument>
  {
    public void Configure(EntityTypeBuilder<TransportDocument> builder)
    {
      builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
      builder.HasKey(p => p.UUID);
      builder.Property(p => p.type).HasMaxLength(4);
      builder.Property(p => p.referenceNumber).HasMaxLength(70);
    }
  }

}

/*
 * Maps SupportingDocument in EF Core the same way as PreviousDocument: a sequential server-side
 * Guid key, a type of up to four characters and a referenceNumber of up to 70.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VExs.Configurations
{
  public class SupportingDocumentConfig : IEntityTypeConfiguration<SupportingDocument>
  {
    public void Configure(EntityTypeBuilder<SupportingDocument> builder)
    {
      builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
      builder.HasKey(p => p.UUID);
      builder.Property(p => p.type).HasMaxLength(4);
      builder.Property(p => p.referenceNumber).HasMaxLength(70);
    }
  }

}

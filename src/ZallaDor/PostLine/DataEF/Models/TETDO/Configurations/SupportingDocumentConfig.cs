/*
 * Maps the SupportingDocument entity with a sequential GUID key generated by the database and
 * length caps on its document type (4), reference number (70) and complement of information (35)
 * columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TETDO.Configurations
{
   public class SupportingDocumentConfig : IEntityTypeConfiguration<SupportingDocument>
   {
      public void Configure(EntityTypeBuilder<SupportingDocument> builder)
      {
         builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
         builder.HasKey(p => p.UUID);
         builder.Property(p => p.type).HasMaxLength(4);
         builder.Property(p => p.referenceNumber).HasMaxLength(70);
         builder.Property(p => p.complementOfInformation).HasMaxLength(35);
      }
   }
}

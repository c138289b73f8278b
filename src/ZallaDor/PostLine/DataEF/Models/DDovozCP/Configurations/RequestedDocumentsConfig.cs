/*
 * Maps RequestedDocuments for Entity Framework Core. It gets a GUID primary key that the database
 * fills on insert, and column sizes for its type, qualifier, reference and description strings.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class RequestedDocumentsConfig : IEntityTypeConfiguration<RequestedDocuments>
    {
        public void Configure(EntityTypeBuilder<RequestedDocuments> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);

            // The limits run from 2 characters for ccQualifier up to 512 for description.
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.ccQualifier).HasMaxLength(2);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);
            builder.Property(p => p.description).HasMaxLength(512);

        }
    }
}

/*
 * Maps TransportDocument for Entity Framework Core. It gets a GUID primary key generated by the
 * database, a type code of up to 4 characters and a reference number of up to 70.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class TransportDocumentConfig : IEntityTypeConfiguration<TransportDocument>
    {
        public void Configure(EntityTypeBuilder<TransportDocument> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);

            // These are the same sizes as type and referenceNumber in the other document
            // configurations.
            builder.Property(p => p.type).HasMaxLength(4);
            builder.Property(p => p.referenceNumber).HasMaxLength(70);

        }
    }
}

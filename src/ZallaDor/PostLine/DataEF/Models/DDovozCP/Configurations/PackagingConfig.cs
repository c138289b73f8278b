/*
 * Maps Packaging for Entity Framework Core. It gets a database-generated GUID key, a two-character
 * typeOfPackages column and a shippingMarks column of up to 512 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class PackagingConfig : IEntityTypeConfiguration<Packaging>
    {
        public void Configure(EntityTypeBuilder<Packaging> builder)
        {
            // The key is both required and the primary key, so every row has a GUID.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.typeOfPackages).HasMaxLength(2);
            builder.Property(p => p.shippingMarks).HasMaxLength(512);

        }
    }
}

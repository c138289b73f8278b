/*
 * Maps TypeOfControls for Entity Framework Core. It gets a database-generated GUID primary key, a
 * type code of up to 3 characters and remarks of up to 512.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class TypeOfControlsConfig : IEntityTypeConfiguration<TypeOfControls>
    {
        public void Configure(EntityTypeBuilder<TypeOfControls> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);

            // These sizes match controlType and remarks in ResultsOfControlConfig.
            builder.Property(p => p.type).HasMaxLength(3);
            builder.Property(p => p.remarks).HasMaxLength(512);

        }
    }
}

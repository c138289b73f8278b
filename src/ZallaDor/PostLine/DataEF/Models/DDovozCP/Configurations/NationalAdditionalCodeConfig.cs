/*
 * Maps the NationalAdditionalCode entity for Entity Framework Core. It gets a GUID primary key
 * that the database generates, and limits on its two short string columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class NationalAdditionalCodeConfig : IEntityTypeConfiguration<NationalAdditionalCode>
    {
        public void Configure(EntityTypeBuilder<NationalAdditionalCode> builder)
        {
            // NEWSEQUENTIALID() is a SQL Server default, so an entity added with an empty key gets
            // its value from the database on insert.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.nationalAdditionalCode).HasMaxLength(4);
            builder.Property(p => p.ccQualifier).HasMaxLength(2);

        }
    }
}

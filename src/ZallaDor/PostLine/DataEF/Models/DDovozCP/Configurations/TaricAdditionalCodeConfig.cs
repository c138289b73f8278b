/*
 * Maps TaricAdditionalCode for Entity Framework Core. It gets a database-generated GUID primary
 * key and a single string column of at most 4 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class TaricAdditionalCodeConfig : IEntityTypeConfiguration<TaricAdditionalCode>
    {
        public void Configure(EntityTypeBuilder<TaricAdditionalCode> builder)
        {
            // Because the key is required and has a SQL default, inserts never store a null key.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.taricAdditionalCode).HasMaxLength(4);

        }
    }
}

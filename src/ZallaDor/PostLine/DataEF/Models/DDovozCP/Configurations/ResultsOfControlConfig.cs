/*
 * Maps ResultsOfControl for Entity Framework Core. It gets a database-generated GUID key, with
 * riskAreaCode, controlType and remarks columns capped at 7, 3 and 512 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class ResultsOfControlConfig : IEntityTypeConfiguration<ResultsOfControl>
    {
        public void Configure(EntityTypeBuilder<ResultsOfControl> builder)
        {
            // HasDefaultValueSql makes EF treat the key as generated on add, so the database
            // supplies it when the key is unset.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.riskAreaCode).HasMaxLength(7);
            builder.Property(p => p.controlType).HasMaxLength(3);
            builder.Property(p => p.remarks).HasMaxLength(512);

        }
    }
}

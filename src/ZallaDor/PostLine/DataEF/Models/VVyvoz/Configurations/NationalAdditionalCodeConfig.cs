/*
 * Maps NationalAdditionalCode for Entity Framework Core, with a UUID primary key that SQL Server
 * fills via NEWSEQUENTIALID() and a length limit on the code column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VVyvoz.Configurations
{
    public class NationalAdditionalCodeConfig : IEntityTypeConfiguration<NationalAdditionalCode>
    {
        public void Configure(EntityTypeBuilder<NationalAdditionalCode> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);
            // Values longer than four characters do not fit the column.
            builder.Property(p => p.nationalAdditionalCode).HasMaxLength(4);
        }
    }
}

/*
 * Maps NationalAdditionalCode for EF Core with a sequential UUID key generated by the database, a
 * nationalAdditionalCode of at most 4 characters and a ccQualifier of at most 2.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{

    public class NationalAdditionalCodeConfig : IEntityTypeConfiguration<NationalAdditionalCode>
    {
        public void Configure(EntityTypeBuilder<NationalAdditionalCode> builder)
        {

            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.nationalAdditionalCode).HasMaxLength(4);
            builder.Property(p => p.ccQualifier).HasMaxLength(2);
        }
    }
}

/*
 * EF Core mapping for AdditionalProcedure: a server-generated GUID key, with length caps of 3 and
 * 2 characters on the procedure code and the qualifier.
 */
namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public class AdditionalProcedureConfig : IEntityTypeConfiguration<AdditionalProcedure>
    {
        public void Configure(EntityTypeBuilder<AdditionalProcedure> builder)
        {
            // The key default comes from SQL Server's NEWSEQUENTIALID().
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.additionalProcedure).HasMaxLength(3);
            builder.Property(p => p.ccQualifier).HasMaxLength(2);
        }
    }
}

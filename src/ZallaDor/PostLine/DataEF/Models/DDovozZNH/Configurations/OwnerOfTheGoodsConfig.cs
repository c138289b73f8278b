/*
 * Configures how OwnerOfTheGoods maps to the database: a GUID key filled on insert by the SQL
 * Server NEWSEQUENTIALID() default, plus column length limits for the identification number, the
 * name and each address part.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{
    public class OwnerOfTheGoodsConfig : IEntityTypeConfiguration<OwnerOfTheGoods>
    {
        public void Configure(EntityTypeBuilder<OwnerOfTheGoods> builder)
        {
            // SQL Server accepts NEWSEQUENTIALID() only as a column default.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.identificationNumber).HasMaxLength(17);
            builder.Property(p => p.name).HasMaxLength(70);
            builder.Property(p => p.Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Address_city).HasMaxLength(35);
            builder.Property(p => p.Address_country).HasMaxLength(2);

        }
    }
}

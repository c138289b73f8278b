/*
 * Maps OwnerOfTheGoods for Entity Framework Core. It gets a database-generated GUID key and length
 * limits on its identification, name and address columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class OwnerOfTheGoodsConfig : IEntityTypeConfiguration<OwnerOfTheGoods>
    {
        public void Configure(EntityTypeBuilder<OwnerOfTheGoods> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);

            // Each limit sets a column size; for example, name holds at most 70 characters. EF
            // Core does not shorten longer input itself, so callers must keep values within these
            // sizes.
            builder.Property(p => p.identificationNumber).HasMaxLength(17);
            builder.Property(p => p.name).HasMaxLength(70);
            builder.Property(p => p.Address_streetAndNumber).HasMaxLength(70);
            builder.Property(p => p.Address_postcode).HasMaxLength(17);
            builder.Property(p => p.Address_city).HasMaxLength(35);
            builder.Property(p => p.Address_country).HasMaxLength(2);

        }
    }
}

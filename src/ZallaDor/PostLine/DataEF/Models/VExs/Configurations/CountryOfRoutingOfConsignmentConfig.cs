/*
 * Maps CountryOfRoutingOfConsignment in EF Core with a database-generated Guid key and a
 * two-character country column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.VExs.Configurations
{
  public class CountryOfRoutingOfConsignmentConfig : IEntityTypeConfiguration<CountryOfRoutingOfConsignment>
  {
    public void Configure(EntityTypeBuilder<CountryOfRoutingOfConsignment> builder)
    {
      // The default SQL lets SQL Server supply the key on insert when the Guid is left unset.
      builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
      builder.HasKey(p => p.UUID);
      builder.Property(p => p.country).HasMaxLength(2);
    }
  }

}

/*
 * EF Core mapping for previousDocument. UUID is the key, with a sequential GUID default. The
 * length of the type and reference-number columns is capped. Two decimal amounts get an explicit
 * SQL type and a shared value converter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZallaDor.Post.DataEF.Configurations;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
   public class previousDocumentConfig : IEntityTypeConfiguration<previousDocument>
   {
      public void Configure(EntityTypeBuilder<previousDocument> builder)
      {
         // Clíč seqGUID
         builder.Property(p => p.UUID)
             .HasDefaultValueSql("NEWSEQUENTIALID()")
             .IsRequired();

         builder.HasKey(p => p.UUID);



         builder.Property(p => p.type).HasMaxLength(4);//Vlastní klič je 3 nesmysslný případ
         builder.Property(p => p.referenceNumber).HasMaxLength(70);//Vlastní klič je 2[35]

         // decimal(28, 8) keeps 8 digits after the point and at most 20 before it. For example,
         // 1234.5 is stored as 1234.50000000, and any value of 10^20 or more does not fit.
         builder.Property(p => p.grossMass)
            .HasConversion(EFConverters.DecimalPrecisionConverter)
            .HasColumnType("decimal(28, 8)");

         // The amount uses the same converter and column type as grossMass, so both have identical
         // precision.
         builder.Property(p => p.guaranteeAmount)
            .HasConversion(EFConverters.DecimalPrecisionConverter)
            .HasColumnType("decimal(28, 8)");

      }
   }
}

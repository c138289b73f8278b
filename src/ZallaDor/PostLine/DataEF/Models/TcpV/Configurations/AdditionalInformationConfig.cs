/*
 * Gives the additional-information entity a sequential GUID key generated by the server and caps
 * its code and free-text columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.TcpV.Configurations {
    public class AdditionalInformationConfig : IEntityTypeConfiguration<AdditionalInformation> {

        public void Configure(EntityTypeBuilder<AdditionalInformation> builder) {
            builder.Property(p => p.UUID).IsRequired().HasDefaultValueSql("NEWSEQUENTIALID()");
            builder.HasKey(p => p.UUID);
            // The code column holds at most 5 characters, while text allows 512 for longer
            // remarks.
            builder.Property(p => p.code).HasMaxLength(5);
            builder.Property(p => p.text).HasMaxLength(512);



        }
    }
}

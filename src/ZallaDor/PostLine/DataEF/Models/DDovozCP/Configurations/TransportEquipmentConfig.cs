/*
 * Maps TransportEquipment for Entity Framework Core. It gets a GUID key filled in by the database
 * and a containerIdentificationNumber column of up to 17 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF.Models.DDovozCP.Configurations
{
    public class TransportEquipmentConfig : IEntityTypeConfiguration<TransportEquipment>
    {
        public void Configure(EntityTypeBuilder<TransportEquipment> builder)
        {
            // NEWSEQUENTIALID() produces GUIDs in increasing order on the server, unlike random
            // GUIDs.
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.containerIdentificationNumber).HasMaxLength(17);

        }
    }
}

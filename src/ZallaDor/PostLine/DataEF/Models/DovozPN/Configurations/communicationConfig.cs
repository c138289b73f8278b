/*
 * Fluent EF Core mapping for communication, whose rows hold an identifier of up to 512 characters
 * and a 3-character type. It keys them by a database-generated NEWSEQUENTIALID() UUID. The rest of
 * the method links this single table to eight owning roles. Each HasOne/WithMany pair maps one
 * foreign key property on communication to one collection on the owner, so declarant,
 * representative, consignee, consignor and notify-party contacts all share the table and differ
 * only by which ...Id column is set.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DovozPN.Configurations
{
    public class communicationConfig : IEntityTypeConfiguration<communication>
    {
        public void Configure(EntityTypeBuilder<communication> builder)
        {
            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired();
            builder.HasKey(p => p.UUID);
            builder.Property(p => p.identifier).HasMaxLength(512);
            builder.Property(p => p.type).HasMaxLength(3);


            // Renaming any of these navigations or ...Id properties changes the mapped foreign key
            // and needs a matching migration.
            builder.HasOne(a => a.Declarant_Communication)
                .WithMany(b => b.declarant_communication)
                .HasForeignKey(b => b.Declarant_CommunicationId);

            builder.HasOne(a => a.Representative_Communication)
                .WithMany(b => b.representative_communication)
                .HasForeignKey(b => b.Representative_CommunicationId);

            // The HL_ and Consignment_ consignee pairs both target a collection named
            // consignee_communication but keep separate foreign key columns. A contact row is
            // therefore attached to a house-level owner or a consignment owner by which of the two
            // is filled. Consignor and notify party follow the same pattern below.
            builder.HasOne(a => a.HL_Consignee_Communication)
                .WithMany(b => b.consignee_communication)
                .HasForeignKey(b => b.HL_Consignee_CommunicationId);


            builder.HasOne(a => a.HL_Consignor_Communication)
                .WithMany(b => b.consignor_communication)
                .HasForeignKey(b => b.HL_Consignor_CommunicationId);


            builder.HasOne(a => a.HL_NotifyParty_Communication)
                .WithMany(b => b.notifyParty_communication)
                .HasForeignKey(b => b.HL_NotifyParty_CommunicationId);


            builder.HasOne(a => a.Consignment_Consignee_Communication)
                .WithMany(b => b.consignee_communication)
                .HasForeignKey(b => b.Consignment_Consignee_CommunicationId);


            builder.HasOne(a => a.Consignment_Consignor_Communication)
                .WithMany(b => b.consignor_communication)
                .HasForeignKey(b => b.Consignment_Consignor_CommunicationId);


            builder.HasOne(a => a.Consignment_NotifyParty_Communication)
                .WithMany(b => b.notifyParty_communication)
                .HasForeignKey(b => b.Consignment_NotifyParty_CommunicationId);

        }
    }
}

/*
 * Maps DocumentsImage for EF Core: its UUID key gets a SQL Server NEWSEQUENTIALID() default, and
 * fileType is capped at 200 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.DDovozZNH.Configurations
{

    public class DocumentsImageConfig : IEntityTypeConfiguration<DocumentsImage>
    {
        public void Configure(EntityTypeBuilder<DocumentsImage> builder)
        {

            builder.Property(p => p.UUID).HasDefaultValueSql("NEWSEQUENTIALID()").IsRequired(true);
            builder.HasKey(p => p.UUID);

            builder.Property(p => p.fileType).HasMaxLength(200);
        }
    }
}

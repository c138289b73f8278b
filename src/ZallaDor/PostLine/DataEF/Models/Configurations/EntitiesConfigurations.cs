/*
 * Sets maximum string lengths for seventeen entity types through Entity Framework Core's fluent
 * API, with one IEntityTypeConfiguration class per entity. EF Core calls each Configure method
 * with that entity's builder when a context applies the class while building its model, for
 * instance through ApplyConfiguration in OnModelCreating. The classes share no state and can be
 * applied in any order. HasMaxLength is the only setting made, so keys, nullability and column
 * names come from elsewhere in the model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.Configurations
{
    public class cs_typidezd_tConfig : IEntityTypeConfiguration<cs_typidezd_t>
    {
        public void Configure(EntityTypeBuilder<cs_typidezd_t> builder)
        {
            // The length becomes part of the model. With migrations it shapes the generated column
            // type, but EF Core does not check it when saving. A 5-character TYPIDEZD_T value is
            // therefore still sent to the database, and the column decides whether it is accepted.
            builder.Property(p => p.TYPIDEZD_T).HasMaxLength(4);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }
    public class cs_typrdok_tConfig : IEntityTypeConfiguration<cs_typrdok_t>
    {
        public void Configure(EntityTypeBuilder<cs_typrdok_t> builder)
        {
            builder.Property(p => p.TYPRDOK_T).HasMaxLength(6);
            builder.Property(p => p.POPIS).HasMaxLength(254);
            // EU is also capped at 1 in cs_ukazoko_d, cs_zeme_t and cs_zeme_v. Each entity's
            // property is configured on its own, so changing this length leaves the others
            // unchanged.
            builder.Property(p => p.EU).HasMaxLength(1);
        }
    }
    public class cs_typumistConfig : IEntityTypeConfiguration<cs_typumist>
    {
        public void Configure(EntityTypeBuilder<cs_typumist> builder)
        {
            builder.Property(p => p.TYPUMIST).HasMaxLength(1);
            // POPIS is 255 here against 254 in cs_typzast_t and most neighbouring classes.
            // Changing any of these lengths changes the model, so a database built by migrations
            // needs a new migration to match.
            builder.Property(p => p.POPIS).HasMaxLength(255);
        }
    }
    public class cs_typzast_tConfig : IEntityTypeConfiguration<cs_typzast_t>
    {
        public void Configure(EntityTypeBuilder<cs_typzast_t> builder)
        {
            builder.Property(p => p.TYPZAST_T).HasMaxLength(1);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }
    public class cs_ukazoko_dConfig : IEntityTypeConfiguration<cs_ukazoko_d>
    {
        public void Configure(EntityTypeBuilder<cs_ukazoko_d> builder)
        {
            builder.Property(p => p.UKAZOKO_D).HasMaxLength(3);
            builder.Property(p => p.POPIS).HasMaxLength(254);
            builder.Property(p => p.EU).HasMaxLength(1);
        }
    }
    public class cs_ukazoko_tConfig : IEntityTypeConfiguration<cs_ukazoko_t>
    {
        public void Configure(EntityTypeBuilder<cs_ukazoko_t> builder)
        {
            builder.Property(p => p.UKAZOKO_T).HasMaxLength(3);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }
    public class cs_unlocextConfig : IEntityTypeConfiguration<cs_unlocext>
    {
        public void Configure(EntityTypeBuilder<cs_unlocext> builder)
        {
            builder.Property(p => p.UNLOCEXT).HasMaxLength(5);
            builder.Property(p => p.POPIS).HasMaxLength(254);
            // FUNKCE is the only extra column this entity limits. UNLOCEXT takes at most 5
            // characters, so a 5-letter value fits and a 6-letter one exceeds the model length.
            builder.Property(p => p.FUNKCE).HasMaxLength(10);
        }
    }
    public class cs_zajdl_ko_nctsConfig : IEntityTypeConfiguration<cs_zajdl_ko_ncts>
    {
        public void Configure(EntityTypeBuilder<cs_zajdl_ko_ncts> builder)
        {
            builder.Property(p => p.ZAJDL_KO).HasMaxLength(1);
            builder.Property(p => p.EVIDGLZ).HasMaxLength(1);
            builder.Property(p => p.POPIS).HasMaxLength(100);
        }
    }
    public class cs_zbozikodConfig : IEntityTypeConfiguration<cs_zbozikod>
    {
        public void Configure(EntityTypeBuilder<cs_zbozikod> builder)
        {
            builder.Property(p => p.ZBOZIKOD).HasMaxLength(10);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }
    public class cs_zbozkod_10Config : IEntityTypeConfiguration<cs_zbozkod_10>
    {
        public void Configure(EntityTypeBuilder<cs_zbozkod_10> builder)
        {
            builder.Property(p => p.ZBOZKOD_10).HasMaxLength(10);
            // Both columns here share the length 10, so POPIS on cs_zbozkod_10 holds far less than
            // the 254 allowed for POPIS on cs_zbozikod.
            builder.Property(p => p.POPIS).HasMaxLength(10);
        }
    }
    public class cs_zemadr2_tConfig : IEntityTypeConfiguration<cs_zemadr2_t>
    {
        public void Configure(EntityTypeBuilder<cs_zemadr2_t> builder)
        {
            builder.Property(p => p.ZEMADR2_T).HasMaxLength(2);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }
    public class cs_zeme9Config : IEntityTypeConfiguration<cs_zeme9>
    {
        public void Configure(EntityTypeBuilder<cs_zeme9> builder)
        {
            builder.Property(p => p.ZEME9).HasMaxLength(2);
            builder.Property(p => p.POPIS).HasMaxLength(75);
            builder.Property(p => p.POPISAN).HasMaxLength(75);
            builder.Property(p => p.TZEM).HasMaxLength(1);
        }
    }
    public class cs_zemeeu_dConfig : IEntityTypeConfiguration<cs_zemeeu_d>
    {
        public void Configure(EntityTypeBuilder<cs_zemeeu_d> builder)
        {
            builder.Property(p => p.ZEMEEU_D).HasMaxLength(2);
            builder.Property(p => p.POPIS).HasMaxLength(100);
        }
    }
    public class cs_zeme_tConfig : IEntityTypeConfiguration<cs_zeme_t>
    {
        public void Configure(EntityTypeBuilder<cs_zeme_t> builder)
        {
            builder.Property(p => p.ZEME_T).HasMaxLength(2);
            builder.Property(p => p.POPIS).HasMaxLength(75);
            builder.Property(p => p.POPISAN).HasMaxLength(75);
            builder.Property(p => p.EU).HasMaxLength(1);
        }
    }
    public class cs_zeme_vConfig : IEntityTypeConfiguration<cs_zeme_v>
    {
        public void Configure(EntityTypeBuilder<cs_zeme_v> builder)
        {
            builder.Property(p => p.ZEME_V).HasMaxLength(2);
            builder.Property(p => p.POPIS).HasMaxLength(100);
            builder.Property(p => p.POPISAN).HasMaxLength(100);
            builder.Property(p => p.EU).HasMaxLength(1);
            builder.Property(p => p.TZEM).HasMaxLength(1);
            // cs_zeme_v limits six columns, the most of any entity in this file, and REZ_ZEME is
            // the only one among them with length 3.
            builder.Property(p => p.REZ_ZEME).HasMaxLength(3);
        }
    }
    public class cs_zempscConfig : IEntityTypeConfiguration<cs_zempsc>
    {
        public void Configure(EntityTypeBuilder<cs_zempsc> builder)
        {
            builder.Property(p => p.ZEMPSC).HasMaxLength(2);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }
    public class cs_zvlzaz3_tConfig : IEntityTypeConfiguration<cs_zvlzaz3_t>
    {
        public void Configure(EntityTypeBuilder<cs_zvlzaz3_t> builder)
        {
            builder.Property(p => p.ZVLZAZ3_T).HasMaxLength(5);
            // ZVLZAZ3_T allows 5 characters, the same limit as UNLOCEXT in cs_unlocext.
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }
}

/*
 * Sets maximum lengths on the properties of a family of cs_ lookup entities in Entity Framework
 * Core's model. Each class implements IEntityTypeConfiguration for one entity type, and EF Core
 * calls its Configure method while building the model once the context applies it, for instance
 * through ApplyConfiguration or ApplyConfigurationsFromAssembly. The classes share no state, touch
 * only their own entity's builder and can be applied in any order. Most entities pair a code
 * property named like the entity with POPIS, and some add EU or address fields. Only lengths are
 * set here, so keys, nullability and column types come from conventions or other configuration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ZallaDor.PostLine.DataEF.Models.Configurations
{
    /// <summary>
    /// Configures the largest group in the file, 24 properties of cs_celutvar, covering code, text,
    /// address, contact and parent-unit fields, each capped at its own character count.
    /// </summary>
    public class cs_celutvarConfig : IEntityTypeConfiguration<cs_celutvar>
    {
        /// <summary>
        /// EF Core runs this while building the model, not on each query or save; the built model
        /// is cached per context type, so a changed limit takes effect only when a new model is
        /// built.
        /// </summary>
        public void Configure(EntityTypeBuilder<cs_celutvar> builder)
        {
            // HasMaxLength only records metadata: EF Core does not reject a longer value before
            // SaveChanges, so an over-long string reaches the database, where the column size
            // decides whether the write fails. The order of these calls does not matter, since
            // each configures a separate property.
            builder.Property(p => p.CELU).HasMaxLength(8);
            builder.Property(p => p.ZIMR).HasMaxLength(1);
            builder.Property(p => p.CELUTV).HasMaxLength(4);
            builder.Property(p => p.POPISOFIC).HasMaxLength(35);
            builder.Property(p => p.POPIS).HasMaxLength(55);
            // POPISCEL allows 71 characters while POPIS allows 55 and POPISOFIC 35; each limit
            // stands alone and nothing here keeps the three in step.
            builder.Property(p => p.POPISCEL).HasMaxLength(71);
            builder.Property(p => p.PORG).HasMaxLength(1);
            // ULICE, OBEC, PSC and ZEME use 35, 35, 9 and 2; cs_celu_d below repeats the ULICE,
            // OBEC and ZEME widths.
            builder.Property(p => p.ULICE).HasMaxLength(35);
            builder.Property(p => p.OBEC).HasMaxLength(35);
            builder.Property(p => p.PSC).HasMaxLength(9);
            builder.Property(p => p.ZEME).HasMaxLength(2);
            builder.Property(p => p.CISTEL).HasMaxLength(35);
            builder.Property(p => p.CISFAX).HasMaxLength(35);
            // NADUTVAR and NADU repeat the widths of CELUTV (4) and CELU (8); a value copied from
            // one of these into its counterpart fits only while the two widths stay equal.
            builder.Property(p => p.NADUTVAR).HasMaxLength(4);
            builder.Property(p => p.NADU).HasMaxLength(8);
            builder.Property(p => p.CEL_RED).HasMaxLength(2);
            // CELREDU, POSTA, CELUZCR and CELUZSPD also use 8, the same width as CELU and NADU.
            builder.Property(p => p.CELREDU).HasMaxLength(8);
            builder.Property(p => p.PORADI).HasMaxLength(40);
            builder.Property(p => p.POSTA).HasMaxLength(8);
            builder.Property(p => p.POSTAU).HasMaxLength(1);
            builder.Property(p => p.POLOHA).HasMaxLength(6);
            builder.Property(p => p.CELUZCR).HasMaxLength(8);
            builder.Property(p => p.CELUZSPD).HasMaxLength(8);
            builder.Property(p => p.DATSCHR).HasMaxLength(7);
        }
    }

    /// <summary>
    /// CELUVYKON, NADU and CELURAD all take 8 characters, matching CELU and NADU in cs_celutvar,
    /// with a 55-character POPIS.
    /// </summary>
    public class cs_celuvykonConfig : IEntityTypeConfiguration<cs_celuvykon>
    {
        public void Configure(EntityTypeBuilder<cs_celuvykon> builder)
        {
            builder.Property(p => p.CELUVYKON).HasMaxLength(8);
            builder.Property(p => p.POPIS).HasMaxLength(55);
            builder.Property(p => p.NADU).HasMaxLength(8);
            builder.Property(p => p.CELURAD).HasMaxLength(8);
        }
    }

    /// <summary>
    /// cs_celu_d pairs an 8-character code and a 55-character POPIS with the address widths used in
    /// cs_celutvar: ULICE and OBEC 35, ZEME 2.
    /// </summary>
    public class cs_celu_dConfig : IEntityTypeConfiguration<cs_celu_d>
    {
        public void Configure(EntityTypeBuilder<cs_celu_d> builder)
        {
            builder.Property(p => p.CELU_D).HasMaxLength(8);
            builder.Property(p => p.POPIS).HasMaxLength(55);
            builder.Property(p => p.ULICE).HasMaxLength(35);
            builder.Property(p => p.OBEC).HasMaxLength(35);
            builder.Property(p => p.ZEME).HasMaxLength(2);
        }
    }

    /// <summary>
    /// cs_celu_dep, cs_celu_des, cs_celu_exp, cs_celu_tra and cs_celu_txt share one shape, an
    /// 8-character code named like the entity plus a 55-character POPIS.
    /// </summary>
    public class cs_celu_depConfig : IEntityTypeConfiguration<cs_celu_dep>
    {
        public void Configure(EntityTypeBuilder<cs_celu_dep> builder)
        {
            builder.Property(p => p.CELU_DEP).HasMaxLength(8);
            builder.Property(p => p.POPIS).HasMaxLength(55);
        }
    }

    public class cs_celu_desConfig : IEntityTypeConfiguration<cs_celu_des>
    {
        public void Configure(EntityTypeBuilder<cs_celu_des> builder)
        {
            builder.Property(p => p.CELU_DES).HasMaxLength(8);
            builder.Property(p => p.POPIS).HasMaxLength(55);
        }
    }

    public class cs_celu_expConfig : IEntityTypeConfiguration<cs_celu_exp>
    {
        public void Configure(EntityTypeBuilder<cs_celu_exp> builder)
        {
            builder.Property(p => p.CELU_EXP).HasMaxLength(8);
            builder.Property(p => p.POPIS).HasMaxLength(55);
        }
    }

    public class cs_celu_traConfig : IEntityTypeConfiguration<cs_celu_tra>
    {
        public void Configure(EntityTypeBuilder<cs_celu_tra> builder)
        {
            builder.Property(p => p.CELU_TRA).HasMaxLength(8);
            builder.Property(p => p.POPIS).HasMaxLength(55);
        }
    }

    public class cs_celu_txtConfig : IEntityTypeConfiguration<cs_celu_txt>
    {
        public void Configure(EntityTypeBuilder<cs_celu_txt> builder)
        {
            builder.Property(p => p.CELU_TXT).HasMaxLength(8);
            builder.Property(p => p.POPIS).HasMaxLength(55);
        }
    }

    /// <summary>
    /// From here most entities widen POPIS to 254 characters; cs_cel_ur_t uses 140, cs_jednotka_r
    /// 255, cs_nebzbozosn 180 and cs_doktyp_d 500.
    /// </summary>
    public class cs_cel_ur_tConfig : IEntityTypeConfiguration<cs_cel_ur_t>
    {
        public void Configure(EntityTypeBuilder<cs_cel_ur_t> builder)
        {
            builder.Property(p => p.CEL_UR_T).HasMaxLength(2);
            builder.Property(p => p.POPIS).HasMaxLength(140);
        }
    }

    /// <summary>
    /// CUSKOD takes 9 characters, the widest code among the two-property entities in this file.
    /// </summary>
    public class cs_cuskodConfig : IEntityTypeConfiguration<cs_cuskod>
    {
        public void Configure(EntityTypeBuilder<cs_cuskod> builder)
        {
            builder.Property(p => p.CUSKOD).HasMaxLength(9);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    public class cs_dalpod_tConfig : IEntityTypeConfiguration<cs_dalpod_t>
    {
        public void Configure(EntityTypeBuilder<cs_dalpod_t> builder)
        {
            // EU is a one-character property here and in cs_dokpre3_t, cs_doktypcuo, cs_doktypcuu,
            // cs_doktyp_d and cs_drupodkl_t, each set to the same width of 1.
            builder.Property(p => p.DALPOD_T).HasMaxLength(4);
            builder.Property(p => p.POPIS).HasMaxLength(254);
            builder.Property(p => p.EU).HasMaxLength(1);
        }
    }

    public class cs_deklp3_tConfig : IEntityTypeConfiguration<cs_deklp3_t>
    {
        public void Configure(EntityTypeBuilder<cs_deklp3_t> builder)
        {
            builder.Property(p => p.DEKLP3_T).HasMaxLength(5);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    public class cs_dodptyp_tConfig : IEntityTypeConfiguration<cs_dodptyp_t>
    {
        public void Configure(EntityTypeBuilder<cs_dodptyp_t> builder)
        {
            builder.Property(p => p.DODPTYP_T).HasMaxLength(1);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    public class cs_dokpre3_tConfig : IEntityTypeConfiguration<cs_dokpre3_t>
    {
        public void Configure(EntityTypeBuilder<cs_dokpre3_t> builder)
        {
            builder.Property(p => p.DOKPRE3_T).HasMaxLength(4);
            builder.Property(p => p.POPIS).HasMaxLength(254);
            builder.Property(p => p.EU).HasMaxLength(1);
        }
    }

    public class cs_doktypcuoConfig : IEntityTypeConfiguration<cs_doktypcuo>
    {
        public void Configure(EntityTypeBuilder<cs_doktypcuo> builder)
        {
            builder.Property(p => p.DOKTYPCUO).HasMaxLength(4);
            builder.Property(p => p.POPIS).HasMaxLength(254);
            builder.Property(p => p.EU).HasMaxLength(1);
        }
    }

    public class cs_doktypcuuConfig : IEntityTypeConfiguration<cs_doktypcuu>
    {
        public void Configure(EntityTypeBuilder<cs_doktypcuu> builder)
        {
            builder.Property(p => p.DOKTYPCUU).HasMaxLength(4);
            builder.Property(p => p.POPIS).HasMaxLength(254);
            builder.Property(p => p.EU).HasMaxLength(1);
        }
    }

    public class cs_doktyp_dConfig : IEntityTypeConfiguration<cs_doktyp_d>
    {
        public void Configure(EntityTypeBuilder<cs_doktyp_d> builder)
        {
            // cs_doktyp_d carries the longest POPIS in the file, 500, plus FIKTIVNI and ZDROJLIC
            // at 5 and EVIDLIC at 1.
            builder.Property(p => p.DOKTYP_D).HasMaxLength(4);
            builder.Property(p => p.POPIS).HasMaxLength(500);
            builder.Property(p => p.EU).HasMaxLength(1);
            builder.Property(p => p.FIKTIVNI).HasMaxLength(5);
            builder.Property(p => p.EVIDLIC).HasMaxLength(1);
            builder.Property(p => p.ZDROJLIC).HasMaxLength(5);
        }
    }

    public class cs_drdebezp_tConfig : IEntityTypeConfiguration<cs_drdebezp_t>
    {
        public void Configure(EntityTypeBuilder<cs_drdebezp_t> builder)
        {
            builder.Property(p => p.DRDEBEZP_T).HasMaxLength(1);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    public class cs_drdekpolConfig : IEntityTypeConfiguration<cs_drdekpol>
    {
        public void Configure(EntityTypeBuilder<cs_drdekpol> builder)
        {
            builder.Property(p => p.DRDEKPOL).HasMaxLength(5);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    public class cs_drudo2_tConfig : IEntityTypeConfiguration<cs_drudo2_t>
    {
        public void Configure(EntityTypeBuilder<cs_drudo2_t> builder)
        {
            builder.Property(p => p.DRUDO2_T).HasMaxLength(1);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    /// <summary>
    /// Only POPIS is limited for cs_drudo_v, so its remaining properties keep whatever conventions
    /// or other configuration give them.
    /// </summary>
    public class cs_drudo_vConfig : IEntityTypeConfiguration<cs_drudo_v>
    {
        public void Configure(EntityTypeBuilder<cs_drudo_v> builder)
        {
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    public class cs_drupodkl_tConfig : IEntityTypeConfiguration<cs_drupodkl_t>
    {
        public void Configure(EntityTypeBuilder<cs_drupodkl_t> builder)
        {
            builder.Property(p => p.DRUPODKL_T).HasMaxLength(4);
            builder.Property(p => p.POPIS).HasMaxLength(254);
            builder.Property(p => p.EU).HasMaxLength(1);
        }
    }

    public class cs_jazykcsConfig : IEntityTypeConfiguration<cs_jazykcs>
    {
        public void Configure(EntityTypeBuilder<cs_jazykcs> builder)
        {
            // JAZYKCS and STATPRIS below use 2 characters, and MENAEURO uses 3.
            builder.Property(p => p.JAZYKCS).HasMaxLength(2);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    public class cs_jednotka_rConfig : IEntityTypeConfiguration<cs_jednotka_r>
    {
        public void Configure(EntityTypeBuilder<cs_jednotka_r> builder)
        {
            builder.Property(p => p.JEDNOTKA_R).HasMaxLength(4);
            builder.Property(p => p.POPIS).HasMaxLength(255);
        }
    }

    public class cs_kodudalConfig : IEntityTypeConfiguration<cs_kodudal>
    {
        public void Configure(EntityTypeBuilder<cs_kodudal> builder)
        {
            builder.Property(p => p.KODUDAL).HasMaxLength(1);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    public class cs_kvidenConfig : IEntityTypeConfiguration<cs_kviden>
    {
        public void Configure(EntityTypeBuilder<cs_kviden> builder)
        {
            builder.Property(p => p.KVIDEN).HasMaxLength(1);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    public class cs_kvideudConfig : IEntityTypeConfiguration<cs_kvideud>
    {
        public void Configure(EntityTypeBuilder<cs_kvideud> builder)
        {
            builder.Property(p => p.KVIDEUD).HasMaxLength(1);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    public class cs_menaeuroConfig : IEntityTypeConfiguration<cs_menaeuro>
    {
        public void Configure(EntityTypeBuilder<cs_menaeuro> builder)
        {
            builder.Property(p => p.MENAEURO).HasMaxLength(3);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    public class cs_nebzbozosnConfig : IEntityTypeConfiguration<cs_nebzbozosn>
    {
        public void Configure(EntityTypeBuilder<cs_nebzbozosn> builder)
        {
            // cs_nebzbozosn has two text fields, POPIS and POPISAN, both at 180, plus three
            // single-character V_ properties next to a 4-character code.
            builder.Property(p => p.NEBZBOZOSN).HasMaxLength(4);
            builder.Property(p => p.V_T).HasMaxLength(1);
            builder.Property(p => p.V_V).HasMaxLength(1);
            builder.Property(p => p.V_D).HasMaxLength(1);
            builder.Property(p => p.POPIS).HasMaxLength(180);
            builder.Property(p => p.POPISAN).HasMaxLength(180);
        }
    }

    public class cs_povdruConfig : IEntityTypeConfiguration<cs_povdru>
    {
        public void Configure(EntityTypeBuilder<cs_povdru> builder)
        {
            builder.Property(p => p.POVDRU).HasMaxLength(4);
            builder.Property(p => p.POPIS).HasMaxLength(254);
            // DEKL is a one-character property alongside the 4-character POVDRU code and a
            // 254-character POPIS.
            builder.Property(p => p.DEKL).HasMaxLength(1);
        }
    }

    public class cs_prevyvdokConfig : IEntityTypeConfiguration<cs_prevyvdok>
    {
        public void Configure(EntityTypeBuilder<cs_prevyvdok> builder)
        {
            builder.Property(p => p.PREVYVDOK).HasMaxLength(4);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    public class cs_rezimeu2_vConfig : IEntityTypeConfiguration<cs_rezimeu2_v>
    {
        public void Configure(EntityTypeBuilder<cs_rezimeu2_v> builder)
        {
            builder.Property(p => p.REZIMEU2_V).HasMaxLength(3);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    public class cs_rolucdorConfig : IEntityTypeConfiguration<cs_rolucdor>
    {
        public void Configure(EntityTypeBuilder<cs_rolucdor> builder)
        {
            // ROLUCDOR and REZIMEU2_V above both take 3 characters.
            builder.Property(p => p.ROLUCDOR).HasMaxLength(3);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    public class cs_statprisConfig : IEntityTypeConfiguration<cs_statpris>
    {
        public void Configure(EntityTypeBuilder<cs_statpris> builder)
        {
            builder.Property(p => p.STATPRIS).HasMaxLength(2);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    public class cs_typidead_tConfig : IEntityTypeConfiguration<cs_typidead_t>
    {
        public void Configure(EntityTypeBuilder<cs_typidead_t> builder)
        {
            // TYPIDEAD_T and TYPIDEZD_D both use 2-character codes with 254-character POPIS.
            builder.Property(p => p.TYPIDEAD_T).HasMaxLength(2);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }

    public class cs_typidezd_dConfig : IEntityTypeConfiguration<cs_typidezd_d>
    {
        public void Configure(EntityTypeBuilder<cs_typidezd_d> builder)
        {
            builder.Property(p => p.TYPIDEZD_D).HasMaxLength(2);
            builder.Property(p => p.POPIS).HasMaxLength(254);
        }
    }
}

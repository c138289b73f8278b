/*
 * Keyed entity shapes for the cs_ code-list tables: [Table] binds each class to its table, [Key]
 * makes the Guid UUID the identity, and the remaining properties bind to columns by name.
 * DisplayName attributes label only POPIS, OD and DO for descriptor-based displays and have no
 * effect on the mapping. The classes share no base type or interface, so nothing in the type
 * system ties their code columns together, and a column added to one table is added to its class
 * alone.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    // The code-list tables that the contexts name only in DbSet<>; each has the shape of its
    // neighbours (cs_alteduk, CS_Tables.cs): a Guid key, the code column named after the table,
    // the columns the code-list loader (Ciselniky.TabulkySloupce) reads, and the validity window.

    [Table("cs_anone")]
    public class cs_anone
    {
        /// <summary>
        /// [Key] makes UUID the identity EF tracks rows by; ANONE is an ordinary column, so the
        /// class itself does not stop two rows from sharing a code.
        /// </summary>
        [Key]
        public Guid UUID { get; set; }
        public string ANONE { get; set; }
        /// <summary>
        /// DisplayName only sets the label seen through property descriptors, such as grid headers;
        /// it changes neither the mapped column nor any validation.
        /// </summary>
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        /// <summary>
        /// OD and DO stay nullable, so a row with no start or end date loads with null there rather
        /// than DateTime.MinValue.
        /// </summary>
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Same shape as cs_anone with BADCERT as the code; that property has no DisplayName, so
    /// descriptor-based displays fall back to the name BADCERT.
    /// </summary>
    [Table("cs_badcert")]
    public class cs_badcert
    {
        [Key]
        public Guid UUID { get; set; }
        public string BADCERT { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// BALENI, like every code property here, is a string with no Required or length attribute, so
    /// nothing in the class rejects a null or empty code.
    /// </summary>
    [Table("cs_baleni")]
    public class cs_baleni
    {
        [Key]
        public Guid UUID { get; set; }
        public string BALENI { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// cs_celu has the same columns as the keyless celu plus UUID, but names the code property CELU
    /// directly, so it maps without a [Column] attribute.
    /// </summary>
    [Table("cs_celu")]
    public class cs_celu
    {
        [Key]
        public Guid UUID { get; set; }
        public string CELU { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        /// <summary>
        /// ULICE through NADU carry no DisplayName, so displays built from property descriptors
        /// show their raw names.
        /// </summary>
        public string ULICE { get; set; }
        public string OBEC { get; set; }
        public string ZEME { get; set; }
        /// <summary>
        /// NCTSDATUM is nullable like OD and DO, so an office with no such date still loads.
        /// </summary>
        public DateTime? NCTSDATUM { get; set; }
        public string SOUSEDCU { get; set; }
        public string Hranicni { get; set; }
        public string NADU { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Keyed counterpart of chb1: the code property is named CHB1 and matches its column by
    /// convention, where chb1 needs CHB11 plus [Column].
    /// </summary>
    [Table("cs_chb1")]
    public class cs_chb1
    {
        [Key]
        public Guid UUID { get; set; }
        public string CHB1 { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Same columns as citkod plus UUID; CITKOD binds by its own name.
    /// </summary>
    [Table("cs_citkod")]
    public class cs_citkod
    {
        [Key]
        public Guid UUID { get; set; }
        public string CITKOD { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// No POPIS here: a row is only the UUID, the CITZBO code and its validity window, as in the
    /// keyless citzbo.
    /// </summary>
    [Table("cs_citzbo")]
    public class cs_citzbo
    {
        [Key]
        public Guid UUID { get; set; }
        public string CITZBO { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Columns as in dekll plus UUID, with DEKLL bound by property name.
    /// </summary>
    [Table("cs_dekll")]
    public class cs_dekll
    {
        [Key]
        public Guid UUID { get; set; }
        public string DEKLL { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// cs_deklnt and cs_deklp below have identical shapes; only their [Table] names keep them
    /// apart, so swapping those strings would swap the tables read.
    /// </summary>
    [Table("cs_deklnt")]
    public class cs_deklnt
    {
        [Key]
        public Guid UUID { get; set; }
        public string DEKLNT { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    [Table("cs_deklp")]
    public class cs_deklp
    {
        [Key]
        public Guid UUID { get; set; }
        public string DEKLP { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// DODMUKO is the code column; POPIS is its only labelled text.
    /// </summary>
    [Table("cs_dodmuko")]
    public class cs_dodmuko
    {
        [Key]
        public Guid UUID { get; set; }
        public string DODMUKO { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// DODP is the code column, bound by name like every unattributed property here.
    /// </summary>
    [Table("cs_dodp")]
    public class cs_dodp
    {
        [Key]
        public Guid UUID { get; set; }
        public string DODP { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// DOKKAT is the code column; no navigation property or foreign key is declared, so rows are
    /// found only by matching values.
    /// </summary>
    [Table("cs_dokkat")]
    public class cs_dokkat
    {
        [Key]
        public Guid UUID { get; set; }
        public string DOKKAT { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// DOKPRE is the code column, with the usual POPIS and validity window.
    /// </summary>
    [Table("cs_dokpre")]
    public class cs_dokpre
    {
        [Key]
        public Guid UUID { get; set; }
        public string DOKPRE { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// DOKTYP is the code column; its shape matches cs_dokpre exactly, and only [Table] tells them
    /// apart.
    /// </summary>
    [Table("cs_doktyp")]
    public class cs_doktyp
    {
        [Key]
        public Guid UUID { get; set; }
        public string DOKTYP { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// DOPR2 is the code column; the digit is part of both the table and the column name as
    /// written.
    /// </summary>
    [Table("cs_dopr2")]
    public class cs_dopr2
    {
        [Key]
        public Guid UUID { get; set; }
        public string DOPR2 { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// cs_drudo adds POPIS2 beside POPIS; only POPIS is labelled, so POPIS2 shows under its
    /// property name.
    /// </summary>
    [Table("cs_drudo")]
    public class cs_drudo
    {
        [Key]
        public Guid UUID { get; set; }
        public string DRUDO { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        public string POPIS2 { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// DRUHJSD is the code column; like its neighbours it has no Required attribute on POPIS, so
    /// rows without a description still load.
    /// </summary>
    [Table("cs_druhjsd")]
    public class cs_druhjsd
    {
        [Key]
        public Guid UUID { get; set; }
        public string DRUHJSD { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// cs_elementy breaks the pattern: the code is KOD with a NAZEV text instead of POPIS, and
    /// neither has a DisplayName.
    /// </summary>
    [Table("cs_elementy")]
    public class cs_elementy
    {
        [Key]
        public Guid UUID { get; set; }
        public string KOD { get; set; }
        public string NAZEV { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Columns as in gpa03 plus UUID; GPA03 binds by its own name rather than through a suffixed
    /// property.
    /// </summary>
    [Table("cs_gpa03")]
    public class cs_gpa03
    {
        [Key]
        public Guid UUID { get; set; }
        public string GPA03 { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// HOSPODAZS is the code column; cs_hospodpcd below has the same shape under its own table.
    /// </summary>
    [Table("cs_hospodazs")]
    public class cs_hospodazs
    {
        [Key]
        public Guid UUID { get; set; }
        public string HOSPODAZS { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// HOSPODPCD is the code column, otherwise identical to cs_hospodazs.
    /// </summary>
    [Table("cs_hospodpcd")]
    public class cs_hospodpcd
    {
        [Key]
        public Guid UUID { get; set; }
        public string HOSPODPCD { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Columns as in hs6 plus UUID; the HS6 code is held as a string.
    /// </summary>
    [Table("cs_hs6")]
    public class cs_hs6
    {
        [Key]
        public Guid UUID { get; set; }
        public string HS6 { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Columns as in jazyk plus UUID, with JAZYK bound by name.
    /// </summary>
    [Table("cs_jazyk")]
    public class cs_jazyk
    {
        [Key]
        public Guid UUID { get; set; }
        public string JAZYK { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// JISTOTA is the code column; OD and DO are labelled but not checked against each other, so a
    /// DO earlier than OD still loads.
    /// </summary>
    [Table("cs_jistota")]
    public class cs_jistota
    {
        [Key]
        public Guid UUID { get; set; }
        public string JISTOTA { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// cs_jm matches jm plus UUID, including the unlabelled POPIS2.
    /// </summary>
    [Table("cs_jm")]
    public class cs_jm
    {
        [Key]
        public Guid UUID { get; set; }
        public string JM { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        public string POPIS2 { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// JMODPIS is the code column, bound by property name.
    /// </summary>
    [Table("cs_jmodpis")]
    public class cs_jmodpis
    {
        [Key]
        public Guid UUID { get; set; }
        public string JMODPIS { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// cs_kn matches kn plus UUID; MJ and POPISAN are plain strings without labels, and MJ holds no
    /// declared reference to cs_mjt.
    /// </summary>
    [Table("cs_kn")]
    public class cs_kn
    {
        [Key]
        public Guid UUID { get; set; }
        public string KN { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        public string MJ { get; set; }
        public string POPISAN { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Columns as in kraj plus UUID, with KRAJ bound by name.
    /// </summary>
    [Table("cs_kraj")]
    public class cs_kraj
    {
        [Key]
        public Guid UUID { get; set; }
        public string KRAJ { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// cs_kurz has no text code or POPIS: KURZ is a nullable decimal, MENA a string and POCET a
    /// nullable int, so any of them may load as null.
    /// </summary>
    [Table("cs_kurz")]
    public class cs_kurz
    {
        [Key]
        public Guid UUID { get; set; }
        public decimal? KURZ { get; set; }
        public string MENA { get; set; }
        public int? POCET { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// MENA is the code column here, while in cs_kurz it is an ordinary column; no foreign key or
    /// navigation property links the two.
    /// </summary>
    [Table("cs_mena")]
    public class cs_mena
    {
        [Key]
        public Guid UUID { get; set; }
        public string MENA { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Columns as in mistopn plus UUID, with MISTOPN bound by name.
    /// </summary>
    [Table("cs_mistopn")]
    public class cs_mistopn
    {
        [Key]
        public Guid UUID { get; set; }
        public string MISTOPN { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// MJT is the code column; cs_tarzbozi also has an MJT column, but nothing declared here links
    /// the two tables.
    /// </summary>
    [Table("cs_mjt")]
    public class cs_mjt
    {
        [Key]
        public Guid UUID { get; set; }
        public string MJT { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Columns as in nebchem plus UUID, with NEBCHEM bound by name.
    /// </summary>
    [Table("cs_nebchem")]
    public class cs_nebchem
    {
        [Key]
        public Guid UUID { get; set; }
        public string NEBCHEM { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// As in the keyless obchodnioperace, the code column is KOD rather than a name taken from the
    /// table.
    /// </summary>
    [Table("cs_obchodnioperace")]
    public class cs_obchodnioperace
    {
        [Key]
        public Guid UUID { get; set; }
        public string KOD { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// cs_oblcislo has no code or POPIS: POL and SKUPINA are strings, MINHODN and MAXHODN nullable
    /// decimals, and MINVCETNE and MAXVCETNE strings, so no type ties each bound to its companion
    /// column.
    /// </summary>
    [Table("cs_oblcislo")]
    public class cs_oblcislo
    {
        [Key]
        public Guid UUID { get; set; }
        public string POL { get; set; }
        public string SKUPINA { get; set; }
        /// <summary>
        /// A null MINHODN or MAXHODN loads as null; the class holds no rule that MINHODN stays
        /// below MAXHODN.
        /// </summary>
        public decimal? MINHODN { get; set; }
        public string MINVCETNE { get; set; }
        public decimal? MAXHODN { get; set; }
        public string MAXVCETNE { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// cs_oblpopis shares POL with cs_oblcislo; CISLOSKUP, SLOVOSKUP, V_D and V_V are plain
    /// unlabelled strings.
    /// </summary>
    [Table("cs_oblpopis")]
    public class cs_oblpopis
    {
        [Key]
        public Guid UUID { get; set; }
        public string POL { get; set; }
        public string CISLOSKUP { get; set; }
        public string SLOVOSKUP { get; set; }
        public string V_D { get; set; }
        public string V_V { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// ODKLAD is the code column, bound by property name.
    /// </summary>
    [Table("cs_odklad")]
    public class cs_odklad
    {
        [Key]
        public Guid UUID { get; set; }
        public string ODKLAD { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Columns as in odpady plus UUID; cs_odpadyzv below has the same shape.
    /// </summary>
    [Table("cs_odpady")]
    public class cs_odpady
    {
        [Key]
        public Guid UUID { get; set; }
        public string ODPADY { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Columns as in odpadyzv plus UUID, with ODPADYZV bound by name.
    /// </summary>
    [Table("cs_odpadyzv")]
    public class cs_odpadyzv
    {
        [Key]
        public Guid UUID { get; set; }
        public string ODPADYZV { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// PLATPRE is the code column, with the usual POPIS and validity window.
    /// </summary>
    [Table("cs_platpre")]
    public class cs_platpre
    {
        [Key]
        public Guid UUID { get; set; }
        public string PLATPRE { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Like cs_obchodnioperace, the code column is KOD, so a KOD value alone cannot tell which of
    /// the two tables it came from.
    /// </summary>
    [Table("cs_podminky")]
    public class cs_podminky
    {
        [Key]
        public Guid UUID { get; set; }
        public string KOD { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Columns as in polsa plus UUID; cs_tarzbozi also carries a POLSA column, with no declared
    /// link between them.
    /// </summary>
    [Table("cs_polsa")]
    public class cs_polsa
    {
        [Key]
        public Guid UUID { get; set; }
        public string POLSA { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// POPL is the code column, bound by property name.
    /// </summary>
    [Table("cs_popl")]
    public class cs_popl
    {
        [Key]
        public Guid UUID { get; set; }
        public string POPL { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// PROSPECH is the code column, bound by property name.
    /// </summary>
    [Table("cs_prospech")]
    public class cs_prospech
    {
        [Key]
        public Guid UUID { get; set; }
        public string PROSPECH { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// The underscore is part of both the table name and the REZIM_EU column; the property keeps it
    /// so the name-based binding still matches.
    /// </summary>
    [Table("cs_rezim_eu")]
    public class cs_rezim_eu
    {
        [Key]
        public Guid UUID { get; set; }
        public string REZIM_EU { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// ROLDOP is the code column; cs_rolecu below has the same shape under its own table.
    /// </summary>
    [Table("cs_roldop")]
    public class cs_roldop
    {
        [Key]
        public Guid UUID { get; set; }
        public string ROLDOP { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// ROLECU is the code column, bound by property name.
    /// </summary>
    [Table("cs_rolecu")]
    public class cs_rolecu
    {
        [Key]
        public Guid UUID { get; set; }
        public string ROLECU { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// ROZPORSZ is the code column, bound by property name.
    /// </summary>
    [Table("cs_rozporsz")]
    public class cs_rozporsz
    {
        [Key]
        public Guid UUID { get; set; }
        public string ROZPORSZ { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// cs_tarpkod names its code PKOD rather than after the table, and declares POPIS before it;
    /// order does not matter because columns bind by name.
    /// </summary>
    [Table("cs_tarpkod")]
    public class cs_tarpkod
    {
        [Key]
        public Guid UUID { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        public string PKOD { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// cs_tarzbozi uses POLSA as its code column, not TARZBOZI, and adds MJT, PROD_LINE, QUANT,
    /// LIST and NADRAZ, all plain strings.
    /// </summary>
    [Table("cs_tarzbozi")]
    public class cs_tarzbozi
    {
        [Key]
        public Guid UUID { get; set; }
        public string POLSA { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        public string MJT { get; set; }
        public string PROD_LINE { get; set; }
        public string QUANT { get; set; }
        public string LIST { get; set; }
        public string NADRAZ { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// TYPSKL is the code column, bound by property name.
    /// </summary>
    [Table("cs_typskl")]
    public class cs_typskl
    {
        [Key]
        public Guid UUID { get; set; }
        public string TYPSKL { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// UDV is the code column, bound by property name.
    /// </summary>
    [Table("cs_udv")]
    public class cs_udv
    {
        [Key]
        public Guid UUID { get; set; }
        public string UDV { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// UKAZVOKO is the code column, bound by property name.
    /// </summary>
    [Table("cs_ukazvoko")]
    public class cs_ukazvoko
    {
        [Key]
        public Guid UUID { get; set; }
        public string UKAZVOKO { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// UPLACS is the code column, bound by property name.
    /// </summary>
    [Table("cs_uplacs")]
    public class cs_uplacs
    {
        [Key]
        public Guid UUID { get; set; }
        public string UPLACS { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// UPRESNENI is the code column, bound by property name.
    /// </summary>
    [Table("cs_upresneni")]
    public class cs_upresneni
    {
        [Key]
        public Guid UUID { get; set; }
        public string UPRESNENI { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// VYSL is the code column, bound by property name.
    /// </summary>
    [Table("cs_vysl")]
    public class cs_vysl
    {
        [Key]
        public Guid UUID { get; set; }
        public string VYSL { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Like cs_rezim_eu, the underscore in ZAJDL_KO is kept in the property so it matches the
    /// column name.
    /// </summary>
    [Table("cs_zajdl_ko")]
    public class cs_zajdl_ko
    {
        [Key]
        public Guid UUID { get; set; }
        public string ZAJDL_KO { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// ZAVTRA is the code column, bound by property name.
    /// </summary>
    [Table("cs_zavtra")]
    public class cs_zavtra
    {
        [Key]
        public Guid UUID { get; set; }
        public string ZAVTRA { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// cs_zeme adds TZEM without a label; its ZEME code column has the same name as the ZEME column
    /// of cs_celu, with no declared link between them.
    /// </summary>
    [Table("cs_zeme")]
    public class cs_zeme
    {
        [Key]
        public Guid UUID { get; set; }
        public string ZEME { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        public string TZEM { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// ZPP is the code column, bound by property name.
    /// </summary>
    [Table("cs_zpp")]
    public class cs_zpp
    {
        [Key]
        public Guid UUID { get; set; }
        public string ZPP { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// ZPUPROC is the code column, bound by property name.
    /// </summary>
    [Table("cs_zpuproc")]
    public class cs_zpuproc
    {
        [Key]
        public Guid UUID { get; set; }
        public string ZPUPROC { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// ZPZAST is the code column, bound by property name.
    /// </summary>
    [Table("cs_zpzast")]
    public class cs_zpzast
    {
        [Key]
        public Guid UUID { get; set; }
        public string ZPZAST { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// ZVLZAZN is the code column; like the rest of this list it pairs a Guid key with a nullable
    /// OD/DO window that no attribute checks.
    /// </summary>
    [Table("cs_zvlzazn")]
    public class cs_zvlzazn
    {
        [Key]
        public Guid UUID { get; set; }
        public string ZVLZAZN { get; set; }
        [DisplayName("Popis")]
        public string POPIS { get; set; }
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }
        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }
}

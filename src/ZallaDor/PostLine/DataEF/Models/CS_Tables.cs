/*
 * Entity Framework Core entity classes for code-list tables, each mapped by its Table attribute to
 * a table of the same name and keyed by a Guid UUID. Every class pairs a code string, in most
 * classes named like the class in upper case, with a POPIS description and a nullable OD/DO pair
 * labelled as start and end of validity. Some classes add flags or an English description.
 * DisplayName attributes give each property a Czech label for tooling that reads
 * System.ComponentModel metadata. No attribute here limits string length or values.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    /// <summary>
    /// Maps to table cs_typzast_t and is the twin of cs_typzast_v: both have identical fields,
    /// apart from the name of the code property.
    /// </summary>
    [Table("cs_typzast_t")]
    public class cs_typzast_t
    {
        /// <summary>
        /// Guid primary key; the code string is not declared as a key, so the model itself does not
        /// stop two rows from sharing a code.
        /// </summary>
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Kód typu zastoupení")]
        public string TYPZAST_T { get; set; }

        [DisplayName("Popis")]
        public string POPIS { get; set; }

        /// <summary>
        /// Nullable, so a row may carry no start date; nothing in the model checks that OD comes
        /// before DO.
        /// </summary>
        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Same fields as cs_typzast_t; only the code property differs, here TYPZAST_V.
    /// </summary>
    [Table("cs_typzast_v")]
    public class cs_typzast_v
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Kód typu zastoupení")]
        public string TYPZAST_V { get; set; }

        [DisplayName("Popis")]
        public string POPIS { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Shaped like cs_ukazoko_t and cs_ukazoko_v below, plus an EU flag property.
    /// </summary>
    [Table("cs_ukazoko_d")]
    public class cs_ukazoko_d
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Ukazatel zvláštních okolností")]
        public string UKAZOKO_D { get; set; }

        [DisplayName("Popis")]
        public string POPIS { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }

        /// <summary>
        /// Stored as a string: the label names "1" for European and "0" for national, but the type
        /// accepts any text.
        /// </summary>
        [DisplayName("Indikátor, zda jde o evropskou či národní hodnotu (1=evropská, 0=národní)")]
        public string EU { get; set; }
    }

    /// <summary>
    /// cs_ukazoko_t and cs_ukazoko_v share one shape (code, description and validity dates) and
    /// have no EU flag.
    /// </summary>
    [Table("cs_ukazoko_t")]
    public class cs_ukazoko_t
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Ukazatel zvláštních okolností")]
        public string UKAZOKO_T { get; set; }

        [DisplayName("Popis - první hodnota")]
        public string POPIS { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    [Table("cs_ukazoko_v")]
    public class cs_ukazoko_v
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Ukazatel zvláštních okolností")]
        public string UKAZOKO_V { get; set; }

        [DisplayName("Popis - první hodnota")]
        public string POPIS { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Adds FUNKCE after the validity dates; its label calls it the function of the customs office.
    /// </summary>
    [Table("cs_unlocext")]
    public class cs_unlocext
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Kód umístění OSN rozšířený")]
        public string UNLOCEXT { get; set; }

        [DisplayName("Popis")]
        public string POPIS { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }

        [DisplayName("Funkce celního útvaru")]
        public string FUNKCE { get; set; }
    }

    /// <summary>
    /// Labelled as a list of XML error codes, in the plain code/POPIS/OD/DO shape.
    /// </summary>
    [Table("cs_xmlchb")]
    public class cs_xmlchb
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Chybové kódy XML")]
        public string XMLCHB { get; set; }

        [DisplayName("Popis")]
        public string POPIS { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// The code property ZAJDL_KO drops the table's _ncts suffix, and POPIS comes after the dates
    /// here.
    /// </summary>
    [Table("cs_zajdl_ko_ncts")]
    public class cs_zajdl_ko_ncts
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Zajištění celního dluhu")]
        public string ZAJDL_KO { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }

        /// <summary>
        /// String flag labelled as whether the entry is kept in the global guarantee register; the
        /// model fixes no allowed values.
        /// </summary>
        [DisplayName("Eviduje se v evidenci globálních záruk?")]
        public string EVIDGLZ { get; set; }

        /// <summary>
        /// The label mentions 100 places, but no length attribute enforces that limit here.
        /// </summary>
        [DisplayName("Popis na 100 míst")]
        public string POPIS { get; set; }
    }

    /// <summary>
    /// Labelled as rejections of a diversion, in the plain code/POPIS/OD/DO shape.
    /// </summary>
    [Table("cs_zamodkl")]
    public class cs_zamodkl
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Zamítnutí odklonu")]
        public string ZAMODKL { get; set; }

        [DisplayName("Popis")]
        public string POPIS { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// cs_zbozikod and cs_zbozkod_10 have the same shape, and both are labelled as customs tariff
    /// items; only the table and code property names differ.
    /// </summary>
    [Table("cs_zbozikod")]
    public class cs_zbozikod
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Položka celního sazebníku")]
        public string ZBOZIKOD { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }

        [DisplayName("Popis")]
        public string POPIS { get; set; }
    }

    [Table("cs_zbozkod_10")]
    public class cs_zbozkod_10
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Položka celního sazebníku")]
        public string ZBOZKOD_10 { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }

        [DisplayName("Popis")]
        public string POPIS { get; set; }
    }

    /// <summary>
    /// cs_zemadr2_t and cs_zemadr2_v match field for field, apart from the code property.
    /// </summary>
    [Table("cs_zemadr2_t")]
    public class cs_zemadr2_t
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Kódy zemí")]
        public string ZEMADR2_T { get; set; }

        [DisplayName("Popis")]
        public string POPIS { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    [Table("cs_zemadr2_v")]
    public class cs_zemadr2_v
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Kódy zemí")]
        public string ZEMADR2_V { get; set; }

        [DisplayName("Popis")]
        public string POPIS { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Country list with an English description, POPISAN, and a TZEM string labelled as splitting
    /// common-transit countries from the others.
    /// </summary>
    [Table("cs_zeme9")]
    public class cs_zeme9
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Země")]
        public string ZEME9 { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }

        [DisplayName("Popis na 100 míst ")]
        public string POPIS { get; set; }

        [DisplayName("Anglický popis na 100 míst")]
        public string POPISAN { get; set; }

        [DisplayName("Rozdělení na země spol. tranzitu a ostatní")]
        public string TZEM { get; set; }
    }

    /// <summary>
    /// Extends the cs_zeme9 shape with string indicators for EU membership and CSRD.
    /// </summary>
    [Table("cs_zemeeu")]
    public class cs_zemeeu
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Země")]
        public string ZEMEEU { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }

        [DisplayName("Popis na 100 míst ")]
        public string POPIS { get; set; }

        [DisplayName("Anglický popis na 100 míst")]
        public string POPISAN { get; set; }

        [DisplayName("Rozdělení na země spol. tranzitu a ostatní")]
        public string TZEM { get; set; }

        [DisplayName("Indikace, zda je členem EU")]
        public string EU { get; set; }

        [DisplayName("Indikace, zda je zeme v CSRD")]
        public string CSRD { get; set; }
    }

    /// <summary>
    /// Minimal country variant that holds only the code, the description and the validity dates.
    /// </summary>
    [Table("cs_zemeeu_d")]
    public class cs_zemeeu_d
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Země")]
        public string ZEMEEU_D { get; set; }

        [DisplayName("Popis na 100 míst ")]
        public string POPIS { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Adds REZ_ZEME, labelled as the country's relation to the EU and to transit.
    /// </summary>
    [Table("cs_zeme_d")]
    public class cs_zeme_d
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Země")]
        public string ZEME_D { get; set; }

        [DisplayName("Popis na 100 míst ")]
        public string POPIS { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }

        [DisplayName("Vztah země vůči EU a tranzitu")]
        public string REZ_ZEME { get; set; }
    }

    /// <summary>
    /// Has POPISAN and EU, but neither TZEM nor REZ_ZEME.
    /// </summary>
    [Table("cs_zeme_t")]
    public class cs_zeme_t
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Země")]
        public string ZEME_T { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }

        [DisplayName("Popis na 100 míst ")]
        public string POPIS { get; set; }

        [DisplayName("Anglický popis na 100 míst")]
        public string POPISAN { get; set; }

        [DisplayName("Indikace, zda je členem EU")]
        public string EU { get; set; }
    }

    /// <summary>
    /// Widest country variant, carrying POPISAN, EU, TZEM and REZ_ZEME together.
    /// </summary>
    [Table("cs_zeme_v")]
    public class cs_zeme_v
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Země")]
        public string ZEME_V { get; set; }

        [DisplayName("Popis na 100 míst ")]
        public string POPIS { get; set; }

        [DisplayName("Anglický popis na 100 míst")]
        public string POPISAN { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }

        [DisplayName("Indikace, zda je členem EU")]
        public string EU { get; set; }

        [DisplayName("Rozdělení na země spol. tranzitu a ostatní")]
        public string TZEM { get; set; }

        [DisplayName("Vztah země vůči EU a tranzitu")]
        public string REZ_ZEME { get; set; }
    }

    /// <summary>
    /// Plain code/POPIS/OD/DO list labelled as country codes.
    /// </summary>
    [Table("cs_zempsc")]
    public class cs_zempsc
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Kódy zemí")]
        public string ZEMPSC { get; set; }

        [DisplayName("Popis")]
        public string POPIS { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// cs_zvlzaz3_t lacks the EU flag that cs_zvlzaz3_v and cs_zvlzaz_d both carry.
    /// </summary>
    [Table("cs_zvlzaz3_t")]
    public class cs_zvlzaz3_t
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Kód zvláštního označení")]
        public string ZVLZAZ3_T { get; set; }

        [DisplayName("Popis")]
        public string POPIS { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }
    }

    [Table("cs_zvlzaz3_v")]
    public class cs_zvlzaz3_v
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Kód zvláštního označení")]
        public string ZVLZAZ3_V { get; set; }

        [DisplayName("Popis")]
        public string POPIS { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }

        /// <summary>
        /// Same "1"/"0" convention as cs_ukazoko_d, held in an unrestricted string.
        /// </summary>
        [DisplayName("Indikátor, zda jde o evropskou či národní hodnotu (1=evropská, 0=národní)")]
        public string EU { get; set; }
    }

    [Table("cs_zvlzaz_d")]
    public class cs_zvlzaz_d
    {
        [Key]
        public Guid UUID { get; set; }

        [DisplayName("Kód zvláštního označení")]
        public string ZVLZAZ_D { get; set; }

        /// <summary>
        /// The label says 70 places, unlike the 100 on the country lists; the model does not
        /// enforce this limit either.
        /// </summary>
        [DisplayName("Popis na 70 míst")]
        public string POPIS { get; set; }

        [DisplayName("Počátek platnosti")]
        public DateTime? OD { get; set; }

        [DisplayName("Konec platnosti")]
        public DateTime? DO { get; set; }

        /// <summary>
        /// This label pairs 0 with Czech rather than national values; the property is still an
        /// unrestricted string.
        /// </summary>
        [DisplayName("Indikátor, zda jde o evr.či národní hodnotu (1=evropská, 0=česká)")]
        public string EU { get; set; }
    }

}

/*
 * Entity shapes for keyless code-list tables: each class holds a code, usually a POPIS text and a
 * nullable OD/DO pair, and [Column] ties each suffixed code property back to the real column name.
 * The classes carry no behaviour; they only set which columns are read and under which property
 * names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    // The lower-case code-list tables that the contexts name only in DbSet<>; like anone, baleni
    // and zeme they have no key, a code column named after the table (hence the 1 suffix) and the
    // validity window. The columns are those the code-list loader (Ciselniky.TabulkySloupce) reads.

    public class chb1
    {
        /// <summary>
        /// [Column] maps CHB11 to the column CHB1; without it the name-based convention would look
        /// for a column called CHB11. The same pattern repeats on every suffixed property below.
        /// </summary>
        [Column("CHB1")]
        public string CHB11 { get; set; }
        public string POPIS { get; set; }
        /// <summary>
        /// OD and DO are nullable, so a missing bound is kept as null rather than a default date.
        /// </summary>
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class citkod
    {
        [Column("CITKOD")]
        public string CITKOD1 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// Unlike its neighbours, citzbo has no POPIS column, only the code and the OD/DO pair.
    /// </summary>
    public class citzbo
    {
        [Column("CITZBO")]
        public string CITZBO1 { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class dekll
    {
        [Column("DEKLL")]
        public string DEKLL1 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class gpa03
    {
        [Column("GPA03")]
        public string GPA031 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class hs6
    {
        [Column("HS6")]
        public string HS61 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class jazyk
    {
        [Column("JAZYK")]
        public string JAZYK1 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class jm
    {
        [Column("JM")]
        public string JM1 { get; set; }
        public string POPIS { get; set; }
        public string POPIS2 { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// kn adds MJ and POPISAN to the usual columns; property order does not matter, since columns
    /// are matched by name.
    /// </summary>
    public class kn
    {
        [Column("KN")]
        public string KN1 { get; set; }
        public string POPIS { get; set; }
        public string MJ { get; set; }
        public string POPISAN { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class kraj
    {
        [Column("KRAJ")]
        public string KRAJ1 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// kurz is the one table here whose code column is not text: KURZ1 is a nullable decimal mapped
    /// to KURZ, beside a MENA string and a nullable int POCET.
    /// </summary>
    public class kurz
    {
        [Column("KURZ")]
        public decimal? KURZ1 { get; set; }
        public string MENA { get; set; }
        public int? POCET { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class mena
    {
        [Column("MENA")]
        public string MENA1 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class mistopn
    {
        [Column("MISTOPN")]
        public string MISTOPN1 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class nebchem
    {
        [Column("NEBCHEM")]
        public string NEBCHEM1 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// obchodnioperace and podminky name their code column KOD, so they need no [Column] attribute;
    /// the property name already matches.
    /// </summary>
    public class obchodnioperace
    {
        public string KOD { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class odpady
    {
        [Column("ODPADY")]
        public string ODPADY1 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// odpadyzv has exactly the columns of odpady, with ODPADYZV1 mapped to its own ODPADYZV
    /// column.
    /// </summary>
    public class odpadyzv
    {
        [Column("ODPADYZV")]
        public string ODPADYZV1 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class podminky
    {
        public string KOD { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class polsa
    {
        [Column("POLSA")]
        public string POLSA1 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// priravik_urgence has only Id; by convention an int property named Id is taken as the key,
    /// unlike every other class here, which declares no Id or [Key].
    /// </summary>
    public class priravik_urgence
    {
        public int Id { get; set; }
    }
}

/*
 * Keyless shapes for the customs-office code lists: celu holds the full column set, while each
 * variant and the CODP01, CODS01 and COT01 lists keep only the code, POPIS, ULICE and the OD/DO
 * window. The classes share no base type, so a column added to one must be added separately to
 * each class that needs it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    // Customs-office tables: celu and its variants (each its own table, see PostLineContext) and
    // the office lists of the transit fields CODP01, CODS01 and COT01. Columns as the code-list
    // loader (Ciselniky.TabulkySloupce) reads them; no key, like the other lower-case tables.

    public class celu
    {
        /// <summary>
        /// [Column] maps CELU1 to the CELU column; the variants below name their property CELU and
        /// match that column by convention without the attribute.
        /// </summary>
        [Column("CELU")]
        public string CELU1 { get; set; }
        public string POPIS { get; set; }
        public string ULICE { get; set; }
        public string OBEC { get; set; }
        public string ZEME { get; set; }
        /// <summary>
        /// NCTSDATUM is the only date here besides OD and DO; all three are nullable, so missing
        /// dates load as null.
        /// </summary>
        public DateTime? NCTSDATUM { get; set; }
        public string SOUSEDCU { get; set; }
        /// <summary>
        /// Hranicni is held as a string, not a bool; the class does not interpret its value.
        /// </summary>
        public string Hranicni { get; set; }
        public string NADU { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    /// <summary>
    /// celu_DEP and the classes after it lack OBEC, ZEME, NCTSDATUM, SOUSEDCU, Hranicni and NADU.
    /// </summary>
    public class celu_DEP
    {
        public string CELU { get; set; }
        public string POPIS { get; set; }
        public string ULICE { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class celu_DES_CZ
    {
        public string CELU { get; set; }
        public string POPIS { get; set; }
        public string ULICE { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class celu_exp
    {
        public string CELU { get; set; }
        public string POPIS { get; set; }
        public string ULICE { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class celu_ext
    {
        public string CELU { get; set; }
        public string POPIS { get; set; }
        public string ULICE { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class CODP01
    {
        public string CELU { get; set; }
        public string POPIS { get; set; }
        public string ULICE { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class CODS01
    {
        public string CELU { get; set; }
        public string POPIS { get; set; }
        public string ULICE { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }

    public class COT01
    {
        public string CELU { get; set; }
        public string POPIS { get; set; }
        public string ULICE { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }
}

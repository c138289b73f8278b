/*
 * Maps short field and group codes of an exit summary declaration (EXS) to Czech display labels,
 * held in one static dictionary that callers read by code. Codes without a numeric suffix, such as
 * "H", "TCR" or "GP", label sections, while suffixed codes label fields within them. Codes ending
 * in "LNG" label the language variant of the field with the same stem. The same party fields
 * appear twice: a header-level set under "TCR" and "TCE", and an item-level set under "GTCR" and
 * "GTCE".
 */
using System;
using System.Collections.Generic;

namespace ValidationHelpers
{
    /// <summary>
    /// Static holder with no instance state, so every caller shares the one dictionary exposed by
    /// Get.
    /// </summary>
    public static class VyvozEXSDictionary
    {
        /// <summary>
        /// Built once, when the class is first used, through a collection initializer that calls
        /// Add for each pair. A duplicate key therefore throws during type initialization, and the
        /// class then fails on every later use, so each new code must be unique. Lookups use the
        /// default ordinal comparer, so "h01" does not find "H01". The indexer throws
        /// KeyNotFoundException for an absent code, while TryGetValue returns false instead. Labels
        /// are not unique: "TCR01" and "GTCR01" both give "Název / jméno", and "H13" and "G41"
        /// share a label, so a label cannot be mapped back to one code. The public setter replaces
        /// the map for all callers.
        /// </summary>
        public static Dictionary<string, string> Get { get; set; } = new Dictionary<string, string>
        {
            { "H", "CELNÍ OPERACE - HLAVIČKA" },
            { "H01", "MRN" },
            { "H02", "Lokální referenční číslo - LRN"  },
            { "H35", "Datum registrace EXS"  },
            { "H35T", "Čas registrace EXS"  },
            { "H06", "Jedinečné referenční číslo zásilky"  },
            { "H43", "Položky celkem"  },
            { "H44", "Nákladové kusy celkem"  },
            { "H45", "Hrubá hmotnost celkem"  },
            { "QPOD01", "Datum podání celního prohlášení"  },
            { "H48", "Místo podání deklarace"  },
            { "H60", "Aktuální umístění zboží"  },
            { "H60LNG", "Aktuální umístění zboží LNG"  },
            { "H61", "Kód sjednaného umístění zboží při příjezdu"  },
            { "H62", "Sjednané umístění zboží při příjezdu"  },
            { "H62LNG", "Sjednané umístění zboží při příjezdu LNG"  },
            { "H78", "Pracoviště celního úřadu při příjezdu"  },
            { "H12", "Ukazatel dalších zvláštních okolností"  },
            { "H13", "Kód způsobu platby přepravného"  },
            { "QPOD05", "EXS podáno na CÚ výstupu?"  },
            { "REP", "ZÚČASTNĚNÝ zástupce"  },
            { "REP01N", "Název zástupce"  },
            { "REP02N", "Ulice a číslo domu"  },
            { "REP03N", "Poštovní směrovací číslo"  },
            { "REP04N", "Město"  },
            { "REP05N", "Stát"  },
            { "REP07N", "TIN"  },
            { "REPLNGN", "NAD LNG"  },
            { "TLODG", "OSOBA PODÁVAJÍCÍ SOUHRNNÉ CELNÍ PROHLÁŠENÍ"  },
            { "TLODG01", "Název / jméno osoby podávajíci EXS"  },
            { "TLODG02", "Ulice a číslo domu  osoby podávajíci EXS"  },
            { "TLODG03", "Poštovní směrovací číslo  osoby podávajíci EXS"  },
            { "TLODG04", "Město  osoby podávajíci EXS"  },
            { "TLODG05", "Stát  osoby podávajíci EXS"  },
            { "TLODGLNG", "NAD LNG  osoby podávajíci EXS"  },
            { "TLODG07", "TIN  osoby podávajíci EXS"  },
            { "COEXIT", "CELNÍ ÚŘAD VÝSTUPU"  },
            { "COEXIT01", "Referenční číslo celního úřadu výstupu"  },
            { "COLODG", "CELNÍ ÚŘAD PODÁNÍ"  },
            { "COLODG01", "Referenční číslo celního úřadu podání"  },
            { "TCR", "ZÚČASTNĚNÝ odesílatel"  },
            { "TCR01", "Název / jméno"  },
            { "TCR02", "Ulice a číslo domu"  },
            { "TCR03", "Poštovní směrovací číslo"  },
            { "TCR04", "Město"  },
            { "TCR05", "Stát"  },
            { "TCRLNG", "NAD LNG"  },
            { "TCR07", "TIN"  },
            { "TCE", "ZÚČASTNĚNÝ příjemce"  },
            { "TCE01", "Název / jméno"  },
            { "TCE02", "Ulice a číslo domu"  },
            { "TCE03", "Poštovní směrovací číslo"  },
            { "TCE04", "Město"  },
            { "TCE05", "Stát"  },
            { "TCELNG", "NAD LNG"  },
            { "TCE07", "TIN"  },
            { "SI", "ZÁVĚRY" },
            { "SIID", "OZNAČENÍ  ZÁVĚR"  },
            { "SIID01", "Označení závěr"  },
            { "SIID01LNG", "Označení závěr LNG"  },
            { "SI01", "Počet závěr"  },
            { "ITI", "TRASA" },
            { "ITI01", "Kód země na trase" },
            { "G", "POLOŽKA  ZBOŽÍ" },
            { "GZB", "ZBOŽOVÉ KODY"  },
            { "GZB01", "Zbožový kód"  },
            { "GP", "NÁKLADOVÉ KUSY" },
            { "GP01", "Značky a čísla nákladových kusů"  },
            { "GP01LNG", "Značky a čísla nákladových kusů LNG"  },
            { "GP03", "Druh nákladových kusů"  },
            { "GP04", "Počet nákladových kusů"  },
            { "GP05", "Počet kusů"  },
            { "GC", "KONTEJNERY" },
            { "GC01", "Číslo kontejneru"  },
            { "GPD", "PŘEDLOŽENÉ PODKLADY / OSVĚDČENÍ A POVOLENÍ" },
            { "GPD01", "Druh podkladu"  },
            { "GPD02", "Označení podkladu" },
            { "GPD02LNG", "Označení podkladu LNG" },
            { "GTCR", "ZÚČASTNĚNÝ odesílatel"  },
            { "GTCR01", "Název / jméno" },
            { "GTCR02", "Ulice a číslo domu" },
            { "GTCR03", "Poštovní směrovací číslo" },
            { "GTCR04", "Město" },
            { "GTCR05", "Stát" },
            { "GTCRLNG", "NAD LNG" },
            { "GTCR07", "TIN" },
            { "GTCE", "ZÚČASTNĚNÝ příjemce"  },
            { "GTCE01", "Název / jméno" },
            { "GTCE02", "Ulice a číslo domu" },
            { "GTCE03", "Poštovní směrovací číslo"  },
            { "GTCE04", "Město" },
            { "GTCE05", "Stát" },
            { "GTCELNG", "NAD LNG" },
            { "GTCE07", "TIN" },
            { "G01", "Číslo položky"  },
            { "G04", "Popis zboží" },
            { "G04LNG", "Popis zboží LNG" },
            { "G06", "Hrubá hmotnost"  },
            { "G40", "Kód OSN pro nebezpečné zboží"  },
            { "G41", "Kód způsobu platby přepravného" },
            { "G44", "Jedinečné referenční číslo zásilky" },
        };
    }
}

/*
 * Holds a second, independent code-to-label table for the refund request. It is laid out like the
 * DovozSODictionary table: a static constructor builds a mutable dictionary once and exposes it
 * through one settable static property. Several keys match the other table but carry different
 * text, for example "H" and "GPA02", so the two tables must not be merged or swapped.
 */
using System.Collections.Generic;

namespace ValidationHelpers
{
    /// <summary>
    /// Static with no instances, so the table below is state shared by every caller in the process.
    /// </summary>
    public static class DovozZVDictionary
    {
        /// <summary>
        /// Follows the same rules as the other table: any caller can replace it through the public
        /// setter, and its keys are ordinal and case-sensitive. A missing code throws from the
        /// indexer, while TryGetValue returns false.
        /// </summary>
        public static Dictionary<string, string> Get { get; set; }

        /// <summary>
        /// Runs once, before the first read of Get, so the table is filled before any lookup.
        /// </summary>
        static DovozZVDictionary()
        {
            // Index assignment means a repeated code overwrites the earlier label instead of
            // throwing. Not every field has a group entry under its own prefix: "QGPA01" exists
            // but there is no "QGPA" key, so a heading cannot always be found by trimming the
            // digits off a field code.
            Get = new Dictionary<string, string>
            {
                ["H"] = "HLAVIČKA ŽÁDOSTI O VRATKU",
                ["H02"] = "Lokální referenční číslo - LRN",
                ["H03"] = "Země vydání povolení",
                ["H04"] = "Číslo povolení RHÚ",
                ["H05"] = "Datum a čas podání žádosti o vratku",
                ["H06"] = "Částka navržená k vrácení celkem",
                ["H16N"] = "Kód zastupování",
                ["H01"] = "Evidenční číslo",
                ["H07"] = "Částka možná k vrácení celkem",
                ["H08"] = "Částka vrácena celkem",
                ["TDKL"] = "DEKLARANT",
                ["TDKL01"] = "Název, jméno",
                ["TDKL02"] = "Ulice a číslo",
                ["TDKL03"] = "PSČ",
                ["TDKL04"] = "Město",
                ["TDKL05"] = "Země",
                ["TDKL07"] = "EORI",
                ["REP"] = "ZÁSTUPCE",
                ["REP01"] = "Jméno podepisující osoby",
                ["REP02"] = "Funkce podepisující osoby",
                ["REP01N"] = "Název zástupce",
                ["REP02N"] = "Ulice a číslo",
                ["REP03N"] = "PSČ",
                ["REP04N"] = "Město",
                ["REP05N"] = "Země",
                ["REP07N"] = "EORI",
                ["COIMP"] = "CELNÍ ÚŘAD DOVOZU",
                ["COIMP01"] = "Referenční číslo celního úřadu dovozu",
                ["HCO"] = "HLAVIČKA VÝSTUPNÍ CELNÍ OPERACE",
                ["GCO"] = "POLOŽKA VÝSTUPNÍ CELNÍ OPERACE",
                ["GPA"] = "Odpis z AZS/N",
                ["GPA00"] = "Pořadové číslo dokladu",
                ["GPA02"] = "MRN dovozního dokladu v režimu AZS/N",
                ["GPA05"] = "Částka navžená k vrácení",
                ["QGPA01"] = "Množství v odpisové měrné jednotce",
                ["QGPA03"] = "Odpisová měrná jednotka",
                ["QGPA04"] = "Číslo položky dovozního dokladu",
                ["GPA06"] = "Částka možná k vrácení za odpis",
                ["GPA07"] = "Částka vrácená za odpis",
                ["GCO01"] = "Číslo položky celní operace",
                ["HCO00"] = "Pořadové číslo dokladu",
                ["HCO01"] = "MRN výstupní celní operace",
                ["QREG"] = "REGISTRACE ŽÁDOSTI",
                ["QREG01"] = "Datum a čas registrace žádosti",
                ["QVYH"] = "VYHOVĚNÍ ŽÁDOSTI",
                ["QVYH01"] = "Datum a čas vyhovění žádosti",
                ["QVYH03"] = "Popis rozhodnutí",
                ["QVYH04"] = "Číslo jednací rozhodnutí",
                ["QDORU"] = "POTVRZENÍ DORUČENÍ PROPUŠTĚNÍ",
                ["QDORU01"] = "Datum a čas doručení rozhodnutí",
                ["QZAM"] = "ZAMÍTNUTÍ ŽÁDOSTI",
                ["QZAM01"] = "Datum a čas zamítnutí žádosti",
                ["QZAM03"] = "Popis rozhodnutí",
                ["QZAM04"] = "Číslo jednací rozhodnutí"
            };
        }
    }
}

/*
 * Holds a fixed lookup from short section and field codes to Czech display labels. The table is
 * built once and read through a single static property. The static constructor fills it before any
 * code first touches the property, so callers never see it unset unless they reassign it.
 * Upper-case labels mark group headings and mixed-case labels mark the fields inside a group.
 * Field codes usually extend their group code with a two-digit suffix, as "TDKL" and "TDKL01".
 */
using System.Collections.Generic;

namespace ValidationHelpers
{
    /// <summary>
    /// Being static, the class has no instances, and every caller shares one table. The ZV table
    /// reuses many of the same codes with different labels ("H", "HCO", "GPA02"), so a lookup must
    /// go to the class that matches the request type.
    /// </summary>
    public static class DovozSODictionary
    {
        /// <summary>
        /// The public setter lets any caller replace the whole table, and the dictionary itself is
        /// mutable, so an entry added or removed anywhere is seen by every later reader. Keys use
        /// the default ordinal, case-sensitive comparer: "H02" is found, "h02" is not. Reading a
        /// missing code through the indexer throws KeyNotFoundException, so TryGetValue is the way
        /// to probe codes that may be absent.
        /// </summary>
        public static Dictionary<string, string> Get { get; set; }

        /// <summary>
        /// The runtime runs this once, before the first access to Get, so the table exists without
        /// any explicit setup call.
        /// </summary>
        static DovozSODictionary()
        {
            // The initializer uses index assignment rather than Add, so a code listed twice would
            // not throw; the later entry would silently overwrite the earlier label. Codes ending
            // in "N", such as "REP01N", are distinct keys from "REP01" and carry their own labels.
            Get = new Dictionary<string, string>
            {
                ["H"] = "HLAVIČKA ZÁDOSTI",
                ["H02"] = "Lokální referenční číslo - LRN",
                ["H16N"] = "Kód zastupování",
                ["H79"] = "Typ komunikačního povolení použitého k zaslání žádosti",
                ["H01"] = "Evidenční číslo",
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
                ["CO"] = "CELNÍ ÚŘAD DOVOZU/VSTUPU",
                ["CO01"] = "Referenční číslo celního úřadu dovozu/vstupu",
                ["HCO"] = "NÁSLEDNÁ CELNÍ OPERACE",
                ["GCO"] = "POLOŽKA CELNÍ OPERACE",
                ["GZB"] = "ZBOŽOVÉ KODY",
                ["GZB01"] = "Zbožový kód",
                ["GZB02"] = "Taric kód",
                ["GPA"] = "PŘEDCHOZÍ DOKLADY",
                ["QGPAP"] = "NÁKLADOVÉ KUSY",
                ["QGPAP01"] = "Druh nákladových kusů",
                ["QGPAP02"] = "Počet nákladových kusů",
                ["QGPAP03"] = "Počet kusů",
                ["QGPAP04"] = "Kód odmítnutí odpisu nákladových kusů",
                ["GPAMP"] = "PART NUMBER PŘEDCHOZÍHO DOKLADU",
                ["GPAMP01"] = "Part number předchozího dokladu",
                ["GPAGMJ"] = "MĚRNÁ JEDNOTKA TARIC",
                ["GPAGMJ01"] = "Měrná jednotka",
                ["GPAGMJ02"] = "Množství zboží v měrné jednotce",
                ["GPAGMJ03"] = "Upřesnění měrné jednotky",
                ["GPAGMJD"] = "MĚRNÁ JEDNOTKA PRO VÝPOČET CEL A DANÍ",
                ["GPAGMJD01"] = "Měrná jednotka",
                ["GPAGMJD02"] = "Množství zboží v měrné jednotce",
                ["GPAGMJD03"] = "Upřesnění měrné jednotky",
                ["GPAGMJD04"] = "Přídavný kód SPD",
                ["GPA00"] = "Pořadové číslo dokladu",
                ["GPA02"] = "Označení předchozího dokladu",
                ["GPA03"] = "Kategorie předchozího dokladu",
                ["QGPA01"] = "Množství v odpisové měrné jednotce",
                ["QGPA03"] = "Odpisová měrná jednotka",
                ["QGPA04"] = "Číslo položky předchozího dokladu",
                ["QGPA05"] = "Hrubá hmotnost",
                ["QGPA06"] = "Odpisovaná výše zajištění",
                ["QGPA07"] = "Číslo povolení",
                ["QGPA08"] = "Země vydání povolení",
                ["QGPA15"] = "Celní hodnota odepisovaného množství v MJ",
                ["GCO01"] = "Číslo položky celní operace",
                ["G24"] = "Předchozí režim",
                ["HCO00"] = "Pořadové číslo dokladu",
                ["HCO01"] = "MRN celní operace",
                ["HCO09"] = "Označení jiného následného dokladu",
                ["HCO10"] = "Referenční číslo celního úřadu vyřizujícího režim",
                ["QPOD"] = "PODÁNÍ",
                ["QPOD01"] = "Datum a čas podání",
                ["QREG"] = "REGISTRACE",
                ["QREG01"] = "Datum a čas registrace",
                ["QVYH"] = "VYHOVĚNÍ ŽÁDOSTI",
                ["QVYH01"] = "Datum a čas vyhovění žádosti",
                ["QVYH03"] = "Popis rozhodnutí",
                ["QVYH04"] = "Číslo jednací rozhodnutí",
                ["QZAM"] = "ZAMÍTNUTÍ ŽÁDOSTI",
                ["QZAM01"] = "Datum a čas zamítnutí žádosti",
                ["QZAM03"] = "Popis rozhodnutí",
                ["QZAM04"] = "Číslo jednací rozhodnutí"
            };
        }
    }
}

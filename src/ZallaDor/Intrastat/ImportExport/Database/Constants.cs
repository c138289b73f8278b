/*
 * Holds the fixed column catalogue for the Intrastat import and export code, plus the column-index
 * map used for IDES imports. GetColumns describes each known report column by name: whether it can
 * be imported, whether its values go to the header row or to item rows, how long its text may be,
 * and its export position and descriptions. Both methods build a fresh dictionary on every call,
 * so no caller can change what another caller sees. ToolsForIo uses the catalogue to route
 * imported cells and to check their lengths. Model uses it to list selectable columns and to
 * resolve IDES column positions.
 */
using System.Collections.Generic;

namespace ZallaDor.Intrastat.ImportExport.Database
{
    internal static class Constants
    {
        /// <summary>
        /// Model passes this schema to every Server call that names a table or that appends or
        /// bulk-inserts data. Query-based calls do not pass it.
        /// </summary>
        public const string SchemaName = "dbo";

        /// <summary>
        /// Returns the column catalogue keyed by column name. isImported decides whether
        /// GetNonIdesColumns offers the column. isH sends its values to the single header row
        /// (true) or to an item row (false) in CopyImportingDataToReportingTables. l is the longest
        /// text, in characters, that CheckImportingData accepts, so an entry with l 0 has every
        /// non-empty value reported. smallFileHeaderInfo becomes the description that
        /// GetNonIdesColumns shows.
        /// </summary>
        public static Dictionary<string, (
            bool isImported,
            bool isH,
            byte l,
            bool isExported,
            byte positionInIdesHDatabase,
            string fullFileHeaderInfo,
            string smallFileHeaderInfo
            )> GetColumns()
        {
            // Keys use the default case-sensitive string comparer, so a mapping naming "druh"
            // instead of "DRUH", or "cucode" instead of "CUCode", is not found and the catalogue
            // indexer in ToolsForIo throws KeyNotFoundException. Lengths range up to 255 (pozn).
            // mesic and rok are header columns with isImported false, so GetNonIdesColumns leaves
            // them out. When the IDES map supplies them, CopyImportingDataToReportingTables merges
            // them into obdobi rather than storing them under their own names.
            return new Dictionary<string, (bool, bool, byte, bool, byte, string, string)>
            {
                {"mesic", (false, true, 2, true, 1, "Měsíc hlášení", "Měsíc hlášení")},
                {"rok", (false, true, 4, true, 2, "Rok hlášení", "Rok hlášení")},
                {"typ", (true, true, 1, true, 4, "Směr (Dovoz/Vývoz)", "Typ hlášení (P=Přijetí; O=Odeslání; F=Profil)")},
                {"profil", (true, true, 30, false, 0, "Název předvoleného profilu", "Název předvoleného profilu")},
                {"obdobi", (true, true, 4, true, 0, "MMRR", "Období ve formátu [rrmm] (rok a měsíc, za který jsou ve výkazu uvedeny údaje)")},
                {"zj_dic", (true, true, 10, true, 3, "DIČ zpravodajské jednotky", "DIČ zpravodajské jednotky, a to bez označení CZ")},
                {"zj_naz", (true, true, 40, false, 0, "Název zpravodajské jednotky", "Název zpravodajské jednotky")},
                {"zj_kon_osoba", (true, true, 40, false, 0, "Kontaktní osoba zpravodajské jednotky", "Kontaktní osoba zpravodajské jednotky")},
                {"zj_tel", (true, true, 10, false, 0, "Telefonní číslo kontaktní osoby", "Telelefonní číslo kontaktní osoby")},
                {"zj_fax", (true, true, 10, false, 0, "Fax kontaktní osoby", "Fax kontaktní osoby")},
                {"zj_mail", (true, true, 100, false, 0, "E-mail kontaktní osoby", "Mail kontaktní osoby")},
                {"ts_dic", (true, true, 23, false, 0, "DIČ třetí strany", "DIČ třetí strany, a to bez označení CZ")},
                {"ts_naz", (true, true, 40, false, 0, "Název třetí strany", "Obchodní jméno nebo název nebo příjmení, jméno zpravodajské jednotky")},
                {"ts_kon_osoba", (true, true, 40, false, 0, "Kontaktní osoba třetí strany", "Kontaktní osoba třetí strany")},
                {"ts_tel", (true, true, 10, false, 0, "Telefon kontaktní osoby třetí strany", "Telefon kontaktní osoby třetí strany")},
                {"ts_fax", (true, true, 10, false, 0, "Fax kontaktní osoby třetí strany", "Fax kontaktní osoby třetí strany")},
                {"ts_mail", (true, true, 100, false, 0, "E-mail kontaktní osoby třetí strany", "E-mail kontaktní osoby třetí strany")},
                {"pozn", (true, true, 255, false, 0, "Poznámka k dokladu", "Poznámka k dokladu")},
                {"zj_ulice", (true, true, 40, false, 0, "Adresa zpravodajské jednotky", "Adresa zpravodajské jednotky")},
                {"ts_ulice", (true, true, 40, false, 0, "Adresa třetí strany", "Adresa třetí strany")},
                {"zj_mesto", (true, true, 40, false, 0, "Adresa zpravodajské jednotky", "Adresa zpravodajské jednotky")},
                {"ts_mesto", (true, true, 40, false, 0, "Adresa třetí strany", "Adresa třetí strany")},
                {"zj_psc", (true, true, 5, false, 0, "Adresa zpravodajské jednotky", "Adresa zpravodajské jednotky")},
                {"ts_psc", (true, true, 5, false, 0, "Adresa třetí strany", "Adresa třetí strany")},
                {"datum", (true, true, 6, false, 0, "Datum", "Datum")},
                {"DRUH", (true, true, 1, false, 0, "Druh hlášení", "Druh hlášení (Běžné;N=Negativní;X=P/O Neg.;O=Opravné;P=Příležitostné)")},
                {"CUCode", (true, true, 8, false, 0, "Kód celního Úřadu", "CUCode\tKód celního úřadu")},
                {"CUName", (true, true, 30, false, 0, "Název celního úřadu", "Název celního úřadu")},
                {"zj_pobocka", (true, true, 20, false, 0, "Pobočka zpravodajské jednotky", "Pobočka zpravodajské jednotky")},
                {"nom", (true, false, 8, true, 13, "Sazebníkový kód zboží (sazebníkové číslo) KN8", "Sl.1 - Osmimístný číselný kód odpovídající podpoložky odeslaného zboží dle kombinované nomenklatury")},
                {"partner_DIC", (true, false, 25, true, 5, "DIČ partnera", "DIČ partnera")},
                {"stat_1", (true, false, 2, true, 6, "Stát odeslání", "Sl.2 - [P] Stát odeslání = členský stát, ze kterého bylo zboží přímo odesláno do místa určení v ČR")},
                {"stat_2", (true, false, 2, true, 8, "Stát původu", "Sl.3 - [P] původu je při přijetí zboží stát, ve kterém bylo zboží vyrobeno, zpracováno, vytěženo, vypěstováno apod")},
                {"kraj", (true, false, 2, true, 7, "Kód kraje původu zboží, v ČR,", "[O]-Kód kraje původu zboží. Jedná se o kraj v ČR, kde zboží bylo vyrobeno, zpracováno, smontováno, zušlechtěno, vytěženo, vypěstováno apod")},
                {"fakt", (true, false, 14, true, 18, "Fakturovaná hodnota", "Fakturovaná hodnota")},
                {"stat", (true, false, 20, false, 0, "Statistická hodnota v Kč", "Statistická hodnota v Kč")},
                {"hm", (true, false, 12, true, 16, "Vlastní hmotnost", "Údaj o vlastní hmotnosti [P]-přijatého / [O]-odeslaného zboží zaokrouhleně v celých kilogramech pro každý řádek ve výkazu zvlášť")},
                {"mn", (true, false, 12, true, 17, "Množství v MJ (doplňk. měrné jednotce)", "Množství [P]-přijatého / [O]-odeslaného zboží v doplňkových MJ, které jsou k jednotlivým podpoložkám zboží přiřazeny v kombinované nomenklatuře")},
                {"transakce", (true, false, 2, true, 9, "Jednomístný číselný kód povahy transakce", "Jednomístný číselný kód povahy transakce (obchodní operace) [P]-přijatého / [O]-odesílaného zboží")},
                {"dod_podm", (true, false, 3, true, 11, "Alfabetický kód dodacích podmínek", "Třímístný alfabetický kód dodací podmínky použité při [P]-přijetí / [O]-odeslání zboží")},
                {"druh_dop", (true, false, 1, true, 10, "Jednomístný kód druhu dopravy", "Jednomístný kód druhu dopravy [P]-při přechodu přijatého zboží přes státní hranici ČR / [O]-jehož použití se předpokládá při přechodu odesílaného zboží přes státní hranici ČR")},
                {"SPc", (true, false, 4, true, 0, "Číslo sloučeného řádku", "Číslo sloučeného řádku")},
                {"Stat_Znak", (true, false, 2, true, 14, "Statistický znak", "Statistický znak (pro vybrané nomenklatury)")},
                {"Zvl_Poh", (true, false, 2, true, 12, "Typ věty (zvláštní pohyb)", "Zvláštní pohyb (v případech, kdy se jedná o zvláštní druh nebo pohyb zboží nebo se zjednodušeně vykazují zásilky zboží malé hodnoty)")},
                {"PEv", (true, false, 40, false, 0, "Pomocné textové pole", "Pomocné textové pole - předchozí evidence")},
                {"jmeno", (true, false, 40, false, 0, "Pomocné textové pole pro jméno pořizovatele záznamu", "Pomocné textové pole pro jméno pořizovatele záznamu")},
                {"skupina", (true, false, 40, false, 0, "Pomocné textové pole pro označení skupiny pořizovatele záznamu", "Pomocné textové pole pro označení skupiny pořizovatele záznamu")},
                {"cena", (true, false, 20, false, 0, "Pomocné textové pole - čistá hodnota v Kč", "Pomocné textové pole - Čistá hodnota v Kč")},
                {"mj", (true, false, 3, false, 0, "Kód doplňkové měrné jednotky(lze doplnit z údajů v sazebníku)", "Kód doplňkové měrné jednotky(lze doplnit z údajů v sazebníku)")},
                {"cena_ci", (true, false, 20, false, 0, "Pomocné textové pole - čistá hodnota v cizí měně", "Pomocné textové pole = Čistá hodnota v cizí měně; pokud máte potřebu, uvádějte i se zkratkou měny (např. 100EUR, 333 USD...)")},
                {"fakt_ci", (true, false, 20, false, 0, "Hodnota v cizí měně", "Hodnota v cizí měně, [O]-kterou prodávající obdrží od kupujícího za odeslané zboží")},
                {"stat_ci", (true, false, 20, false, 0, "Pomocné textové pole - statistická hotnota v cizí měně", "Pomocné textové pole pro poznamenání statistické hodnoty v cizí měně, pokud máte potřebu, uvádějte i se zkratkou měny (např. 100EUR, 333 USD...)")},
                {"POZNAMKA", (true, false, 20, false, 0, "Uživatelská poznámka k jednotlivému řádku výkazu, nejvýše 20 znaků", "Libovolná uživatelská poznámka k jednotlivému řádku výkazu max.délka 20 znaků (pouze pro potřeby uživatelů, většinou při importech z jiných programů)")},
                {"datum_kurzu", (true, false, 12, false, 0, "Datum kurzu ČNB", "datum kurzu ČNB")},
                {"nazev_zbozi",(false, false, 0, true, 15, "Název zboží (popis zboží)", "Název zboží (popis zboží) ZŮSTÁVÁ PRÁZDNÉ")},
                {"interni_poznamka_1",(false, false, 0, true, 19, "interní poznámka 1 ", "interní poznámka 1  ZŮSTÁVÁ PRÁZDNÉ")},
                {"interni_poznamka_2",(false, false, 0, true, 20, "interní poznámka 2 ", "interní poznámka 2  ZŮSTÁVÁ PRÁZDNÉ")}
            };
        }

        /// <summary>
        /// Maps a zero-based column index of an IDES import file to a catalogue column name.
        /// GetMappingIdesColumnName returns null for an index without a key, so import and length
        /// checks ignore that file column.
        /// </summary>
        public static Dictionary<int, string> GetIdesImportingMapping()
        {
            // For most keys the index equals the column's positionInIdesHDatabase minus one: mesic
            // 1 → 0, zj_dic 3 → 2, nom 13 → 12, fakt 18 → 17. Index 14 has no key, which fits
            // nazev_zbozi at position 15 having isImported false. Index 18 goes to POZNAMKA, which
            // has no export position. Every value here is a GetColumns key, so the catalogue
            // lookup by name in ToolsForIo succeeds for IDES imports.
            return new Dictionary<int, string>
            {
                {0, "mesic"},
                {1, "rok"},
                {2, "zj_dic"},
                {3, "typ"},
                {4, "partner_DIC"},
                {5, "stat_1"},
                {6, "kraj"},
                {7, "stat_2"},
                {8, "transakce"},
                {9, "druh_dop"},
                {10, "dod_podm"},
                {11, "Zvl_Poh"},
                {12, "nom"},
                {13, "Stat_Znak"},
                {15, "hm"},
                {16, "mn"},
                {17, "fakt"},
                {18, "POZNAMKA"}
                //skipping other columns
            };
        }
    }
}

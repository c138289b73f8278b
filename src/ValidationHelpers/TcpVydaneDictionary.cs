/*
 * Maps short element codes from transit declaration data to Czech display labels, through one
 * shared lookup table that other code reads by key. The table is flat: group codes such as "TP" or
 * "GPA" sit beside their field codes such as "TP01" or "GPA02", so group membership shows only in
 * the shared key prefix. Many keys also have a companion entry with an "LNG" suffix for the
 * matching language field. No method here does any work. Callers just read or replace the static
 * property.
 */
using System;
using System.Collections.Generic;

namespace ValidationHelpers
{
    /// <summary>
    /// A static holder for the code-to-label table. Its only member is the property below, so the
    /// table is built once, when the type is first used, and then shared by every caller in the
    /// process.
    /// </summary>
    public static class TcpVydaneDictionary
    {
        /// <summary>
        /// Keys are compared by the default ordinal, case-sensitive string comparer, so "h01" does
        /// not find "H01", and surrounding spaces in a key also make the lookup miss. Reading a
        /// missing key with the indexer throws KeyNotFoundException, so use TryGetValue when a code
        /// may be unknown. The initializer calls Add for each pair, so adding a duplicate key here
        /// would throw while the type is being initialized and make every later access to the type
        /// fail. Labels such as "Název / jméno" or "TIN" repeat across groups, so reverse lookup by
        /// label is ambiguous. The public setter lets any caller replace the whole table, and the
        /// instance is mutable, so changes made through it are seen everywhere.
        /// </summary>
        public static Dictionary<string, string> Get { get; set; } = new Dictionary<string, string>
        {
            // Root node, transit operation header
            { "H",                    "TRANZITNÍ OPERACE - hlavička"},

            // Correction
            { "QOPR04",               "Důvod provedení opravy"},
            { "QOPR01",               "Datum a čas provedení opravy"},

            // H - header
            { "H01",                  "MRN"},
            { "H24D",                 "Navržená výše zajištění v DS"},
            { "H60",                  "Aktuální umístění zboží"},
            { "H60LNG",               "Aktuální umístění zboží LNG"},
            { "H61",                  "Kód sjednaného umístění zboží při příjezdu"},
            { "H62",                  "Sjednané umístění zboží při příjezdu"},
            { "H62LNG",               "Sjednané umístění zboží při příjezdu LNG"},
            { "H63",                  "Kód schváleného umístění zboží při příjezdu"},
            { "H78",                  "Pracoviště celního úřadu při příjezdu"},
            { "H64",                  "Zjednodušený postup na CÚu"},
            { "H30",                  "Datum příjezdu ke schválenému příjemci"},
            { "QDOR07",               "Druh dopravy při předložení"},
            { "H27",                  "Způsob proclení"},
            { "QSTO05",               "Datum žádosti o zrušení"},
            { "QSTO01",               "Datum rozhodnutí o zrušení"},
            { "H02",                  "Lokální referenční číslo - LRN"},
            { "QREG01",               "Datum a čas registrace TCP"},
            { "H16N",                 "Kód zastupování"},
            { "QSTO07",               "Důvod žádosti o zrušení"},
            { "QSTO07LNG",            "Důvod žádosti o zrušení LNG"},
            { "QSTO14",               "Typ odůvodnění"},
            { "QH16",                 "Příznak havarijního postupu"},
            { "H03",                  "Druh prohlášení"},
            { "H03A",                 "Druh prohlášení - levá část"},
            { "H03B",                 "Druh prohlášení -střední část"},
            { "H42",                  "Počet ložných listů"},
            { "H43",                  "Celkový počet položek"},
            { "H44",                  "Celkový počet nákladových kusů"},
            { "H09",                  "Země odeslání"},
            { "H04",                  "Země určení"},
            { "H25",                  "Kontejner"},
            { "H17",                  "Druh dopravy ve vnitrozemí"},
            { "H05",                  "Kód sjednaného umístění zboží při odjezdu"},
            { "H85",                  "Sjednané umístění zboží při odjezdu"},
            { "H85LNG",               "Sjednané umístění zboží  při odjezdu LNG"},
            { "H07",                  "Kód schváleného umístění zboží při odjezdu"},
            { "H15",                  "Pracoviště celního úřadu při odjezdu"},
            { "H45",                  "Celková hrubá hmotnost"},
            { "H41",                  "Kód jazyka doprovodného dokladu pro NCTS"},
            { "H24N",                 "Výše zajišťovaného celního dluhu"},
            { "QPOD01",               "Datum podání celního prohlášení"},
            { "H48",                  "Místo podání celního prohlášení"},
            { "H65",                  "Zjednodušený postup na CÚo"},
            { "H36",                  "Datum propuštění zboží do režimu"},
            { "H51",                  "Závazná trasa"},
            { "QPRO06",               "Kód závazné trasy"},
            { "QPRO07",               "Popis závazné trasy"},
            { "H13",                  "Kód způsobu platby přepravného"},
            { "H12",                  "Ukazatel dalších zvláštních okolností"},
            { "H06",                  "Jedinečné referenční číslo zásilky"},
            { "H08",                  "Security"},
            { "H11",                  "Referenční číslo přepravy"},
            { "H22",                  "Místo vykládky"},
            { "H22LNG",               "Místo vykládky - LNG"},
            { "H21",                  "Kód místa nakládky"},
            { "H17H",                 "Druh dopravy na hranici"},
            { "H70",                  "Datum oznámení odchylek hlavnímu povinnému"},
            { "H71",                  "Textový popis odchylek z Cúu"},
            { "H71LNG",               "Textový popis odchylek z Cúu LNG"},
            { "H72",                  "Kód odmítnutí odbavení na CUu"},
            { "H73",                  "Zdůvodnění odmítnutí odbavení na CUu"},
            { "H73LNG",               "Zdůvodnění odmítnutí odbavení na CUu LNG"},
            { "H79",                  "Datum odmítnutí předložení na Cúu"},
            { "CRES01",               "Datum ukončení tranzitního režimu"},
            { "H34",                  "Datum přijetí celního prohlášení"},
            { "H34T",                 "Čas přijetí celního prohlášení"},
            { "H90",                  "NCTS list B"},
            { "H76",                  "Číslo zjednodušeného postupu nedodržovat závaznou trasu"},
            { "PVYK01",               "Datum povolení vykládky"},
            { "QUKO05",               "Číslo listu TIR karnetu"},
            { "QUKO06",               "Kód TIR vykládky"},
            { "QUZA01",               "Datum vyřízení"},
            { "H40",                  "Kód jazyka doprovodného dokladu pro ECS"},
            { "PVYST01",              "Datum povolení zahájit výstup"},
            { "H68",                  "Datum oznámení o kontrole na CÚ výstupu"},
            { "H77",                  "Textový popis odchylek z Cúo"},
            { "H69",                  "Datum oznámení o kontrole"},
            { "H75",                  "Žádost o dokumenty na CUu"},
            { "H75LNG",               "Žádost o dokumenty na CUu LNG"},
            { "POZ01",                "ID požadavku"},

            { "H03Q",                 "Datum odmítnutí zprávy"},
            { "H04Q",                 "Čas odmítnutí zprávy"},
            { "H05Q",                 "Chybové hlášení"},


            // TP - trader principal
            { "TP",                   "ZÚČASTNĚNÝ hlavní povinný"},
            { "TP01",                 "Název / jméno"},
            { "TP02",                 "Ulice a číslo domu"},
            { "TP03",                 "Poštovní směrovací číslo"},
            { "TP04",                 "Město"},
            { "TP05",                 "Stát"},
            { "TPLNG",                "NAD LNG"},
            { "TP07",                 "TIN"},
            { "TP08",                 "Držitel TIR ID"},

            // COD - customs office departure
            { "CODP",                 "CELNÍ ÚŘAD odeslání"},
            { "CODP01",               "Evidenční číslo"},

            // QDORS - means of transport at presentation
            { "QDORS",                "DOPRAVNÍ PROSTŘEDEK při předložení na CÚu"},
            { "QDORS01",              "Totožnost dopravního prostředku při předložení na Cúu"},
            { "QDORS01LNG",           "Totožnost dopravního prostředku při předložení na Cúu LNG"},
            { "QDORS02",              "Státní příslušnost dopravního prostředku při předložení na Cúu"},

            // TD - trader consignee at destination
            { "TD",                   "ZÚČASTNĚNÝ příjemce v místě určení"},
            { "TD01",                 "Název / jméno"},
            { "TD02",                 "Ulice a číslo domu"},
            { "TD03",                 "Poštovní směrovací číslo"},
            { "TD04",                 "Město"},
            { "TD05",                 "Stát"},
            { "TDLNG",                "NAD LNG"},
            { "TD07",                 "TIN"},

            // COP - customs office presentation
            { "COP",                  "CELNÍ ÚŘAD předložení zboží"},
            { "COP01",                "Evidenční číslo"},

            // Guarantee
            { "GU",                   "ZAJIŠTĚNÍ"},
            { "GUF",                  "OZNAČENÍ ZAJIŠTĚNÍ"},
            { "GUF01",                "GRN"},
            { "GUF02VS",              "Variabilní symbol"},
            { "GUF03",                "Přístupový kód"},
            { "GUF05",                "Hodnota záručního dokladu"},
            { "GUFVE",                "OMEZENÍ  PLATNOSTI  PRO  ES"},
            { "GUFVE01",              "Zajištění neplatí pro ES"},
            { "GUFVN",                "OMEZENÍ PLATNOSTI PRO NEČLENSKÉ STÁTY ES"},
            { "GUFVN01",              "Zajištění neplatí pro ostatní smluvní strany"},
            { "GUF02",                "Označení jiných druhů zajištění"},
            { "GU01D",                "Druh zajištění DS"},
            { "GU01",                 "Druh zajištění"},

            // SKL - temporary storage
            { "SKL",                  "OZNAČENÍ DOČASNÉHO SKLADU"},
            { "SKLA",                 "ADRESA JEDNORÁZOVÉHO DOČASNÉHO SKLADU"},
            { "SKLA01",               "Název, označení"},
            { "SKLA02",               "Ulice a číslo"},
            { "SKLA03",               "PSČ"},
            { "SKLA04",               "Město"},
            { "SKLA05",               "Země"},
            { "SKL01",                "Číslo povolení dočasného skladu"},
            { "SKL02",                "Žádost o umístění pod přímý dohled CÚ"},

            // EV - events
            { "EV",                   "UDÁLOSTI BĚHEM PŘEPRAVY"},
            { "EVI",                  "UDÁLOST"},
            { "EVI01",                "Příznak události"},
            { "EVI02",                "Údaje o události"},
            { "EVI02LNG",             "Údaje o události LNG"},
            { "EVI04",                "Datum záznamu - potvrzení události"},
            { "EVI05",                "Potvrzující příslušný úřad"},
            { "EVI05LNG",             "Potvrzující příslušný úřad LNG"},
            { "EVI07",                "Místo potvrzení události"},
            { "EVI07LNG",             "Místo potvrzení události LNG"},
            { "EVI10",                "Země potvrzení události"},
            { "EVSI",                 "ZÁVĚRY"},
            { "EVSIID",               "OZNAČENÍ ZÁVĚR"},
            { "EVSIID01",             "Označení nových závěr"},
            { "EVSIID01LNG",          "Označení nových závěr LNG"},
            { "EVSI01",               "Počet nových závěr"},
            { "EVT",                  "PŘEKLÁDKA"},
            { "EVTC",                 "NOVÉ KONTEJNERY"},
            { "EVTC01",               "Číslo nového kontejneru"},
            { "QEVT",                 "NOVÝ DOPRAVNÍ PROSTŘEDEK"},
            { "QEVT01",               "Evidenční číslo nového dopravního prostředku"},
            { "QEVT01LNG",            "Evidenční číslo nového dopravního prostředku LNG"},
            { "QEVT03",               "Státní příslušnost nového dopravního prostředku"},
            { "EVT04",                "Nový druh dopravy"},
            { "EVT06",                "Datum záznamu - potvrzení překládky"},
            { "EVT07",                "Potvrzující příslušný úřad"},
            { "EVT07LNG",             "Potvrzující příslušný úřad LNG"},
            { "EVT10",                "Místo potvrzení překládky"},
            { "EVT10LNG",             "Místo potvrzení překládky LNG"},
            { "EVT12",                "Země potvrzení překládky"},
            { "EV01",                 "Místo události"},
            { "EV01LNG",              "Místo události LNG"},
            { "EV03",                 "Země události"},
            { "EV04",                 "Událost již zaregistrována v NCTS"},

            // ROZHodnuti - decision
            { "ROZH",                 "ROZHODNUTÍ"},
            { "ROZH01",               "Popis rozhodnutí"},
            { "ROZH02",               "Odůvodnění"},
            { "ROZH03",               "Poučení"},

            // REP - representative
            { "REP",                  "ZÁSTUPCE"},
            { "REP01",                "Název / jméno"},
            { "REP02",                "Postavení zástupce"},
            { "REPLNG",               "Postavení zástupce LNG"},
            { "REP01N",               "Název zástupce hlavního povinného"},
            { "REP02N",               "Ulice a číslo domu"},
            { "REP03N",               "Poštovní směrovací číslo"},
            { "REP04N",               "Město"},
            { "REP05N",               "Stát"},
            { "REP07N",               "TIN"},

            // QSPV - DOPRAVNI PROSTREDEK PŘI ODJEZDU
            { "QSPV",                 "DOPRAVNÍ PROSTŘEDEK při odjezdu" },
            { "QSPV01",               "Totožnost dopravního prostředku při odjezdu" },
            { "QSPV01LNG",            "Totožnost dopravního prostředku při odjezdu LNG" },
            { "QSPV02",               "Státní příslušnost dopravního prostředku při odjezdu" },

            // HDOPRH - DOPRAVNÍ PROSTŘEDEK při přestupu hranice
            { "HDOPRH",               "DOPRAVNÍ PROSTŘEDEK při přestupu hranice" },
            { "HDOPRH01N",            "Totožnost dopravního prostředku při přestupu hranice" },
            { "HDOPRH01NLNG",         "Totožnost dopravního prostředku při přestupu hranice LNG" },
            { "HDOPRH02N",            "Státní příslušnost dopravního prostředku při přestupu hranice" },
            { "ITI",                  "TRASA" },
            { "ITI01",                "Kód země na trase" },

            // TCR - trader consignor
            { "TCR",                  "ZÚČASTNĚNÝ odesílatel"},
            { "TCR01",                "Název / jméno"},
            { "TCR02",                "Ulice a číslo domu"},
            { "TCR03",                "Poštovní směrovací číslo"},
            { "TCR04",                "Město"},
            { "TCR05",                "Stát"},
            { "TCRLNG",               "NAD LNG"},
            { "TCR07",                "TIN"},

            // TCE - trader consignee
            { "TCE",                  "ZÚČASTNĚNÝ příjemce"},
            { "TCE01",                "Název / jméno"},
            { "TCE02",                "Ulice a číslo domu"},
            { "TCE03",                "Poštovní směrovací číslo"},
            { "TCE04",                "Město"},
            { "TCE05",                "Stát"},
            { "TCELNG",               "NAD LNG"},
            { "TCE07",                "TIN"},

            // STCR - trader consignor
            { "STCR",                 "ZÚČASTNĚNÝ ODESILATEL - SECURITY"},
            { "STCR01",               "Název, jméno odesílatele"},
            { "STCR02",               "Ulice a číslo domu odesílatele"},
            { "STCR03",               "Poštovní směrovací číslo odesílatele"},
            { "STCR04",               "Město odesílatele"},
            { "STCR05",               "Země odesílatele"},
            { "STCRLNG",              "NAD LNG"},
            { "STCR07",               "Číslo účastníka - odesílatele - TIN"},

            // STCE - trader consignee
            { "STCE",                 "ZÚČASTNĚNÝ PŘÍJEMCE - SECURITY"},
            { "STCE01",               "Název, jméno příjemce"},
            { "STCE02",               "Ulice a číslo domu příjemce"},
            { "STCE03",               "Poštovní směrovací číslo příjemce"},
            { "STCE04",               "Město příjemce"},
            { "STCE05",               "Země příjemce"},
            { "STCELNG",              "NAD LNG"},
            { "STCE07",               "Číslo účastníka - příjemce - TIN"},

            // SPRE - security carrier
            { "SPRE",                 "PŘEPRAVCE - SECURITY"},
            { "SPRE01",               "Název, jméno přepravce"},
            { "SPRE02",               "Ulice a číslo domu přepravce"},
            { "SPRE03",               "Poštovní směrovací číslo přepravce"},
            { "SPRE04",               "Město přepravce"},
            { "SPRE05",               "Země přepravce"},
            { "SPRELNG",              "NAD LNG"},
            { "SPRE07",               "Číslo přepravce - TIN"},

            // TACE - trader authorised consignee
            { "TACE",                 "ZÚČASTNĚNÝ schválený příjemce"},
            { "TACE07",               "Číslo schváleného příjemce - TIN"},

            { "TACE01",               "Název, jméno"},
            { "TACE02",               "Ulice a číslo domu"},
            { "TACE03",               "Poštovní směrovací číslo"},
            { "TACE04",               "Město"},
            { "TACE05",               "Země"},
            { "TACELNG",              "NAD LNG"},
            { "TACE08",               "Držitel TIR ID"},

            // Schválené umístění zboží
            { "TACEL",                "SCHVÁLENÉ UMÍSTĚNÍ ZBOŽÍ"},
            { "TACELL",               "SCHVÁLENÉ UMÍSTĚNÍ ZBOŽÍ LSD"},
            { "TACELL08",             "Jazyk"},
            { "TACELL01",             "Název"},
            { "TACELL02",             "Ulice a číslo domu"},
            { "TACELL03",             "Poštovní směrovací číslo"},
            { "TACELL04",             "Město"},
            { "TACELL05",             "Země"},
            { "TACELLLNG",            "NAD LNG"},
            { "TACEL01",              "Kód schváleného umístění zboží"},

            // COT - customs office transit
            { "COT",                  "CELNÍ ÚŘAD tranzitní"},
            { "COT01",                "Evidenční číslo"},
            { "COT02",                "Datum a čas příjezdu"},

            // COD - customs office desitnation
            { "CODS",                 "CELNÍ ÚŘAD určení"},
            { "CODS01",               "Evidenční číslo"},

            // CRES - control results
            { "CRES",                 "VÝSLEDEK KONTROLY"},
            { "CRES02",               "Kód výsledku kontroly"},
            { "CRES03",               "Lhůta předložení zboží na CÚu"},
            { "CRES12",               "Datum kontroly na CÚo"},
            { "CRES13",               "Kontrolováno kým"},
            { "CRES13LNG",            "Kontrolováno kým LNG"},

            // SI - seals
            { "SI",                   "ZÁVĚRY"},
            { "SIID",                 "OZNAČENÍ  ZÁVĚR"},
            { "SIID01",               "Označení závěr"},
            { "SIID01LNG",            "Označení závěr LNG"},
            { "SI01",                 "Počet závěr"},

            // GOODS ITEM
            { "G",                    "POLOŽKA  ZBOŽÍ"},

            // GPA - previous documents
            { "GPA",                  "PŘEDCHOZÍ DOKLADY"},
            { "QGPAP",                "NÁKLADOVÉ KUSY POLOŽKY PŘEDCHOZÍHO DOKLADU"},
            { "QGPAP01",              "Druh nákladových kusů" },
            { "QGPAP02",              "Počet nákladových kusů"},
            { "QGPAP03",              "Počet kusů"},
            { "GPA01",                "Druh předchozího dokladu" },
            { "GPA02",                "Označení předchozího dokladu"},
            { "GPA02LNG",             "Označení předchozího dokladu LNG"},
            { "GPA03",                "Kategorie předchozího dokladu"},
            { "GPA04",                "Doplňující záznamy k předchozímu dokladu"},
            { "GPA04LNG",             "Doplňující záznamy k předchozímu dokladu LNG"},
            { "QGPA01",               "Množství v odpisové měrné jednotce"},
            { "QGPA02",               "Datum vystavení" },
            { "QGPA03",               "Odpisová měrná jednotka" },
            { "QGPA04",               "Číslo položky předchozího dokladu"},
            { "QGPA05",               "Hrubá hmotnost položky předchozího dokladu"},
            { "QGPA06",               "Odpisovaná výše zajištění"},
            { "QGPA07",               "Číslo povolení RHU, ze kterého je vyskladňováno"},
            { "QGPA08",               "Země vydání povolení"},
            { "QGPA09",               "Zbožový kód předčasně vyvážené rovnocenné suroviny"},
            { "QGPA10",               "Předčasný vývoz rovnocenného zboží"},
            { "GPAMP01",              "PartNumber předchozího dokladu" },
            { "QGPA11",               "Vlastní hmotnost položky předchozího dokladu"},

            // GPD - produced documents, certificates
            { "GPD",                  "PŘEDLOŽENÉ PODKLADY / OSVĚDČENÍ"},
            { "GPD01",                "Druh podkladu"},
            { "GPD02",                "Označení podkladu"},
            { "GPD02LNG",             "Označení podkladu LNG"},
            { "GPD04",                "Doplňující záznamy"},
            { "GPD04LNG",             "Doplňující záznamy LNG"},
            { "GPD03",                "Země vydání"},

            // GSM - Special records
            { "GSM",                  "ZVLÁŠTNÍ ZÁZNAMY"},
            { "GSM01",                "Text poznámky"},
            { "GSM01LNG",             "Text poznámky LNG"},
            { "GSM03",                "Zvláštní záznamy id"},
            { "GSM04",                "Vývoz z ES"},
            { "GSM05",                "Vývoz ze země"},

            // GTCR - trader consignor
            { "GTCR",                 "ZÚČASTNĚNÝ odesílatel"},
            { "GTCR01",               "Název / jméno"},
            { "GTCR02",               "Ulice a číslo domu"},
            { "GTCR03",               "Poštovní směrovací číslo"},
            { "GTCR04",               "Město"},
            { "GTCR05",               "Stát"},
            { "GTCRLNG",              "NAD LNG"},
            { "GTCR07",               "TIN"},

            // GTCE - trader consignee
            { "GTCE",                 "ZÚČASTNĚNÝ příjemce"},
            { "GTCE01",               "Název / jméno"},
            { "GTCE02",               "Ulice a číslo domu"},
            { "GTCE03",               "Poštovní směrovací číslo"},
            { "GTCE04",               "Město"},
            { "GTCE05",               "Stát"},
            { "GTCELNG",              "NAD LNG"},
            { "GTCE07",               "TIN"},

            // GSTCR - trader consignor
            { "GSTCR",                "ZÚČASTNĚNÝ odesílatel"},
            { "GSTCR01",              "Název / jméno"},
            { "GSTCR02",              "Ulice a číslo domu"},
            { "GSTCR03",              "Poštovní směrovací číslo"},
            { "GSTCR04",              "Město"},
            { "GSTCR05",              "Stát"},
            { "GSTCRLNG",             "NAD LNG"},
            { "GSTCR07",              "TIN"},

            // GSTCE - trader consignee
            { "GSTCE",                "ZÚČASTNĚNÝ příjemce"},
            { "GSTCE01",              "Název / jméno"},
            { "GSTCE02",              "Ulice a číslo domu"},
            { "GSTCE03",              "Poštovní směrovací číslo"},
            { "GSTCE04",              "Město"},
            { "GSTCE05",              "Stát"},
            { "GSTCELNG",             "NAD LNG"},
            { "GSTCE07",              "TIN"},

            // GC - containers
            { "GC",                   "KONTEJNERY"},
            { "GC01",                 "Číslo kontejneru"},

            // GP - packages
            { "GP",                   "NÁKLADOVÉ KUSY"},
            { "GP01",                 "Značky a čísla nákladových kusů"},
            { "GP01LNG",              "Značky a čísla nákladových kusů LNG"},
            { "GP03",                 "Druh nákladových kusů"},
            { "GP04",                 "Počet nákladových kusů"},
            { "GP05",                 "Počet kusů"},

            // GS - citlivé zboží
            { "GS",                   "KÓDY CITLIVÉHO ZBOŽÍ" },
            { "GS01",                 "Kód citlivého zboží"},
            { "GS02",                 "Množství citlivého zboží v sazebníkové MJ"},

            // Goods item level
            { "G01",                  "Číslo položky"},
            { "G02",                  "Zbožový kód"},
            { "G03",                  "Druh prohlášení"},
            { "G04",                  "Textové označení zboží"},
            { "G04LNG",               "Textové označení zboží LNG"},
            { "G06",                  "Hrubá hmotnost"},
            { "G08",                  "Vlastní hmotnost"},
            { "G10",                  "Země odeslání"},
            { "G11",                  "Země určení"},
            { "G24",                  "Předchozí režim"},

            // Goods item -- other fields
            { "G15N",                 "Evidenční číslo odpadů"},
            { "G16N",                 "Kód odpadu"},
            { "G17N",                 "Způsob využití odpadu"},
            { "G18N",                 "Cena placená za zboží"},
            { "G08N",                 "Množství zboží v sazebníkové jednotce"},
            { "G41",                  "Kód způsbu platby přepravného"},
            { "G44",                  "Jedinečné referenční číslo zásilky"},
            { "G40",                  "Kód OSN pro nebezpečné zboží"},

            // GZB - codes of goods
            { "GZB",                  "ZBOŽOVÉ KODY"},
            { "GZB01",                "Zbožový kód"},
            { "GZB03",                "TARIC první EU přídavný kód"},
            { "GZB04",                "TARIC druhý  EU přídavný kód"},
            { "GZB05",                "Národní přídavný kód"},
            { "GZB06",                "2. národní přídavný kód"},
            { "GZB07",                "3. národní přídavný kód"},

            // GTE - trader exporter
            { "GTE",                  "ZÚČASTNĚNÝ vývozce"},
            { "GTE01",                "Název / jméno vývozce"},
            { "GTE02",                "Ulice a číslo domu vývozce"},
            { "GTE03",                "Poštovní směrovací číslo vývozce"},
            { "GTE04",                "Město vývozce"},
            { "GTE05",                "Země vývozce"},
            { "GTELNG",               "Vývozce LNG"},
            { "GTE07",                "Číslo účastníka - vývozce - TIN"},

            // CMT - customs office 
            { "CMT",                  "CELNÍ ÚŘAD pro vrácení listu TDD"},
            { "CMT01",                "Jméno celního úřadu"},
            { "CMT02",                "Ulice a číslo domu"},
            { "CMT03",                "Poštovní směrovací číslo"},
            { "CMT04",                "Město"},
            { "CMT05",                "Země"},
            { "CMT06",                "Číslo celního úřadu"},

            // NAD LNG
            { "CMT01LNG",             "NAD LNG"},

            // VYK - unloading remarks
            { "VYK",                  "POZNÁMKY K VYKLÁDCE"},
            { "VYK01",                "Datum vykládky"},
            { "VYK02",                "Zboží souhlasí s daty"},
            { "VYK03",                "Poznámky k vykládce"},
            { "VYK03LNG",             "Poznámky k vykládce LNG"},
            { "VYK04",                "Vykládka dokončena"},

            // control results - seals state
            { "CRES10",               "Stav závěr OK"},

            // customs office exit - real
            { "COPEX",                "CELNÍ ÚŘAD VÝSTUPU - skutečný"},
            { "COPEX01",              "Evidenční číslo skutečného celního úřadu výstupu"},

            // TDKL - trader declarant
            { "TDKL",                 "ZÚČASTNĚNÝ deklarant"},
            { "TDKL01",               "Název / jméno"},
            { "TDKL02",               "Ulice a číslo domu"},
            { "TDKL03",               "Poštovní směrovací číslo"},
            { "TDKL04",               "Město"},
            { "TDKL05",               "Stát"},
            { "TDKLLNG",              "NAD LNG"},
            { "TDKL07",               "TIN"},

            // TE - trader exporter
            { "TE",                   "ZÚČASTNĚNÝ vývozce"},
            { "TE01",                 "Název / jméno"},
            { "TE02",                 "Ulice a číslo domu"},
            { "TE03",                 "Poštovní směrovací číslo"},
            { "TE04",                 "Město"},
            { "TE05",                 "Stát"},
            { "TELNG",                "NAD LNG"},
            { "TE07",                 "TIN"},

            { "COEXP",                "CELNÍ ÚŘAD VÝVOZU"},
            { "COEXP01",              "Referenční číslo celního úřadu vývozu"},

            { "COEXIT",               "CELNÍ ÚŘAD VÝSTUPU"},
            { "COEXIT01",             "Referenční číslo celního úřadu výstupu"},

            // DODP - delivery terms
            { "DODP",                 "DODACÍ PODMÍNKY"},
            { "DODP01",               "Kód dle podmínek Incoterm"},
            { "DODP02",               "Bližší určení místa"},
            { "DODP03",               "Doplňkový kód"},

            // FE - functional error
            { "FE",                   "FUNKČNÍ CHYBA"},
            { "FE01",                 "Kód funkční chyby"},
            { "FE02",                 "Ukazatel na funkční chybu"},
            { "FE03",                 "Důvod chyby"},
            { "FE04",                 "Původní"},

            // Pátrání
            { "PAT",                  "PÁTRÁNÍ"},
            { "PAT02",                "Datum zahájení šetření"},
            { "PAT03",                "Lhůta pro odpověd HP"},

            // TACTE - trader actual consignee
            { "TACTE",                "ÚČASTNÍK - AKTUÁLNÍ PŘÍJEMCE"},
            { "TACTE01",              "Název, jméno"},
            { "TACTE02",              "Ulice a číslo domu"},
            { "TACTE03",              "Poštovní směrovací číslo"},
            { "TACTE04",              "Město"},
            { "TACTE05",              "Země"},
            { "TACTELNG",             "NAD LNG"},
            { "TACTE07",              "TIN"},

            { "PAT05",               "Informace dostupny"},
            { "PAT06",               "TC11 vydáno celním úřadem"},
            { "PAT07",               "Datum doručení"},
            { "PAT08",               "Evidenční číslo úřadu předložení zboží"},
            { "PAT14",               "Poznámka k šetření u HP"},

            // Dotaz
            { "CTLC",                 "DOTAZ"},
            { "CTLC21",               "Schválený příjemce TIR"},
            { "CTLC22",               "Schválený příjemce NCTS"},
            { "CTLC20",               "Schválený příjemce?"},



            { "AOSD",                 "HLAVIČKA SD"},
            { "AOSD01",               "MRN SD" },
            { "AOSD10",               "Lhůta na ukončení uskladnění" },
            { "AOSD23",               "Datum a čas výzvy na dořešení odpisu SD" },
            { "AOSD24",               "Text výzvy na dořešení odpisu SD" },
            { "AOSD25",               "Datum a čas odepsání SD" },

            { "AISD",                 "POLOŽKA SD" },
            { "AISD01",               "Číslo položky SD" },

            { "TSD",                  "OSOBA PODÁVAJÍCÍ SD" },
            { "TSD01",                "Název, jméno" },
            { "TSD02",                "Ulice a číslo" },
            { "TSD03",                "PSČ" },
            { "TSD04",                "Město" },
            { "TSD05",                "Země" },
            { "TSD07",                "EORI" },


            { "COE",                  "CELNÍ ÚŘAD VSTUPU" },
            { "COE01",                "Referenční číslo celního úřadu vstupu" },

            { "KER",                  "Komunikační chyba" },
            { "KER01",                "GUID zprávy" },
            { "KER02",                "Datum vzniku chyby" },
            { "KER02T",               "Čas vzniku chyby" },
            { "KER03",                "Kód chyby" },
            { "KER04",                "Textový popis chyby" }
        };
    }
}

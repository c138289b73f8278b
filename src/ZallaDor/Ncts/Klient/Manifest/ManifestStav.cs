/*
 * Defines the manifest states as integers, each of the first twelve carrying a Czech display text
 * in a Description attribute, followed by further names with fixed numbers, some of which reuse
 * the values of earlier members.
 */
using System.ComponentModel;
using ZallaDor.Common;
using System.Xml.Xsl;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient.ReferenceTables;

namespace ZallaDor.Ncts.Klient.Manifest
{   
    /// <summary>
    /// Stary is pinned at -1, so Nespecifikovano is 0 and the following members count up from
    /// there; inserting a member in the middle shifts every later value.
    /// </summary>
    public enum ManifestStav
    {
        [Description("Kopie starého")]
        Stary = -1,
        [Description("Nespecifikováno")]
        Nespecifikovano,
        [Description("Pořizováno")]
        Porizovano,
        [Description("Odesláno")]
        Odeslano,
        [Description("Přijato")]
        Prijato,
        [Description("Odlet povolen")]
        Propusteno,
        [Description("Odlet odesláno")]
        OdletOdeslano,
        [Description("Odlet ukončen")]
        OdletPrijato,
        [Description("Odlet nepovolen")]
        OdletNepovolen,
        [Description("Navrženo storno")]
        ZruseniOdeslano,
        [Description("Zrušeno")]
        Zruseno,
        /// <summary>
        /// Opravovano counts up to 10, so the explicit 11 on Aktivní follows on directly; adding a
        /// member above this point would push Opravovano onto 11 and give two names one value.
        /// </summary>
        [Description("Opravováno")]
        Opravovano,

        // Names the callers use; a name that means an existing value repeats it.
        Aktivní = 11,
        CekaSeNaPotvrzeni = 12,
        ChybnePrijat = 13,
        NaCestu = 14,
        NastavenFlagPreruseni = 15,
        Negativní_odpověď_na_provedení_odletu_od_CÚ = 16,
        Neplatný = 17,
        NepovolenOdletECustomsManifestu = 18,
        NespravneVyplneny = 19,
        Neurčeno = 20,
        /// <summary>
        /// Nove equals Porizovano, which is 1, so 21 goes unused; 33, 46, 50 and 53 are skipped the
        /// same way where Pořizování, Rozpracovan, Vytvoren and Založen stand.
        /// </summary>
        Nove = Porizovano,
        NutnáIndikaceRučníKontroly = 22,
        Odeslan = 23,
        OdeslanOpravenyProvozovatelemInteligMate = 24,
        OdeslanProvozovatelemInteligMate = 25,
        OdletPotvrzen = 26,
        Odmítnut = 27,
        OpravenECustomsManifestuSNovouPecetiHlavicky = 28,
        Otevřen = 29,
        Posláno_CÚv_Povolen_výstup = 30,
        PotvrzeniPrijato = 31,
        PovolenOdletECustomsManifestu = 32,
        Pořizování = Porizovano,
        Prijat = 34,
        PrijatCsVV = 35,
        PrijatKorektniNahidl = 36,
        PrijatoOtevreny = 37,
        Pripraven = 38,
        PropusteniPotvrzeno = 39,
        PředoslanýPotvrzení = 40,
        PřevzatSPorušenýmiDaty = 41,
        Přijatý = 42,
        Registrovan = 43,
        Registrován = 44,
        Registrováno = 45,
        Rozpracovan = Porizovano,
        Smazano = 47,
        Uzavren = 48,
        Validovan = 49,
        Vytvoren = Porizovano,
        ZahajenProces = 51,
        ZahájenReexportManifestu = 52,
        Založen = Porizovano,
        ZpracovanCsVV = 54,
        ČástečněPotvrzen = 55,
        Pořizováno = Porizovano,
        /// <summary>
        /// Zrušeno equals Zruseno, which is 9. When several names share a value, Enum.ToString may
        /// return any of them, so turning 9 or 1 back into a name can yield an alias.
        /// </summary>
        Zrušeno = Zruseno
    }
}

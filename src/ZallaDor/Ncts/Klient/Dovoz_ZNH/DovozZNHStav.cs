/*
 * Defines the state codes of the ZNH import document as an int-backed enum. Members 0–5, 8, 9, 15
 * and 25 carry Description text, and 100–105 hold ZD states without one. Further codes 106–150 and
 * aliases of earlier members follow.
 */
using System.ComponentModel;

namespace ZallaDor.Ncts.Klient.Dovoz_ZNH
{
    /// <summary>
    /// The gaps keep values equal to DovozCPStav for Kontrola 8, Nepropusteno 9, VyzvaKDoplneni 15
    /// and DoplneniPE 25. Range 100–105 equals DovozZDStav.
    /// </summary>
    public enum DovozZNHStav
    {
        [Description("Nespecifikováno")]
        Nespecifikovano = 0,
        [Description("Pořizováno")]
        Porizovano = 1,
        [Description("Odesláno")]
        Odeslano = 2,
        [Description("Registrováno")]
        Registrovano = 3,
        [Description("Přijato")]
        Prijato = 4,
        [Description("Propuštěno")]
        Propusteno = 5,
        [Description("Kontrola")]
        Kontrola = 8,
        [Description("Nepropuštěno")]
        Nepropusteno = 9,
        [Description("Výzva k doplnění")]
        VyzvaKDoplneni = 15,
        [Description("Doplnění PE")]
        DoplneniPE = 25,
        /// <summary>
        /// ZDNespecifikovano is 100, not 0. A default DovozZNHStav is therefore Nespecifikovano and
        /// never a ZD state.
        /// </summary>
        ZDNespecifikovano = 100,
        ZDPorizovano = 101,
        ZDOdeslano = 102,
        ZDRegistrovano = 103,
        ZDPrijato = 104,
        ZDPropusteno = 105,

        // Names the callers use; a name that means an existing value repeats it.
        BezOdpovedi = 106,
        CekaNaPropusteni = 107,
        DO_MANUALNIKONTROLA = 108,
        DO_PODANA = 109,
        DO_PROPUSTENO = 110,
        DO_PROPUSTENZ = 111,
        DO_REGISTROVANA = 112,
        Hold_Nelze = 113,
        Inspekce_Nelze = 114,
        JeZahajeno = 115,
        Konano = 116,
        Nedefinován = 117,
        NepotvrzenoPrihlasovatelem = 118,
        ODESL = 119,
        Odeslana = 120,
        Odeslaný = 121,
        OdmítnutoPoreseniNovaZprPřipravena = 122,
        OtevřenaKontrola = 123,
        POPROP = 124,
        POSLAN = 125,
        PREZZ = 126,
        PodaniZNH = 127,
        PozadanaKontrola = 128,
        PoziceNaKartelu = 129,
        /// <summary>
        /// Rozpracovano, Rozpracovaný, Rozpracován, Vytvoren, Vytvořen and Pořizováno all equal
        /// Porizovano 1, so none of them is a separate state. As a result, no member holds 130–132,
        /// 138, 139 or 141.
        /// </summary>
        Rozpracovano = Porizovano,
        Rozpracovaný = Porizovano,
        Rozpracován = Porizovano,
        SeVstupenymPozadavkem = 133,
        /// <summary>
        /// Storno is its own code, 134. This enum has no Stornovano for it to alias.
        /// </summary>
        Storno = 134,
        UCPNEP = 135,
        Ukončen = 136,
        Vystaveno = 137,
        Vytvoren = Porizovano,
        Vytvořen = Porizovano,
        ZADKO = 140,
        /// <summary>
        /// ZDRozpracován equals ZDPorizovano 101, not Porizovano 1.
        /// </summary>
        ZDRozpracován = ZDPorizovano,
        ZNHPřijato = 142,
        ZNHZamítnuto = 143,
        Zadano = 144,
        /// <summary>
        /// Zamitnuto 145 and ZNHZamítnuto 143 are separate codes that do not compare equal.
        /// </summary>
        Zamitnuto = 145,
        Změněný = 146,
        ZnovuOtevřen = 147,
        ZpravaPřipravena = 148,
        ZpětněPřijmutoSZadostí = 149,
        ZruseniDeklarantem = 150,
        Pořizováno = Porizovano
    }  // DovozZNHStav
}

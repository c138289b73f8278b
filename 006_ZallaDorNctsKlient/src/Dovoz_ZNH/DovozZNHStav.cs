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
        ZDNespecifikovano = 100,
        ZDPorizovano = 101,
        ZDOdeslano = 102,
        ZDRegistrovano = 103,
        ZDPrijato = 104,
        ZDPropusteno = 105
    }  // DovozZNHStav
}

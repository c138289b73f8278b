using System.ComponentModel;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    /// <summary>
    /// Values form ranges: 0–27 for the main flow, 30–35 for refunds matching DovozZVStav, and
    /// 50–54 for write-offs matching DovozSOStav. Those ranges let a value be cast to the other
    /// enum.
    /// </summary>
    public enum DovozCPStav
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
        [Description("Výměr potvrzen")]
        VymerPotvrzen = 6,
        [Description("Realizováno/Ukončeno")]
        RealizovanoUkonceno = 7,
        [Description("Kontrola")]
        Kontrola = 8,
        [Description("Nepropuštěno")]
        Nepropusteno = 9,

        [Description("Opravovano")]
        Opravovano = 10,
        [Description("Oprava odeslána")]
        OpravaOdeslana = 11,
        [Description("Oprava povolena")]
        OpravaPovolena = 12,
        [Description("Storno navrženo")]
        StornoNavrzeno = 13,
        [Description("Stornováno")]
        Stornovano = 14,
        [Description("Výzva k doplnění")]
        VyzvaKDoplneni = 15,
        [Description("Data doplněna")]
        DataDoplnena = 16,
        [Description("Data zaevidována")]
        DataZaevidovana = 17,
        [Description("Data jsou dostatečná")]
        DataJsouDostatecna = 18,
        /// <summary>
        /// The Description text is shown as written, without a space.
        /// </summary>
        [Description("Datajsou nedostatečná")]
        DataJsouNedostatecna = 19,
        [Description("Data odeslána")]
        DataOdeslana = 20,

        [Description("Oprava zamítnuta")]
        OpravaZamitnuta = 21,
        [Description("Storno zamítnuto")]
        StornoZamitnuto = 22,
        [Description("Manipulováno")]
        Manipulovano = 23,
        [Description("Nepřijato")]
        Neprijato = 24,
        [Description("Doplnění PE")]
        DoplneniPE = 25,
        [Description("EORI Žádost")]
        EORIZadost = 26,
        [Description("EORI Doplněno")]
        EORIDoplneno = 27,


        /// <summary>
        /// The numbers equal DovozZVStav, and VratkaPotrvrzena keeps its spelling as it stands.
        /// </summary>
        [Description("Vratka pořizována")]
        VratkaPorizovana = 30,
        [Description("Vratka odeslána")]
        VratkaOdeslana = 31,
        [Description("Vratka registrována")]
        VratkaRegistrovana = 32,
        [Description("Vratka přijata")]
        VratkaPrijata = 33,
        [Description("Vratka potvrzena")]
        VratkaPotrvrzena = 34,
        [Description("Vratka zamítnuta")]
        VratkaZamitnuta = 35,

        /// <summary>
        /// The numbers equal DovozSOStav 50–54.
        /// </summary>
        [Description("Odpis pořizován")]
        OdpisPorizovan = 50,
        [Description("Odpis odeslán")]
        OdpisOdeslan = 51,
        [Description("Odpis přijat")]
        OdpisPrijat = 52,
        [Description("Odpis potvrzen")]
        OdpisPotvrzen = 53,
        [Description("Odpis zamítnut")]
        OdpisZamitnut = 54
    }  // DovozCPStav

    /// <summary>
    /// Separate state set with its own numbering starting at 0.
    /// </summary>
    public enum VMCSStav
    {
        [Description("Nespecifikováno")]
        Nespecifikovano = 0,
        [Description("Pořizováno")]
        Porizovano = 1,
        [Description("Odesláno")]
        Odeslano = 2,
        [Description("Přijato")]
        Prijato = 3,
        [Description("Editováno Ukončení")]
        EditovanoUkonceni = 4,
        [Description("Odesláno Ukončení")]
        OdeslanoUkonceni = 5,
        [Description("Ukončeno")]
        Ukonceno = 6
    }  // VMCSStav
}

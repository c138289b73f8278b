using System.ComponentModel;

namespace ZallaDor.Ncts.Klient.DDovoz_ZNH
{
    /// <summary>
    /// The numbers differ from DovozZNHStav for like-named states, e.g. Vyzva is 10 here and 15
    /// there. Do not cast directly between the two.
    /// </summary>
    public enum DDovozZNHStav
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
        [Description("Opravováno")]
        Opravovano = 6,
        [Description("Oprava odeslána")]
        OpravaOdeslana = 7,
        [Description("Kontrola")]
        Kontrola = 8,
        [Description("Nepropuštěno")]
        Nepropusteno = 9,
        [Description("Výzva k doplnění")]
        Vyzva = 10,
        [Description("Zrušeno")]
        Zruseno = 11,
        [Description("Výměr")]
        Vymer = 12,
        [Description("Oznámení odesláno")]
        OznameniOdeslano = 13,
        [Description("Storno odesláno")]
        StornoOdeslano = 14,
        [Description("Stornováno")]
        Stornovano = 15,
        [Description("Opraveno CS")]
        OpravenoCS = 16
    }
}

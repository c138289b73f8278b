using System.ComponentModel;

namespace ZallaDor.Ncts.Klient.Dovoz_SVP
{
    /// <summary>
    /// The numbers are this document type's own. For example, Propusteno is 4 here and 5 in
    /// DovozZNHStav.
    /// </summary>
    public enum DovozSVPStav
    {
        [Description("Nespecifikováno")]
        Nespecifikovano = 0,
        [Description("Pořizováno")]
        Porizovano = 1,
        [Description("Odesláno")]
        Odeslano = 2,
        [Description("Registrováno")]
        Registrovano = 3,
        [Description("Propuštěno")]
        Propusteno = 4,
        [Description("Uzavřeno")]
        Uzavreno = 5,
        [Description("Opravováno")]
        Opravovano = 6,
        [Description("Oprava odeslána")]
        OpravaOdeslana = 7,
        [Description("Storno navrženo")]
        StornoNavrzeno = 8,
        [Description("Stornováno")]
        Stornovano = 9
    }  // DovozSVPStav
}

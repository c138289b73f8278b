using System.ComponentModel;

namespace ZallaDor.Ncts.Klient.Dovoz_DU
{
    /// <summary>
    /// The numbers are stored codes. Values such as Propusteno 16 differ from the other document
    /// enums, so do not cast between them.
    /// </summary>
    public enum DovozDUStav
    {
        [Description("Stav nespecifikován")]
        Nespecifikovano = 0,
        [Description("Pořizováno")]
        Porizovano = 1,
        [Description("Odesláno")]
        Odeslano = 2,
        [Description("Registrováno")]
        Registrovano = 3,
        [Description("Přijato")]
        Prijato = 4,
        [Description("Opravováno")]
        Opravovano = 5,
        [Description("Oprava odeslána")]
        OpravaOdeslana = 6,
        [Description("Storno odesláno")]
        StornoOdeslano = 7,
        [Description("Oprava registrována")]
        OpravaRegistrovana = 8,
        [Description("Storno registrováno")]
        StornoRegistrovano = 9,
        [Description("Opraveno")]
        Opraveno = 10,
        [Description("Stornováno")]
        Stornovano = 11,
        [Description("Přesun")]
        Presun = 12,
        [Description("Přesunuto")]
        Presunuto = 13,
        [Description("Kontrola")]
        Kontrola = 14,
        [Description("Výzva")]
        Vyzva = 15,
        [Description("Propuštěno")]
        Propusteno = 16,
        [Description("Odmítnuto")]
        Odmitnuto = 17,
        [Description("Odepsáno")]
        Odepsano = 18,
        [Description("Částečně propuštěno")]
        CastecnePropusteno = 19,
        [Description("Žádost o data")]
        ZadostODataOdeslano = 20,
        [Description("Data přijata")]
        ZadostODataPrijato = 21
    }  // DovozDUStav
}

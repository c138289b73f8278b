using System.ComponentModel;

namespace ZallaDor.Ncts.Klient.Dovoz
{
    /// <summary>
    /// The first six values are taken from DovozSDStav, so they move if DovozSDStav is renumbered.
    /// Values from 6 upward are this type's own, and 6 overlaps DovozSDStav.ZamitnutaOprava.
    /// </summary>
    public enum DovozESDStav
    {
        [Description("Nespecifikováno")]
        Nespecifikovano = DovozSDStav.Nespecifikovano,
        [Description("Pořizováno")]
        Porizovano = DovozSDStav.Porizovano,
        [Description("Odesláno")]
        Odeslano = DovozSDStav.Odeslano,
        [Description("Opraveno")]
        Opraveno = DovozSDStav.Opraveno,
        [Description("Odesláno-oprava")]
        OdeslanoOprava = DovozSDStav.OdeslanoOprava,
        [Description("Přijato")]
        Prijato = DovozSDStav.Prijato,
        [Description("Riziko")]
        Riziko = 6,
        [Description("Oznámení")]
        Oznameni = 7,
        [Description("Oznámení-registrováno")]
        OznameniRegistrovano = 8,
        [Description("Kontrola")]
        Kontrola = 9,
        [Description("Zamítnuto")]
        Zamitnuto = 10,
        [Description("Propuštěno")]
        Propusteno = 11,
        /// <summary>
        /// The OPRI range has no Description, so display falls back to the member name.
        /// </summary>
        OPRI_Porizovano = 30,
        OPRI_Odeslano = 31,
        OPRI_Prijato = 32,
        OPRI_Kontrola = 33,
        OPRI_Rozhodnuto = 34,
    }
}

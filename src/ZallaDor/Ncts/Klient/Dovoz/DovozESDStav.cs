/*
 * Defines DovozESDStav, a state enum whose first six members take their numbers from DovozSDStav
 * through int casts, whose other captioned members run from 6 to 11, and whose OPRI_ members hold
 * 30–34. The names after the comment are aliases that either repeat an existing member or claim a
 * new number.
 */
using System.ComponentModel;

namespace ZallaDor.Ncts.Klient.Dovoz
{
    public enum DovozESDStav
    {
        /// <summary>
        /// Because these six copy DovozSDStav's numbers, casting DovozSDStav.Prijato to
        /// DovozESDStav yields Prijato here. If that enum's numbers change, these follow and may
        /// collide with the literal values from Riziko down.
        /// </summary>
        [Description("Nespecifikováno")]
        Nespecifikovano = (int)DovozSDStav.Nespecifikovano,
        [Description("Pořizováno")]
        Porizovano = (int)DovozSDStav.Porizovano,
        [Description("Odesláno")]
        Odeslano = (int)DovozSDStav.Odeslano,
        [Description("Opraveno")]
        Opraveno = (int)DovozSDStav.Opraveno,
        [Description("Odesláno-oprava")]
        OdeslanoOprava = (int)DovozSDStav.OdeslanoOprava,
        [Description("Přijato")]
        Prijato = (int)DovozSDStav.Prijato,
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
        OPRI_Porizovano = 30,
        OPRI_Odeslano = 31,
        OPRI_Prijato = 32,
        OPRI_Kontrola = 33,
        OPRI_Rozhodnuto = 34,

        // Names the callers use; a name that means an existing value repeats it.
        Arrival = OPRI_Porizovano,
        /// <summary>
        /// Arrival above equals OPRI_Porizovano (30). From here, new numbers run from 36 to 60,
        /// leaving out 37, 39 and 43.
        /// </summary>
        Chyba = 36,
        DUOPodáno = 38,
        DraftNew = Porizovano,
        EXPORTOVANO_NCa_UKONČENO = 40,
        EnsNaNaAPZaslano = 41,
        FyzickéPřijetíVPodmínkáchProtokolu = 42,
        Kontrolovaný = Kontrola,
        Napsaný = 44,
        NeopravenoOpravenéOdeláno = 45,
        NepotvrzenoPřiuvolňování = 46,
        OdmítnutoPřijato_OdeslanoOpravenéPřijetí = 47,
        OprávněnaAdresaNeAdresát = 48,
        OznámenýPříjezd = 49,
        Pořizovaný = 50,
        Prijaty = 51,
        ResponseOnManagementOfControl = 52,
        STP_VyzvaNeodesana = 53,
        StanovisťěKontroly = 54,
        UmístěnoVDočasnémSkladu = 55,
        UvolněnoKPropuštění = 56,
        VLID = 57,
        Zaevidováno = 58,
        ČekáníNaPotvrzeníRegistraceOznámeníOPříjezdu = 59,
        ČekáníNaPotvrzeníRozhodnutíOPovoleníVstupu = 60,
        Odesláno = Odeslano,
        Propuštěno = Propusteno,
        Přijato = Prijato
    }
}

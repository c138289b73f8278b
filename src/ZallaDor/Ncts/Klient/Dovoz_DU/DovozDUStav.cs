/*
 * Defines the state codes of the DU import document as an int-backed enum. Codes 0–21 carry
 * Description text, and the further codes from 22 upward have none.
 */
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
        /// <summary>
        /// CastecnePropusteno 19 and DUCastPropustena 22 are distinct codes. Likewise Propusteno 16
        /// does not equal Propuštěná 41 or PropuštěnoKeZpracování 39.
        /// </summary>
        [Description("Částečně propuštěno")]
        CastecnePropusteno = 19,
        [Description("Žádost o data")]
        ZadostODataOdeslano = 20,
        [Description("Data přijata")]
        ZadostODataPrijato = 21,

        // Names the callers use; a name that means an existing value repeats it.
        DUCastPropustena = 22,
        DUPropustenaCZ151C = 23,
        DUZamitnuti = 24,
        DUZruseno = 25,
        DodaneZboží = 26,
        EPNaPropuštěnéUmístěno = 27,
        EPUPropušťovanéUmístěno = 28,
        IntegrovanýŽádostError = 29,
        Nenačten = 30,
        NovýError = 31,
        ODUOdbavena = 32,
        /// <summary>
        /// Odbaveno is 33 and Otevřeno is 35, so no member holds 34. Casting a stored 34 gives a
        /// value with no name, and its ToString returns the digits.
        /// </summary>
        Odbaveno = 33,
        Otevřeno = 35,
        /// <summary>
        /// Potvrzen 36 and PotvrzeneUvolneni 37 are separate codes, not aliases of Prijato or
        /// Propusteno.
        /// </summary>
        Potvrzen = 36,
        PotvrzeneUvolneni = 37,
        PrijatoAlePresnostniKontrola = 38,
        PropuštěnoKeZpracování = 39,
        PropuštěnoPodmíněněKeZpracování = 40,
        Propuštěná = 41,
        Předáno = 42,
        Předáno_Zoč = 43,
        Přijatá_CZ320C = 44,
        Přijatá_CZ324C = 45,
        Přijatá_CZ325C = 46,
        Přijatá_CZ351C = 47,
        RuseníOKořeneníPovoleno = 48,
        RušeníPovoleno = 49,
        SchválenoČástečně = 50,
        UvolneniPovoleno = 51,
        Vykládka = 52,
        VyzadanSRU = 53,
        Vyřízeno = 54,
        /// <summary>
        /// Odesláno is the only alias in this enum and equals Odeslano 2. Every other name has a
        /// number of its own.
        /// </summary>
        Odesláno = Odeslano
    }  // DovozDUStav
}

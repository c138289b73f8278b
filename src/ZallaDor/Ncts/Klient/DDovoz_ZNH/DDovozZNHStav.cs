/*
 * Defines the state codes of the DDovoz ZNH document as an int-backed enum whose numbers are the
 * values that get compared and stored. Codes 0–16 carry a Description with Czech display text, and
 * the further codes up to 46 have none. The remaining names are aliases set to an earlier member,
 * so they share that member's number and compare equal to it.
 */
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
        OpravenoCS = 16,

        // Names the callers use; a name that means an existing value repeats it.
        AKCEPTOVANO = 17,
        AktivniPredbeznePropuszteni = 18,
        CLOSE_REQUEST = 19,
        CekaNaZapis = 20,
        Chybny = 21,
        DO_Odeslany = 22,
        DT_Odeslany = 23,
        EPIR_RESOLVED = 24,
        KeVyrizeni = 25,
        NEAKCEPTOVANO = 26,
        NepotvrzenoINL = 27,
        Odeslání_Výzvy_Předložit_RZ = 28,
        Otevřenze = 29,
        OznamenoPredlozeni = 30,
        PodanoRozhodnutiEO = 31,
        Pozastaveno = 32,
        Předáno = 33,
        /// <summary>
        /// Rozpracovany, Pripraveny and Rozpracován all equal Porizovano, 1. ToString on 1 may
        /// therefore return any of these names, not necessarily Porizovano.
        /// </summary>
        Rozpracovany = Porizovano,
        /// <summary>
        /// Stornovany is a code of its own, 35. Storno below equals Stornovano, 15, so a stored 35
        /// never matches Stornovano or Storno.
        /// </summary>
        Stornovany = 35,
        UdaneInformaceDoplnujeZadatel = 36,
        VYZADANA_INFORMACE = 37,
        VYZVIVKA = 38,
        VeFronte = 39,
        VyrizenoSKlady = 40,
        ZadostOPredlozeniCELNAktivni = 41,
        ZadostOPredlozeniCELNOdeslano = 42,
        Zaevidován = 43,
        Zaregistrován = 44,
        Zastaven = 45,
        Propuštěno = Propusteno,
        Zrušeno = Zruseno,
        Pripraveny = Porizovano,
        StavPodani = Prijato,
        PropuštěnoCeleční = Propusteno,
        Storno = Stornovano,
        KeZpracovaniOpravnemSubjektem = Opravovano,
        PrijatCelniVymer = Vymer,
        StavPodanoMinulyRegistraceZruseni = Zruseno,
        /// <summary>
        /// Aliases take no number, so PrijatPrijemVSP gets 46, one after Zastaven 45, even though
        /// it is placed among them.
        /// </summary>
        PrijatPrijemVSP = 46,
        Rozpracován = Porizovano,
        Odeslán = Odeslano
    }
}

/*
 * Defines DDovozCPStav, a state enum whose members with a Description attribute carry a Czech
 * caption, and a converter that turns the write-off states of DovozSOStav into this enum's OdpisZR
 * states. The converter matches member to member, not by number: DovozSOStav values 50–54 become
 * 60–64 here, and everything else becomes Nespecifikovano. Below the captioned members sit alias
 * names, some set equal to earlier members or to other aliases, so different names can share one
 * number and compare equal.
 */
using System.ComponentModel;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_SO;

namespace ZallaDor.Ncts.Klient.DDovoz_CP
{
    public static class DDovozCPStavOdpisZR
    {
        /// <summary>
        /// Maps OdpisPorizovan, OdpisOdeslan, OdpisPrijat, OdpisPotvrzen and OdpisZamitnut (50–54)
        /// to OdpisZRPorizovan through OdpisZRZamitnut (60–64). A plain cast gives a different
        /// state: (DDovozCPStav)DovozSOStav.OdpisPorizovan is 50, which here is OdpisPorizovan, not
        /// OdpisZRPorizovan.
        /// </summary>
        public static DDovozCPStav ZDovozSOStav(DovozSOStav stav)
        {
            switch (stav)
            {
                case DovozSOStav.OdpisPorizovan:
                    return DDovozCPStav.OdpisZRPorizovan;
                case DovozSOStav.OdpisOdeslan:
                    return DDovozCPStav.OdpisZROdeslan;
                case DovozSOStav.OdpisPrijat:
                    return DDovozCPStav.OdpisZRPrijat;
                case DovozSOStav.OdpisPotvrzen:
                    return DDovozCPStav.OdpisZRPotvrzen;
                case DovozSOStav.OdpisZamitnut:
                    return DDovozCPStav.OdpisZRZamitnut;
                // Nespecifikovano, the DovozSOStav alias names and any undefined integer all end
                // up here. For example, DovozSOStav.ZPRACOVANO_SP is 64, the same number as
                // OdpisZRZamitnut, yet it maps to Nespecifikovano.
                default:
                    return DDovozCPStav.Nespecifikovano;
            }
        }
    }

    /// <summary>
    /// Values 0–21, 50–52 and 60–64 carry captions, while 22–49 and 53–59 are unassigned.
    /// </summary>
    public enum DDovozCPStav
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
        [Description("Oprava povolena")]
        OpravaPovolena = 8,
        [Description("Přijetí žádosti")]
        PrijetiZadosti = 9,
        [Description("Oznámení odesláno")]
        OznameniOdeslano = 10,
        [Description("Storno odesláno")]
        StornoOdeslano = 11,
        [Description("Stornováno")]
        Stornovano = 12,
        [Description("Upomínka")]
        Upominka = 13,
        [Description("Zamítnuto")]
        Zamintuto = 14,
        [Description("Kontrola")]
        Kontrola = 15,
        [Description("Výzva")]
        Vyzva = 16,
        [Description("Výměr")]
        Vymer = 17,
        [Description("Realizováno")]
        Realizovano = 18,
        [Description("Zrušeno")]
        Zruseno = 19,
        [Description("Výzva k opravě")]
        VyzvaKOprave = 20,
        [Description("Nepropuštěno")]
        Nepropusteno = 21,
        [Description("Odpis pořizován")]
        OdpisPorizovan = 50,
        [Description("Odpis odeslán")]
        OdpisOdeslan = 51,
        [Description("Odpis přijat")]
        OdpisPrijat = 52,
        [Description("Odpis ze ZR pořizován")]
        OdpisZRPorizovan = 60,
        [Description("Odpis ze ZR odeslán")]
        OdpisZROdeslan = 61,
        [Description("Odpis ze ZR přijat")]
        OdpisZRPrijat = 62,
        [Description("Odpis ze ZR potvrzen")]
        OdpisZRPotvrzen = 63,
        [Description("Odpis ze ZR zamítnut")]
        OdpisZRZamitnut = 64,

        // Names the callers use; a name that means an existing value repeats it.
        AES_Seznam_Po_Konverzi = 65,
        /// <summary>
        /// Accepted, Archive_Accepted, Přijat, PRIJATO and StavPodaniPrijato all equal Prijato (4).
        /// A switch cannot list two of them as separate cases, and ToString on 4 may return any of
        /// these names instead of Prijato.
        /// </summary>
        Accepted = Prijato,
        AkceceptovanoCeskouSpravouCel = 67,
        Archive_Accepted = Prijato,
        CekaNaNajeti = 69,
        CekaNaPotvrzeniZabaveni = 70,
        Completed = 71,
        Corrected = OpravaPovolena,
        Edited_Auto = 73,
        Edited_Direct = 74,
        ExpectingArrival = 75,
        Finished = 76,
        FyzickaKontrolaNutnaPriZastavkuNaCelnimUradu = 77,
        KeVyrizeni = 78,
        /// <summary>
        /// This refers forward to ZPRACOVANO_SP, which C# resolves within the enum; ZPRACOVANO_SP
        /// equals Porizovano, so Koncept_Vlasta is 1.
        /// </summary>
        Koncept_Vlasta = ZPRACOVANO_SP,
        NA_COMS = 80,
        /// <summary>
        /// The alias takes two steps: VYZADANA_INFORMACE equals Vyzva, so this name and
        /// Schedule17_Created are both 16.
        /// </summary>
        NA_PODKLAD_KE_KONTROLE = VYZADANA_INFORMACE,
        ODESLANO_SP = 82,
        ODPIS_SP_ODESLAN = OdpisOdeslan,
        Odeslán = Odeslano,
        Odeslání_Výzvy_Předložit_RZ = 85,
        OdmitnutoCeskouSpravouCel = 86,
        Opraven = 87,
        Otevřenze = 88,
        POP_KE_SPRAVCI = OznameniOdeslano,
        PodanoRozhodnutiEO = 90,
        PozastavenoCeskouSpravouCel = 91,
        Předáno = 92,
        Předáno_KoD = 93,
        Přijat = Prijato,
        ReConfirmRegistration = 95,
        Registering = 96,
        Rejected = Zamintuto,
        Released = Propusteno,
        Schedule16_Created = 99,
        Schedule17_Created = VYZADANA_INFORMACE,
        Sent = Odeslano,
        Storno_CELO = 102,
        VYZADANA_INFORMACE = Vyzva,
        VeFronte = 104,
        Vystaven_RZ = 105,
        ZMENA_ODESLANA = OpravaOdeslana,
        ZPRACOVANO_SP = Porizovano,
        ZadostOPredlozeniCELNAktivni = 108,
        ZadostOPredlozeniCELNOdeslano = 109,
        ZadostVyrizenaCekaSeNaPotvrzeni = 110,
        Zaevidován = 111,
        Zaregistrován = Registrovano,
        ODESLANO = Odeslano,
        PRIJATO = Prijato,
        Propuštěno = Propusteno,
        STORNO_ODESLANO = StornoOdeslano,
        VýzvaKOpravě = VyzvaKOprave,
        Zrušeno = Zruseno,
        StavPodaniPrijato = Prijato,
        PropuštěnoCeleční = Propusteno,
        /// <summary>
        /// Aliases the alias section's own Completed, so DOKONCENO is 71.
        /// </summary>
        DOKONCENO = Completed,
        StavUvolnenoPodminecneVRezimuPristroj = 113,
        StavUkoncenoZvlastniRezimPristroj = 114,
        CLOSE_REQUEST = 115,
        EPIR_RESOLVED = 116,
        NCTSDBT = 117,
        Error = 118,
        Uvolneno = Propusteno,
        UvolnenoCasove = 119,
        Vyrizeno = 120
    }
}

/*
 * Defines two int-backed state enums: DovozCPStav for the CP document and VMCSStav, which is
 * numbered independently. In DovozCPStav, the members up to OdpisZamitnut carry Description text.
 * Every later name is either a further code from 55 to 199 without a Description, or an alias set
 * to an earlier member, so one stored number can stand for several names. VMCSStav has
 * Descriptions on 0–6, and 7–23 are further codes with no aliases.
 */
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
        /// <summary>
        /// The main flow ends at 27. No member holds 28 or 29, and the refund range starts at 30.
        /// </summary>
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
        OdpisZamitnut = 54,

        // Names the callers use; a name that means an existing value repeats it.
        AWBProVyrizeni = 55,
        /// <summary>
        /// Above 54 the numbers no longer line up with DovozSOStav. 55 is AWBProVyrizeni here but
        /// Odeslán there, and 63 is CekaNaDC here but UvolněníPřijato there, so a cast lands on an
        /// unrelated name.
        /// </summary>
        AdHocRegistrace = 56,
        AdHocRegistraceUspesna = 57,
        Akceptován = 58,
        /// <summary>
        /// AktualizaceOdeslaZnH is 59 here but 36 in DovozZVStav, so the same name does not survive
        /// a cast between the two.
        /// </summary>
        AktualizaceOdeslaZnH = 59,
        AutorizovaneOdbaveni = 60,
        CPPřijato = 61,
        CPZamítnuto = 62,
        CekaNaDC = 63,
        CeleUvolneno = 64,
        Celnikem = 65,
        Chyba = 66,
        Ciste = 67,
        Compiling = 68,
        ContentRejected = 69,
        DeklaraceVrazena = 70,
        DemoverzeKSND = 71,
        DokonceniVyreseni = 72,
        DokumentÚdajeDoNezpracování = 73,
        DoplneniUdaju = 74,
        DoplňkovéProhlášení = 75,
        DosetreniZpochybneniNCP = 76,
        DovozCPPropuštěn = 77,
        DovozPřijat = 78,
        EORIDotaz = 79,
        Evidovan = 80,
        GARNemaPovoleni = 81,
        Manipulace = 84,
        NCTSPřijato = 85,
        NarizenaKontrolaPredUvolnenim = 86,
        Nenastaven = 87,
        NenastavenUrad = 88,
        NepotvrzeneVeZpracovani = 89,
        NeprijetyKDovozu = 90,
        NesrovnalostVyreseni = 91,
        /// <summary>
        /// Neurcen, NeznámýStav and Unknown all equal Nespecifikovano, 0. That is the value a
        /// default DovozCPStav holds, so each of them tests true against an unset state.
        /// </summary>
        Neurcen = Nespecifikovano,
        NeuvolnenoCekaNaPrijetiNavrhuSO = 93,
        NeuvolnenoNavrzenyDovoznyRezim = 94,
        /// <summary>
        /// New 95, Nove 97 and Nový 99 are separate codes, while Nova below equals Porizovano 1. A
        /// stored 95 therefore compares false with Porizovano.
        /// </summary>
        New = 95,
        NeznámýStav = Nespecifikovano,
        Nove = 97,
        NovyRozpracovany = 98,
        Nový = 99,
        ObehDokoncen = 100,
        Odbaven = 101,
        OdbavovaniDovolene = 102,
        OdezvaKSND = 103,
        OdezvaTriadlo = 104,
        OdmitnutoNaPLLD = 105,
        /// <summary>
        /// Oprava is an alias of Opravovano, 10, not a code of its own.
        /// </summary>
        Oprava = Opravovano,
        OpravyChceDeklarant = OpravaOdeslana,
        OtevřenaKontrola = 109,
        Planovani = 110,
        PodaniCP = 111,
        Podany = 112,
        PodminecneDokonceny = 113,
        Porizuje = Porizovano,
        PouzitoProKontrolu = 115,
        PovinnyVysledekKontrol = 116,
        PovolenOdeslani = Propusteno,
        PovoleniVydano = 118,
        PovoleniXML = 119,
        PozadanaOpetovnaPrezkouska = 120,
        Pozastaveno = 121,
        PoziceNaKartelu = 122,
        PredbeznaZaverecnaKontrola = 123,
        Prerusen = 124,
        Preruseno = 125,
        PrijatDeklarantemPoslan = 126,
        PrijatDovozEDDNevyreseny = 127,
        PrijatDovoznimUrademOdeslan = 128,
        ProdlouzeniProJinouOsobu = 129,
        ProdlouzeniUpresneni = 130,
        /// <summary>
        /// Propusten equals Propusteno 5, but Propuštěn on the next line is its own code, 132. The
        /// two spellings therefore compare differently.
        /// </summary>
        Propusten = Propusteno,
        Propuštěn = 132,
        PropuštěníZbožíSOpožděnýmPodáním = 133,
        ProvedenaKontrolaPredUvolnenim = 134,
        Prázdný = 135,
        PrůběhEV = 136,
        Předběžný = 137,
        PřeskladněníDokument = 138,
        RealizaceAktivni = 139,
        Reexport = 140,
        RozhodnutiCP = 141,
        RozhodnutoODovozu = 142,
        Rozpracovana = Porizovano,
        Schvalovani = 144,
        Schváleno = 145,
        SprávaPřijme = 146,
        Stopnuto = 147,
        StorniProDohleduVystav = 148,
        /// <summary>
        /// Storno is code 149 and equals neither StornoNavrzeno 13 nor Stornovano 14.
        /// ZruseniChceDeklarant below is the alias that equals StornoNavrzeno.
        /// </summary>
        Storno = 149,
        UkonceníStorno = 150,
        Unknown = Nespecifikovano,
        UrčeníCelníhoOrgánuKVypracováníDokladu = 152,
        Utrzek = 153,
        Uvolnen = Propusteno,
        UvolnenoDoRezimu = Propusteno,
        UvolněnoSPodmínkou = 156,
        UvolněníPotvrzeno = 157,
        UvolněníPřijato = 158,
        VNavrhu = Porizovano,
        Nova = Porizovano,
        VNavrhuOdmitnut = 160,
        VRežimu = 161,
        /// <summary>
        /// VeVyrizovani equals OpravaPovolena 12. Vyrizovani below is set to VeVyrizovani, so it
        /// resolves through that chain to 12 as well, and repointing VeVyrizovani moves Vyrizovani
        /// with it.
        /// </summary>
        VeVyrizovani = OpravaPovolena,
        VolnyObeh = 163,
        VolánNaKontrolu = 164,
        VraceniUpresneni = 165,
        Vrazen = 167,
        VymerOOPZrozhodnut = 168,
        VymerPodminekNaDoplneni = 169,
        VymerPožadavekNaDoplnění = 170,
        VymerReset = 171,
        VymerRozhodnuti = 172,
        VyrizenDasSal = 173,
        Vyrizovani = VeVyrizovani,
        VyrizovaniCPceka = 175,
        VyrizovaniCPpripraveno = 176,
        VysledekKontrolOdeslan = 177,
        VysledekKontrolPotvrzen = 178,
        Vystaveno = 179,
        VystavenoSynchronniKomunikace = 180,
        VystavenoSynchronniKomunikaceStorno = 181,
        /// <summary>
        /// ZadostSpravcePrijataMuzeBytOtevrena and OpravyChceDeklarant both equal OpravaOdeslana
        /// 11, so all three names compare equal.
        /// </summary>
        ZadostSpravcePrijataMuzeBytOtevrena = OpravaOdeslana,
        Zaevidovano = 183,
        Zapsán = 184,
        ZiskaniPrisBrany = 185,
        Zpracovano = 186,
        Zpracovavany = 187,
        ZruseniChceDeklarant = StornoNavrzeno,
        ZruseniZamitnuto = StornoZamitnuto,
        /// <summary>
        /// Zruseno 190, Zrušen 191 and ZrušenKlientem 192 are three distinct codes, despite the
        /// similar names.
        /// </summary>
        Zruseno = 190,
        Zrušen = 191,
        ZrušenKlientem = 192,
        ZrušenSerióznímIf = 193,
        ZákazUvolněníZboží = 194,
        ŽádostOPotvrzení = 195,
        ŽádostOStornování = 196,
        ŽádáNáležitosti = 198,
        ŽádáOpravu = 199,
        /// <summary>
        /// These diacritic spellings are aliases of the base members. Parsing either spelling by
        /// name gives the same value, for example Pořizováno and Porizovano both give 1.
        /// </summary>
        Odesláno = Odeslano,
        Pořizováno = Porizovano,
        Propustěno = Propusteno,
        Registrováno = Registrovano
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
        Ukonceno = 6,

        // Names the callers use; a name that means an existing value repeats it.
        Aktivni = 7,
        /// <summary>
        /// Empty is code 8, not 0. An unset VMCSStav holds Nespecifikovano, not Empty.
        /// </summary>
        Empty = 8,
        Init = 9,
        NavraceBezZaznamu = 10,
        Novy = 11,
        POPřijato = 12,
        Podana = 13,
        Povoleno = 14,
        PreruseniStavu = 15,
        PrerusenoStavem = 16,
        Pripraveno = 17,
        ProhlášeníOPodmínce = 18,
        Schváleno = 19,
        /// <summary>
        /// Ukonceni is code 20, separate from Ukonceno 6 and from UkonceniZahajeno 21.
        /// </summary>
        Ukonceni = 20,
        UkonceniZahajeno = 21,
        UvolněnoSPodmínkou = 22,
        Zahajeno = 23
    }  // VMCSStav
}

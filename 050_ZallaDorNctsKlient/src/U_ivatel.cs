using System;    

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Fields are serialized by name and type, so renaming or retyping one changes the serialized
    /// form.
    /// </summary>
    [Serializable]
    public class Uživatel
    {
        /// <summary>
        /// -1 is the default before an identifier is assigned.
        /// </summary>
        public int Id = -1;
        public string Login;
        public string Heslo;
        public string Jméno;
        public string Pracoviště;
        public string Code;
        public Oprávnění Oprávnění;
        public string Guid;
        public bool Aktivní = true;
        public string PodpisovýCertifikát;
        public UživatelskéNastavení Nastavení;
        public string Klic2FA;
        public DateTime? Datum2FA;
    }
    
    /// <summary>
    /// Vše is 0, so it is the default value of an uninitialised field. The byte underlying type
    /// allows values only up to 255.
    /// </summary>
    public enum FiltrStav : byte
    {
        Vše = 0,
        Ukončené,
        Neukončené,

        // Names the callers use; a name that means an existing value repeats it.
        Nepodavat = 3,
        Podavat = 4,
        Aktivní = Neukončené,
        Archivní = Ukončené,
        Dokončené = Ukončené,
        KOMPLETNÍ = Ukončené,
        Neaktivní = Ukončené,
        Nedokončené = Neukončené,
        Nezpracovaný = Neukončené,
        ROZPRACOVANÉ = Neukončené,
        Zpracovaný = Ukončené
    }
    public enum FiltrRežim : byte
    {
        Vše = 0,
        NárodníTranzit,
        SpolečnýTranzit,
        Národní = NárodníTranzit,
        Mezinárodní = SpolečnýTranzit
    }
    public enum FiltrVlastník : byte
    {
        Vše = 0,
        Pracoviště,
        Vlastní,
        Nefiltrovat,

        // Names the callers use; a name that means an existing value repeats it.
        Observer = 4,
        BezFiltrování = Nefiltrovat,
        Jakýkoliv = Vše,
        Libovolný = Vše,
        Mé = Vlastní,
        Mého_Pracoviště = Pracoviště,
        NeomezovatNaVlastnostUživatele = Nefiltrovat,
        Nic = Nefiltrovat,
        Oddělení = Pracoviště,
        OmezovatNaMojeDoklady = Vlastní,
        OmezovatNaMojePracoviště = Pracoviště,
        PRACOVIŠTĚ = Pracoviště,
        SOUKROMÉ = Vlastní,
        Uživatel = Vlastní,
        VŠECHNY = Vše,
        Žádný = Nefiltrovat
    }
    
    /// <summary>
    /// Each value must be a distinct power of two so that flags combine with bitwise OR. The values
    /// 1024, 2048 and 4096 are not assigned here.
    /// </summary>
    [Flags]
    public enum Oprávnění : long
    {
        Login = 1,
        
        TvorbaTcpV = 2,
        TvorbaTcpP = 4,
        OdesláníTcpV = 8,
        OdesláníTcpP = 16,
        OdesláníCizíhoTcp = 32,
        ProhlíženíTcpVRámciPracoviště = 64,
        PřevzetíVlastnictvíTcpVRámciPracoviště = 128,
        ProhlíženíTcpVRámciCeléFirmy = 256,
        PřevzetíVlastnictvíTcpVRámciCeléFirmy = 512,
        
        TvorbaVyvoz = 8192,
        TvorbaVyvozVystup = 16384,
        OdesláníVyvoz = 32768,
        OdesláníVyvozVystup = 65536,
        OdesláníCizíhoVyvoz= 131072,
        ProhlíženíVyvozVRámciPracoviště = 262144,
        PřevzetíVlastnictvíVyvozVRámciPracoviště=524288,
        ProhlíženíVyvozVRámciCeléFirmy=1048576,
        PřevzetíVlastnictvíVyvozVRámciCeléFirmy=2097152,
        
        TvorbaDovoz=4194304,
        OdesláníDovoz=8388608,
        OdesláníCizíhoDovoz=16777216,
        ProhlíženíDovozVRámciPracoviště=33554432,
        PřevzetíVlastnictvíDovozVRámciPracoviště=67108864,
        ProhlíženíDovozVRámciCeléFirmy=134217728,
        PřevzetíVlastnictvíDovozVRámciCeléFirmy=268435456,
        
        /// <summary>
        /// 2147483648 is 2^31, one more than int.MaxValue, so the long underlying type is required.
        /// Every flag from here upward needs it.
        /// </summary>
        Admin = 2147483648,
        /// <summary>
        /// This is 2^30. It is declared after Admin but sits below it in bit order.
        /// </summary>
        Expeditors = 1073741824,
        
        
        TvorbaZárukaDotaz=4294967296,
        TvorbaZárukaRegistraceKodu=8589934592,
        OdeslaniZárukaDotaz=17179869184,
        OdeslaniZárukaRegistraceKodu=34359738368,
        ProhlíženíZárukVRámciPracoviště=68719476736,
        PřevzetíVlastnictvíZárukyVRámciPracoviště=137438953472,
        ProhlíženíZárukVRámciCeléFirmy=274877906944,
        PřevzetíVlastnictvíZárukyVRámciCeléFirmy=549755813888,
        
        TvorbaIntrastat=1099511627776,
        OdesláníIntrastat=2199023255552,
        OdesláníCizíhoIntrastat=4398046511104,
        ProhlíženíIntrastatVRámciPracoviště=8796093022208,
        PřevzetíVlastnictvíIntrastatVRámciPracoviště=17592186044416,
        ProhlíženíIntrastatVRámciCeléFirmy=35184372088832,
        PřevzetíVlastnictvíIntrastatVRámciCeléFirmy=70368744177664,

        // Names the callers use; a name that means an existing value repeats it.
        AdministrátorPracoviště = 536870912,
        CMR = Manifest,
        Celnik = 140737488355328,
        DovozSVP = Manifest,
        Externí = 281474976710656,
        FVS = Manifest,
        Fakturace = Manifest,
        Manifest = 562949953421312,
        NEEDICNIK = 1125899906842624,
        Nakladatel = 2251799813685248,
        OperaceSRozpocty = 4503599627370496,
        PodacíListDovoz = Manifest,
        PouzeKlient = 9007199254740992,
        PovoleneStornovaniDLaPredavaciPostou = PrávoUVDronline,
        PovoleneStornovaniPredavaciPostyPokudZBozNebylNepriceteno = PrávoUVDronline,
        PovoleneStornovaniZadanychOdJinehoPracovika = PrávoUVDronline,
        PovoleneZpetneNastaveniPredavaciPosty = PrávoUVDronline,
        PovolenoNacteniNegativuVProtokoluZnh = PrávoUVDronline,
        PrávoBěhUserService = PrávoUVDronline,
        PrávoDistribuční = PrávoUVDronline,
        PrávoNastaveníUpomenutí = PrávoUVDronline,
        PrávoRychléúkonyVpátekvečer = PrávoUVDronline,
        PrávoUProvozovnáNaBalíkovéPřepravě = PrávoUVDronline,
        PrávoUProvozovnáNaSDPZásilky = PrávoUVDronline,
        PrávoUVDronline = 18014398509481984,
        PrávoUpravovatTransitPřijatý = PrávoUVDronline,
        QrKody = Manifest,
        UctySpedic = 36028797018963968,
        UŽIVATELÉ_MŮŽE_PROHLÍŽET = 72057594037927936,
        VystupZNH = Manifest,
        VystupZVv = Manifest,
        VystupZVz = Manifest,
        ZakazatKopii = 144115188075855872,
        ADMIN = Admin,
        ADMIN_PREVODTCP = PřevzetíVlastnictvíTcpVRámciCeléFirmy,
        AdminNcts = Admin,
        AdministraceŽC = Admin,
        Administrátor = Admin,
        BackEnd = Login,
        Centrální = Admin,
        DatabázeAdministrace = Admin,
        DatabázeProtokolyŽC = Admin,
        DokladyNadrizeneho = ProhlíženíZárukVRámciCeléFirmy,
        DokladyPodrizenych = ProhlíženíZárukVRámciPracoviště,
        DovozCP = TvorbaDovoz,
        Dovoz_odeslatdovoz = OdesláníDovoz,
        EUR1_ZobrazitDokladyKolegu = ProhlíženíVyvozVRámciPracoviště,
        EUR1_ZobrazitVsechnyDoklady = ProhlíženíVyvozVRámciCeléFirmy,
        EXPEDITOR = Expeditors,
        EditAtWorkplace = PřevzetíVlastnictvíDovozVRámciPracoviště,
        EditáceZpráv_CeléPodnikání = PřevzetíVlastnictvíVyvozVRámciCeléFirmy,
        EditáceZpráv_SvéPracoviště = PřevzetíVlastnictvíVyvozVRámciPracoviště,
        Expedice = Expeditors,
        Expedientka = Expeditors,
        Full = Admin,
        HromadneMazaniDokladu = Admin,
        Intrastat = TvorbaIntrastat,
        JeAdmin = Admin,
        LzeMěnitBezOhledu = PřevzetíVlastnictvíTcpVRámciCeléFirmy,
        LzeMěnitPracovištní = PřevzetíVlastnictvíTcpVRámciPracoviště,
        Nic = 0,
        None = 0,
        NovéDoklady = TvorbaVyvoz,
        ObnovaSmazanych = Admin,
        ObnovaTuzemska = Admin,
        OdeslaniDotazuNaZaruky = OdeslaniZárukaDotaz,
        OdesláníTranzitu = OdesláníTcpV,
        OdeslánííNávrhuTranzituVeStavuNávrh = OdesláníTcpV,
        OdesíláníZpráv_CeléPodnikání = OdesláníCizíhoVyvoz,
        ProhlizetDokladyVeSvemPracovisti = ProhlíženíVyvozVRámciPracoviště,
        ProhlizetVsechnyDoklady = ProhlíženíVyvozVRámciCeléFirmy,
        ProhlíženíDokladůVRámciCelé_Firmy = ProhlíženíTcpVRámciCeléFirmy,
        ProhlíženíTranzitůFirmy = ProhlíženíTcpVRámciCeléFirmy,
        PřevzetíVývoz = PřevzetíVlastnictvíVyvozVRámciPracoviště,
        RozhraníM1 = PřevzetíVlastnictvíDovozVRámciPracoviště,
        SPK_odesílání_informací_o_vykládce = OdesláníTcpP,
        SPK_odesílání_informací_o_výstupu = OdesláníVyvozVystup,
        SPK_správa_SPK = OdesláníCizíhoTcp,
        SPK_stornování = OdesláníTcpV,
        SPK_stornování_V = OdesláníVyvoz,
        SPK_stornování_V_cis = PřevzetíVlastnictvíVyvozVRámciPracoviště,
        SPK_stornování_cis = PřevzetíVlastnictvíTcpVRámciPracoviště,
        SPRAVCE = Admin,
        SUPERADMIN = Admin,
        Save = TvorbaDovoz,
        Send = OdesláníDovoz,
        SmazáníDat = Admin,
        SmazáníTranzituVeStavuNávrh = TvorbaTcpV,
        SprávaCizíchDokladů = PřevzetíVlastnictvíTcpVRámciCeléFirmy,
        SprávaCizíchDovozů = PřevzetíVlastnictvíDovozVRámciCeléFirmy,
        SprávaCizíchManifestů = PřevzetíVlastnictvíVyvozVRámciCeléFirmy,
        SprávaPracoviště = PřevzetíVlastnictvíTcpVRámciPracoviště,
        SprávaPracovištěDovoz = PřevzetíVlastnictvíDovozVRámciPracoviště,
        SprávaPracovištěManifest = PřevzetíVlastnictvíVyvozVRámciPracoviště,
        Správce = Admin,
        TRANZIT_ODESIL_SCHV_PRIJM = OdesláníTcpP,
        TRANZIT_ODESIL_SCHV_PRIJM_PRACOVISTE = PřevzetíVlastnictvíTcpVRámciPracoviště,
        TRANZIT_ODESIL_SCHV_PRIJM_SPOLUPRACOVNIK = OdesláníCizíhoTcp,
        TRANZIT_PROHLIZENI = ProhlíženíTcpVRámciPracoviště,
        TcpVydane_ZobrazitDokladyKolegu = ProhlíženíTcpVRámciPracoviště,
        TcpVydane_ZobrazitVsechnyDoklady = ProhlíženíTcpVRámciCeléFirmy,
        TranzityFirmy = ProhlíženíTcpVRámciCeléFirmy,
        TranzityPracoviště = ProhlíženíTcpVRámciPracoviště,
        Tvorba = TvorbaDovoz,
        UkazatVse = ProhlíženíTcpVRámciCeléFirmy,
        UkazatVseNaPracovisti = ProhlíženíTcpVRámciPracoviště,
        VIV_správa_VIV = OdesláníCizíhoVyvoz,
        VYVOZ_PROHLAVENI = ProhlíženíVyvozVRámciPracoviště,
        VidíVšechnyDoklady = ProhlíženíTcpVRámciCeléFirmy,
        VidíVšechnyDokladyOddělení = ProhlíženíTcpVRámciPracoviště,
        Vystup = TvorbaVyvozVystup,
        VytvářeníTranzitu = TvorbaTcpV,
        VytvářetDoklady20or720 = TvorbaVyvoz,
        XDeleteTU = Admin,
        ZAJISTENI_PROHLIZENI = ProhlíženíZárukVRámciPracoviště,
        ZadaniDotazuNaZaruky = TvorbaZárukaDotaz,
        ZaloženíTranzitu = TvorbaTcpV,
        Zaruky_Zrk_ZobrazitDokladyKolegu = ProhlíženíZárukVRámciPracoviště,
        Zaruky_Zrk_ZobrazitVsechnyDoklady = ProhlíženíZárukVRámciCeléFirmy,
        ÚpravaTranzituVeStavuNávrhIChybný_NelzeOdeslat = TvorbaTcpV,
        ÚpravaTranzituVeStavuNávrhIChybný_NožeOdeslat = OdesláníTcpV,
        ZobrazitVšechnyZáznamy = ProhlíženíDovozVRámciCeléFirmy,
        ZobrazitZáznamyNapříčObchodníky = ProhlíženíDovozVRámciPracoviště,
        // TypOprávnění (přijaté tranzity v2, výkon uživatelů)
        Tranzit_Exportovat = 288230376151711744,
        EB_Generovat = 576460752303423488,
        Tranzit_Založení = TvorbaTcpP,
        Tranzit_Odesílání = OdesláníTcpP,
        Tranzit_Editace_Pracoviště = PřevzetíVlastnictvíTcpVRámciPracoviště,
        Tranzit_Editace_Firma = PřevzetíVlastnictvíTcpVRámciCeléFirmy,
        TcpVydany_Založení = TvorbaTcpV,
        TcpPrijate_Exportovat_Dovoz = TvorbaDovoz,
        VIDIM_CELOU_FIRMU_DOKLADY_VYDANE_TRANZITNI = ProhlíženíTcpVRámciCeléFirmy,
        VIDIM_CELOU_FIRMU_DOKLADY_PRIJATE_TRANZITNI = ProhlíženíTcpVRámciCeléFirmy,
        VIDIM_CELOU_FIRMU_DOKLADY_DOVOZNI_V2 = ProhlíženíDovozVRámciCeléFirmy,
        // OprávněníUživatele a OpravneniUzivatele (moduly CMR, dovoz SVP/ESD, výstup EXS, vývoz/výstup, vkládání dokladů)
        ZakládaVývoz = TvorbaVyvoz,
        Vývoz = TvorbaVyvozVystup,
        VyvozNarizeny = TvorbaVyvozVystup,
        VyvozOdeslat = OdesláníVyvozVystup,
        VyvozPracNadrizeny = PřevzetíVlastnictvíVyvozVRámciPracoviště,
        Kvalifikovany = PřevzetíVlastnictvíVyvozVRámciPracoviště,
        VyvozNadrizeny = PřevzetíVlastnictvíVyvozVRámciCeléFirmy,
        DovozSVP_Založení = TvorbaDovoz,
        DovozSVP_Odeslání = OdesláníDovoz,
        Operace_Editace = PřevzetíVlastnictvíDovozVRámciPracoviště,
        Operace_EdiaceCizí = PřevzetíVlastnictvíDovozVRámciCeléFirmy,
        Operace_AdministrátorskýMód = Admin,
        SpravceAplikace = Admin,
        Spravce = Admin,
        Zupc = TvorbaDovoz,
        PrecistaniVsech = ProhlíženíDovozVRámciPracoviště,
        Veduci = ProhlíženíDovozVRámciCeléFirmy,
        KlientVysilaniMuze = TvorbaVyvoz,
        KlientTranzitMuze = TvorbaDovoz,
        KlientETDOMuze = TvorbaTcpV,
        KlientETDUMuze = TvorbaTcpP,
        KlientManifestMuze = Manifest,
        ManagmentNcts = ProhlíženíVyvozVRámciCeléFirmy,
        ManagmentNctsVšeVeFiremSStejnýmKódemPracoviště = ProhlíženíVyvozVRámciPracoviště,
        // Uživatel.OprávněníUživatele (modul vývoz/výstup, vkládání a úpravy dokladů na serveru)
        Editace = TvorbaVyvozVystup,
        TvorbaVýstupu = TvorbaVyvozVystup,
        Odeslání = OdesláníVyvozVystup,
        ProhlíženíVňutřPracoviště = ProhlíženíVyvozVRámciPracoviště,
        ProhlíženíCeléFirmy = ProhlíženíVyvozVRámciCeléFirmy,
        PřebíráníTCPStejnéhoPracoviště = PřevzetíVlastnictvíVyvozVRámciPracoviště,
        PřebíráníCizíchTCP = PřevzetíVlastnictvíVyvozVRámciCeléFirmy,
        PřebíratVlastnictvíDokladuStejnéhoPracoviště = PřevzetíVlastnictvíDovozVRámciPracoviště,
        PřebíratVlastnictvíCizíhoDokladu = PřevzetíVlastnictvíDovozVRámciCeléFirmy,
        TvorbaZárukovýchDotazů = TvorbaZárukaDotaz,
        PříjemZárukUMrn = TvorbaZárukaRegistraceKodu,
        TvorbaEUR1 = TvorbaVyvoz,
        TvorbaTCPVydaných = TvorbaTcpV,
        TvorbaTCPPřijatých = TvorbaTcpP
    }
}

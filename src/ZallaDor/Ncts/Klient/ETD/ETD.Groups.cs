/*
 * Plain data holders for one record and its nested groups, plus the ETDStav enumeration of states.
 * Every class exposes public fields and has no logic. Where a class has a parameterized
 * constructor, it only copies each argument into the field of the same position; the parameterless
 * one leaves every field at its default. G sits at the top of a tree: its ArrayList fields start
 * empty and collect child entries, and GPA keeps its own QGPAP list the same way. Number-like
 * fields use CeleCislo and DesetinneCislo from ZallaDor.Common rather than built-in numeric types.
 */
using ZallaDor.Common;
using System;
using System.Collections;

namespace ZallaDor.Ncts.Klient.ETD
{
    /// <summary>
    /// Three plain string fields with no checks, so null, empty or over-long values are stored
    /// exactly as the caller passes them.
    /// </summary>
    public class DOR
    {
        public string DOR01;
        public string DOR02;
        public string DOR_NAZEV;
        /// <summary>
        /// Leaves DOR01, DOR02 and DOR_NAZEV null, so callers that read them must either set them
        /// first or handle null.
        /// </summary>
        public DOR()
        { }
        public DOR(string dor01, string dor02, string dor_nazev)
        {
            DOR01 = dor01;
            DOR02 = dor02;
            DOR_NAZEV = dor_nazev;
        }
    }
    public class CO
    {
        public string CO01;
        public CO()
        { }
        public CO(string co01)
        {
            CO01 = co01;
        }
    }
    public class SIID
    {
        public string SIID01;
        public SIID()
        { }
        public SIID(string siid01)
        {
            SIID01 = siid01;
        }
    }
    /// <summary>
    /// Has no constructor of its own, so every scalar field starts null (or the default of
    /// CeleCislo and DesetinneCislo) and is filled by direct assignment.
    /// </summary>
    public class G
    {
        public string GTCR01;
        public string GTCR02;
        public string GTCR03;
        public string GTCR04;
        public string GTCR05;
        public string GTCR07;
        public string GTCE01;
        public string GTCE02;
        public string GTCE03;
        public string GTCE04;
        public string GTCE05;
        public string GTCE07;
        public CeleCislo G01;
        public string G02;
        public string G03;
        public string G04;
        public DesetinneCislo G06;
        public string G11;
        /// <summary>
        /// Kód užití celního režimu
        /// </summary>
        public string G24;
        /// <summary>
        /// Vybrané změněné nebo navázané úkony v celním schválení nebo celním prohlášení
        /// </summary>
        public string G44;
        /// <summary>
        /// Skladové ID místa určení (CONTROL RESULT LOCATION, DESTINATION LOCATION)
        /// </summary>
        public string G50;
        /// <summary>
        /// ID ověřovacího termínálu (DEPARTURE-ARRIVAL TERMINAL)
        /// </summary>
        public string G51;
        public DesetinneCislo G52;
        public string G53;
        public string G54;

        /// <summary>
        /// Each list is created when the G object is created, so every G has its own empty lists.
        /// Callers can call Add at once without a null check. ArrayList is untyped, so anything
        /// read back has to be cast, and nothing here stops mixed element types.
        /// </summary>
        public ArrayList GC = new ArrayList();
        public ArrayList GPA = new ArrayList();
        public ArrayList GPD = new ArrayList();
        public ArrayList GSM = new ArrayList();
        public ArrayList GP = new ArrayList();
        public ArrayList GDOR = new ArrayList();
    }
    public class GC
    {
        public string GC01;
        public GC()
        { }
        public GC(string gc01)
        {
            GC01 = gc01;
        }
    }
    /// <summary>
    /// Unlike the other group classes, GPA has no parameterized constructor, so its fields are set
    /// one by one after construction.
    /// </summary>
    public class GPA
    {
        public string GPA01;
        public string GPA02;
        public string GPA04;
        public DesetinneCislo QGPA01;
        public string QGPA03;
        public CeleCislo QGPA04;
        public DesetinneCislo QGPA05;
        public CeleCislo QGPA06;
        public string QGPA07;
        public DesetinneCislo QGPA11;

        /// <summary>
        /// Starts empty for each GPA, which makes the list nested one level below G's lists;
        /// nothing limits how many entries it holds.
        /// </summary>
        public ArrayList QGPAP = new ArrayList();
    }
    /// <summary>
    /// The constructor copies its three arguments in order into QGPAP01, QGPAP02 and QGPAP03, so
    /// callers must keep the two CeleCislo arguments in that order.
    /// </summary>
    public class QGPAP
    {
        public string QGPAP01;
        public CeleCislo QGPAP02;
        public CeleCislo QGPAP03;
        public QGPAP()
        { }
        public QGPAP(string qgpap01, CeleCislo qgpap02, CeleCislo qgpap03)
        {
            QGPAP01 = qgpap01;
            QGPAP02 = qgpap02;
            QGPAP03 = qgpap03;
        }
    }
    public class GPD
    {
        public string GPD01;
        public string GPD02;
        public GPD()
        { }
        public GPD(string gpd01, string gpd02)
        {
            GPD01 = gpd01;
            GPD02 = gpd02;
        }
    }
    public class GSM
    {
        public string GSM03;
        public string GSM01;
        public GSM()
        { }
        /// <summary>
        /// Parameter order is GSM03 first, then GSM01, which follows the field order rather than
        /// the numeric suffixes; swapping the arguments silently swaps the stored values.
        /// </summary>
        public GSM(string gsm03, string gsm01)
        {
            GSM03 = gsm03;
            GSM01 = gsm01;
        }
    }
    public class GP
    {
        public string GP01;
        public string GP03;
        public CeleCislo GP04;
        public GP()
        { }
        public GP(string gp01, string gp03, CeleCislo gp04)
        {
            GP01 = gp01;
            GP03 = gp03;
            GP04 = gp04;
        }
    }
    public class GDOR
    {
        public string GDOR01;
        public string GDOR02;
        public string GDOR_NAZEV;
        public GDOR()
        { }
        public GDOR(string gdor01, string gdor02, string gdor_nazev)
        {
            GDOR01 = gdor01;
            GDOR02 = gdor02;
            GDOR_NAZEV = gdor_nazev;
        }
    }
    public class GUF
    {
        public string GUF01;
        public string GUF02VS;
        public string GUF01Z;
        public string GUF03;
        public DesetinneCislo GUF05;
        public GUF()
        { }
        /// <summary>
        /// The five arguments map one to one onto the fields in declaration order, including GUF01Z
        /// after GUF02VS, so a caller must pass them in exactly this sequence.
        /// </summary>
        public GUF(string guf01, string guf02vs, string guf01z, string guf03, DesetinneCislo guf05)
        {
            GUF01 = guf01;
            GUF02VS = guf02vs;
            GUF01Z = guf01z;
            GUF03 = guf03;
            GUF05 = guf05;
        }
    }
    public class ROZD
    {
        public string ROZD01;
        public CeleCislo ROZD02;
        public string ROZD03;
        public string ROZD04;
        public string ROZD05;
        public string ROZD06;
        public ROZD()
        { }
        /// <summary>
        /// Only ROZD02 is a CeleCislo; the other five arguments are strings, and each is assigned
        /// to the field with the matching suffix.
        /// </summary>
        public ROZD(string rozd01, CeleCislo rozd02, string rozd03, string rozd04, string rozd05, string rozd06)
        {
            ROZD01 = rozd01;
            ROZD02 = rozd02;
            ROZD03 = rozd03;
            ROZD04 = rozd04;
            ROZD05 = rozd05;
            ROZD06 = rozd06;
        }
    }
    /// <summary>
    /// Values fall into two numbered blocks, O_ from 1 to 12 and U_ from 51 to 58, with 0 meaning
    /// unspecified. The gap from 13 to 50 is never assigned.
    /// </summary>
    public enum ETDStav
    {
        [System.ComponentModel.Description("Stav nespecifikován")]
        Nespecifikovano = 0,
        [System.ComponentModel.Description("Pořizováno")]
        O_Porizovano = 1,
        [System.ComponentModel.Description("Odesláno")]
        O_Odeslano = 2,
        [System.ComponentModel.Description("Přijato")]
        O_Prijato = 3,
        [System.ComponentModel.Description("Kontrolováno")]
        O_Kontrolovano = 4,
        [System.ComponentModel.Description("Propuštěno")]
        O_Propusteno = 5,
        [System.ComponentModel.Description("Nepropuštěno")]
        O_Nepropusteno = 6,
        [System.ComponentModel.Description("Odesláno Nesrovnalosti")]
        O_OdeslanoNesrovnalosti = 7,
        [System.ComponentModel.Description("Potvrzení Nesrovnalosti")]
        O_PotvrzeniNesrovnalosti = 8,
        [System.ComponentModel.Description("Navrženo storno")]
        O_OdeslanoStorno = 9,
        [System.ComponentModel.Description("Storno přijato")]
        O_PotvrzeniStorno = 10,
        [System.ComponentModel.Description("Stornováno")]
        O_Stornovano = 11,
        [System.ComponentModel.Description("Storno zmítnuto")]
        O_StornoZmitnuto = 12,
        /// <summary>
        /// The U_ block repeats several description texts of the O_ block, such as "Pořizováno" on
        /// both 1 and 51, so a description alone does not identify the member.
        /// </summary>
        [System.ComponentModel.Description("Pořizováno")]
        U_Porizovano = 51,
        [System.ComponentModel.Description("Odesláno")]
        U_Odeslano = 52,
        [System.ComponentModel.Description("Přijato")]
        U_Prijato = 53,
        [System.ComponentModel.Description("Kontrolováno")]
        U_Kontrolovano = 54,
        [System.ComponentModel.Description("Povoleno vyložení")]
        U_PovolenoVylozeni = 55,
        [System.ComponentModel.Description("Vyloženo")]
        U_Vylozeno = 56,
        [System.ComponentModel.Description("Ukončeno")]
        U_Ukonceno = 57,
        [System.ComponentModel.Description("Řešení nesrovnalostí")]
        U_ReseniNesrovnalosti = 58,

        // Names the callers use; a name that means an existing value repeats it.
        Accepted = 59,
        /// <summary>
        /// From here on, numbers are mostly sequential from 59. Each line that aliases an earlier
        /// member takes the slot of a skipped number: 67, 85, 91, 105, 108, 112 and 126 are never
        /// used. None of these members has a Description attribute.
        /// </summary>
        Aktivni = 60,
        AktivniCzam = 61,
        ArrivalAccepted = 62,
        AwaitingCancel = 63,
        CancelAccepted = 64,
        CekaNaZruseniCU = 65,
        ChybaOdvozu = 66,
        /// <summary>
        /// Equal to O_Porizovano (1), as are NotSend and Rozpracovano. With several names on one
        /// value, Enum.ToString and Enum.GetName may return any of them.
        /// </summary>
        CistaNova = O_Porizovano,
        Dočasně_přijat_k_přesunu = 68,
        EPRO_KontrolaTrans = 69,
        EPRO_NotReleased = 70,
        EPRO_Released = 71,
        EPRO_WaitingForDecision = 72,
        ETD_Jiz_Odeslano_prichod = 73,
        Error = 74,
        HlášeníZněnáVýstupu = 75,
        Kompletní = 76,
        KontrolaPracovníkemCelnice = 77,
        MáNesrovnalost = 78,
        MáNesrovnalostUrčení = 79,
        NalezenyNejakyNesrovnalostiNaDestinaciCU = 80,
        NalezenyNejakyNesrovnalostiNaOdesilajicimCU = 81,
        Nedefinován = 82,
        NepropusteneOdesilatelem = 83,
        Nezpracován = 84,
        NotSend = O_Porizovano,
        NotSendStorno = 86,
        /// <summary>
        /// Odeslano (87) and Odesláno (89) are separate values, and neither equals O_Odeslano (2),
        /// so a comparison against one does not match the others.
        /// </summary>
        Odeslano = 87,
        OdeslanyNezpracovany = 88,
        Odesláno = 89,
        OpravEPřijata = 90,
        /// <summary>
        /// Equal to U_Porizovano (51), as are Rozepsán, T2e_CistaNova and Založen; each compares
        /// equal to the other three.
        /// </summary>
        OpraveniPodáno = U_Porizovano,
        OprávněnýETDOdesláno = 92,
        Posted = 93,
        Potvrzeno = 94,
        PotvrzeníPřevzetí = 95,
        Pozastaveno = 96,
        /// <summary>
        /// Pořizováno has its own value, 97, and is not equal to O_Porizovano or U_Porizovano, even
        /// though those carry the same description text.
        /// </summary>
        Pořizováno = 97,
        PrijataNaDestinaci = 98,
        ProběhlaKontrola = 99,
        Propusten = 100,
        Přesun_přijat = 101,
        Přijatý = 102,
        Rejected = 103,
        ResetVýstupu = 104,
        Rozepsán = U_Porizovano,
        Rozhodnuto_Propuštěno = 106,
        Rozhodnuto_Přijato = 107,
        Rozpracovano = O_Porizovano,
        Rozpracovany = 109,
        SeKontroluCilem = 110,
        SeKontroluOdesilatelem = 111,
        T2e_CistaNova = U_Porizovano,
        UkonceniRezimu = 113,
        Unknown = 114,
        UpravaPřijataVPodmínkáchProtokolu = 115,
        UpravenýETDOdeslán = 116,
        UvolnenyNaSilnici = 117,
        UvolněnoKVývozu = 118,
        Verified = 119,
        Vychozí = 120,
        VykladkaPovolena = 121,
        Vyložen = 122,
        WaitingForCancelDecision = 123,
        Zadna_akce = 124,
        Zadny = 125,
        Založen = U_Porizovano,
        Zruseno = 127,
        ČekáNaPotvrzeníOdCÚUrčení = 128,
        /// <summary>
        /// The highest value is 129; any new member given a number must avoid both the used range
        /// and the skipped slots to stay distinct.
        /// </summary>
        ČekáNaUkončení = 129
    }
}

using System;


namespace ZallaDor.Ncts.Klient
{
    #region Filtr

    /// <summary>
    /// Serializable types are stored by field name, so renaming, retyping or removing any field
    /// here breaks data serialized by the other side; add new fields rather than changing existing
    /// ones.
    /// </summary>
    [Serializable]
    public class Filtr
    {
        /// <summary>
        /// Vlastník dokladu (odesílatel/příjemce/garant)
        /// </summary>
        public FiltrVlastník Vlastník;

        /// <summary>
        /// Filtrace dle stavu dokladu.
        /// </summary>
        public FiltrStav Stav;

        /// <summary>
        /// Režim doklad
        /// </summary>
        public FiltrRežim Režim;

        /// <summary>
        /// EORI odesílatele
        /// </summary>
        public string Odesilatel;

        /// <summary>
        /// EORI příjemce
        /// </summary>
        public string Příjemce;

        /// <summary>
        /// EORI dopravce/Země dopravce
        /// </summary>
        public string Tin;

        /// <summary>
        /// This stands beside Tin and has its own field, so a carrier value and this one can be set
        /// independently in one filter.
        /// </summary>
        public string TinPrijemce;

        /// <summary>
        /// MRN hlavního referenčního čísla
        /// </summary>
        public string Mrn;

        /// <summary>
        /// Poznámka uživatele
        /// </summary>
        public string Poznámka;
        /// <summary>
        /// Zde je možné vložit datum a čas rozdělené závorkou ">" a to ve formátu CCYYMMDDhhmmss
        /// CCYYMMDD je datum a hhmmss je čas, UTC+0. Zadávané datum NESMÍ být v budoucnosti. 
        /// </summary>
        public string VytvořeníMladšíNež;
        /// <summary>
        /// Zde je možné vložit datum a čas rozdělené závorkou "<" a to ve formátu CCYYMMDDhhmmss
        /// CCYYMMDD je datum a hhmmss je čas, UTC+0. Zadávané datum NESMÍ být v budoucnosti. 
        /// </summary>
        public string VytvořeníStaršíNež;
        /// <summary>
        /// Zde je možné vložit datum a čas rozdělené závorkou ">" a to ve formátu CCYYMMDDhhmmss
        /// CCYYMMDD je datum a hhmmss je čas, UTC+0. Zadávané datum NESMÍ být v budoucnosti. 
        /// </summary>
        public string ÚpravaMladšíNež;
        /// <summary>
        /// Zde je možné vložit datum a čas rozdělené závorkou "<" a to ve formátu CCYYMMDDhhmmss
        /// CCYYMMDD je datum a hhmmss je čas, UTC+0. Zadávané datum NESMÍ být v budoucnosti. 
        /// </summary>
        public string ÚpravaStaršíNež;
        /// <summary>
        /// This and the next field have no stated format. Only the documented date fields above
        /// promise the CCYYMMDDhhmmss UTC+0 form with a "&gt;" or "&lt;" marker.
        /// </summary>
        public string ZNHVytvořeníMladšíNež;
        public string ZNHÚpravaMladšíNež;
        /// <summary>
        /// Dodací podmínky - uvedení pouze poslední 3 pozice (všechny podmínky)
        /// </summary>
        public string DodaciPodminka;
        /// <summary>
        /// Režim kontroly (hodnoty 1 až 3)
        /// </summary>
        public string RezimG23;
        /// <summary>
        /// Předchozí režim (hodnoty 1 až 5)
        /// </summary>
        public string PredchoziRezim;
        /// <summary>
        /// TaricKod is documented as usable only together with this goods code, so set this
        /// whenever TaricKod is set.
        /// </summary>
        public string ZbozovyKod;
        /// <summary>
        /// Tarifní kód zboží (jen se spojením na ZboziKod)
        /// </summary>
        public string TaricKod;
        /// <summary>
        /// Číslo zásilky, nebo hodnota "PaP" (PaP pro zpráva C007, C009, U001)
        /// </summary>
        public string CisloZasilky;
        /// <summary>
        /// Číslo zprávy nebo interní identifikátor
        /// </summary>
        public string Id;
        /// <summary>
        /// EORI dodatečného příjemce [NŘII]
        /// </summary>
        public string H03B;
        /// <summary>
        /// Filtrování více stavů dle ASCII kódu Enter(0x000a)
        /// </summary>
        public string MnozinaStavu;
        /// <summary>
        /// REGNUM dopravního prostředku při odeslání [NŘII]
        /// </summary>
        public string ZJP02;
        /// <summary>
        /// EORI garanta [NŘII]
        /// </summary>
        public string AISD04;
        /// <summary>
        /// Ident. čísla kontejneru/PODA L01 (1 znak)
        /// </summary>
        public string CisloKontejneru;
        /// <summary>
        /// SPZ dopravního prostředku na cestě [NŘII]
        /// </summary>
        public string SPZ;

        /// <summary>
        /// Zobrazit smazané doklady
        /// </summary>
        public bool ShowDelted;
        /// <summary>
        /// Uvádí se dokumenty mající vazbu na dopravu (Atribut: D - Dokument) v tvaru: Atribut:Dokument
        /// </summary>
        public string TransportDocument;
        /// <summary>
        /// Uvádí se dokumenty z předešlé etapy (Atribut: A - Dokument; Atribut: J - Dokument.Doplnění) v tvaru: Atribut:Dokument:Doplnění
        /// </summary>
        public string PreviousDocument;
        /// <summary>
        /// Uvádí se přípojné dokumenty (Atribut: B - Jiný dokument/není povinný; Atribut: C- Dokument pro odlišnou název dat; Atribut: F - Písemný doprovodný doklad/povinný; Atribut: K - Povolení/certifikát pro haváriu cestu; Atribut: L - Doprovodný doklad) v tvaru: Atribut:Dokument:Doplnění
        /// </summary>
        public string SupportingDocument;
        /// <summary>
        /// Uvádí se povolení ve smyslu Atribut: E - Kód povolení pro NŘI
        /// </summary>
        public string Authorisation;
        /// <summary>
        /// Uvádí se identifikátor přepravce/odesilatele
        /// </summary>
        public string Consignor_name;
        /// <summary>
        /// Uvádí se IN odesilatele obsažena v šabloně NCTS
        /// </summary>
        public string Consignor_in;
        /// <summary>
        /// Uvádí se identifikátor příjemce zásilky
        /// </summary>
        public string Consignee_name;
        /// <summary>
        /// Consignee_in pairs with Consignee_name the same way Consignor_in pairs with
        /// Consignor_name. Every string field starts as null when not assigned.
        /// </summary>
        public string Consignee_in;



    }

    /// <summary>
    /// This filter is kept apart from Filtr and shares only the Id field name with it. Being
    /// Serializable, its field names are bound by the same rule about renaming.
    /// </summary>
    [Serializable]
    public class FiltrZprav
    {
        /// <summary>
        /// A new instance leaves this at 0 and FiltrovatDlePoctuDni at false, so a day limit needs
        /// both fields set.
        /// </summary>
        public int MaxPocetDni;

        /// <summary>
        /// Filtrovat dle počtu dní
        /// </summary>
        public bool FiltrovatDlePoctuDni;

        /// <summary>
        /// Načítat včetně přečtených zpráv
        /// </summary>
        public bool NacitatVcetnePrectenychZprav;

        /// <summary>
        /// Id here is separate from Filtr.Id, and each belongs to its own filter instance.
        /// </summary>
        public string Id;
    }
    #endregion
}

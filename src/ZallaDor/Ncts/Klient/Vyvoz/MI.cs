using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Vyvoz
{
    /// <summary>
    /// One goods item of an export document; its MICD list holds container rows of type MICD.
    /// </summary>
    public class MI
    {
        public CeleCislo MI01;
        public string MITD01;
        public string MITD02;
        /// <summary>
        /// Země konečného určení.
        /// </summary>
        public string MITD03;
        /// <summary>
        /// Národní kód procedury.
        /// </summary>
        public string MITD04;
        /// <summary>
        /// Dodatkové jednotky
        /// </summary>
        public string MITD06;
        /// <summary>
        /// Hmotnost brutto
        /// </summary>
        ///<example> 06000</example>
        ///<test> M</test>
        public CeleCislo MITD07;
        /// <summary>
        /// Hmotnost netto
        /// </summary>
        public CeleCislo MITD08;
        /// <summary>
        /// Počet kusů
        /// </summary>
        public DesetinneCislo MITD09;
        public string MITD10;
        public string MITD11;
        /// <summary>
        /// Holds MICD objects; both the writer and the reader cast its entries to MICD.
        /// </summary>
        public ArrayList MICD = new ArrayList();
        
        public MI()
        {
        }
    }
}

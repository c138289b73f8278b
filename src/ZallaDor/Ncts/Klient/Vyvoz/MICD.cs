/*
 * Holds one MICD record of an MI item: three text fields, two MISD values and a list of MIPGP
 * records, filled and written by VystupData.
 */
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Vyvoz
{
    public class MICD
    {
        public string MICD01;
        public string MICD02;
        public string MICD03;
        /// <summary>
        /// kod typu kontejneru
        /// </summary>
        public CeleCislo MISD01;
        public DesetinneCislo MISD02;
        public ArrayList MIPGP = new ArrayList();

        public MICD()
        {
        }
    }
}

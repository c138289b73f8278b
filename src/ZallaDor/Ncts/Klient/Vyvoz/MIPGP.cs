/*
 * Holds one MIPGP record, read and written inside a MICD's MISD element.
 */
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Vyvoz
{
    public class MIPGP
    {
        public string MIPGP01;
        public CeleCislo MIPGP02;
        public CeleCislo MIPGP03;

        public MIPGP()
        {
        }
    }
}

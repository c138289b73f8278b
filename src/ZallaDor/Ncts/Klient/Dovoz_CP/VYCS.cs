using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    /// <summary>
    /// A VYCS record kept with the import declarations: its header fields (QVYCS), state and goods items (GVYCS).
    /// </summary>
    public class VYCS
    {
        public CeleCislo Id, QVYCS04;
        public string Nazev, QVYCS02, QVYCS06;
        public DatumCas QVYCS01, QVYCS05;
        public VMCSStav Stav;

        public ArrayList GVYCS = new ArrayList();

        public VYCS() { }
    }
}

using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    /// <summary>
    /// A MACS record kept with the import declarations: its header fields (QMA), state and goods items (GMACS).
    /// </summary>
    public class MACS
    {
        public CeleCislo Id, QMA04;
        public string Nazev, QMA02, QMA06, QMA07, QMA08;
        public DatumCas QMA01, QMA05;
        public VMCSStav Stav;

        public ArrayList GMACS = new ArrayList();

        public MACS() { }
    }
}

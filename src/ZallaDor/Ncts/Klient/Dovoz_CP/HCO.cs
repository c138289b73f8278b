/*
 * Data holder with two CeleCislo, three strings, a Datum and an untyped ArrayList named GCO that
 * starts empty.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class HCO
    {
        public CeleCislo HCO00, HCO12;
        public string HCO01, HCO09, HCO10;
        public Datum HCO11;

        public ArrayList GCO = new ArrayList();

        public HCO() { }
    }
}

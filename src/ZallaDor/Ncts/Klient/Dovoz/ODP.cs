/*
 * Data holder with strings, a CeleCislo, a DatumCas and two DesetinneCislo values, plus an untyped
 * ArrayList named ODPGP that starts empty.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz
{
    public class ODP
    {
        public string ODP01, ODP06, ODP13;
        public CeleCislo ODP02;
        public DatumCas ODP03;
        public DesetinneCislo ODP04, ODP05;

        public ArrayList ODPGP = new ArrayList();

        public ODP() { }
    }
}

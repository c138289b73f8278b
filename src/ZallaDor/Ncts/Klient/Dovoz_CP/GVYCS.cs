/*
 * Holds the same first three fields as GMACS, a CeleCislo and two DesetinneCislo values, set
 * together or assigned after the empty constructor.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GVYCS
    {
        public CeleCislo G01;
        public DesetinneCislo GMJ02, GMJZ02;

        public GVYCS() { }

        public GVYCS(CeleCislo g01, DesetinneCislo gmj02, DesetinneCislo gmjz02)
        {
            G01 = g01;
            GMJ02 = gmj02;
            GMJZ02 = gmjz02;
        }
    }
}

/*
 * Holds two CeleCislo, two DesetinneCislo and two strings; the constructor puts G51 last, after
 * the strings, although it is declared beside G01, so positional calls must follow the parameter
 * list.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GMACS
    {
        public CeleCislo G01, G51;
        public DesetinneCislo GMJ02, GMJZ02;
        public string GZBMA01, GZBMA02;

        public GMACS() { }

        public GMACS(CeleCislo g01, DesetinneCislo gmj02, DesetinneCislo gmjz02, string gzbma01, string gzbma02, CeleCislo g51)
        {
            G01 = g01;
            GMJ02 = gmj02;
            GMJZ02 = gmjz02;
            GZBMA01 = gzbma01;
            GZBMA02 = gzbma02;
            G51 = g51;
        }
    }
}

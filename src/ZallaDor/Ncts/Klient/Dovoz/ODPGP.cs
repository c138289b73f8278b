/*
 * Holds one string and two CeleCislo values that the single constructor sets in argument order, so
 * each instance is built with all three.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz
{
    public class ODPGP
    {
        public string ODPGP03;
        public CeleCislo ODPGP04, ODPGP05;

        public ODPGP(string odpgp03, CeleCislo odpgp04, CeleCislo odpgp05)
        {
            ODPGP03 = odpgp03;
            ODPGP04 = odpgp04;
            ODPGP05 = odpgp05;
        }
    }
}

/*
 * Wraps one CeleCislo value, which the only constructor sets, so there is no parameterless way to
 * create it.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz
{
    public class GCDRD
    {
        public CeleCislo GCDRD01;

        public GCDRD(CeleCislo gcdrd01)
        {
            GCDRD01 = gcdrd01;
        }
    }
}

/*
 * Holds a CeleCislo and three strings; callers can create it empty and assign fields later, or
 * pass all four at once in declaration order.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class FE
    {
        public CeleCislo FE01;
        public string FE02, FE03, FE04;

        public FE() { }

        public FE(CeleCislo fe01, string fe02, string fe03, string fe04)
        {
            FE01 = fe01;
            FE02 = fe02;
            FE03 = fe03;
            FE04 = fe04;
        }
    }
}

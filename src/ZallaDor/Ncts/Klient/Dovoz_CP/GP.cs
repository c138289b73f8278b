/*
 * Holds two strings and two CeleCislo, either created empty or given all four in the order GP01,
 * GP03, GP04, GP05.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GP
    {
        public string GP01, GP03;
        public CeleCislo GP04, GP05;

        public GP() { }

        public GP(string gp01, string gp03, CeleCislo gp04, CeleCislo gp05)
        {
            GP01 = gp01;
            GP03 = gp03;
            GP04 = gp04;
            GP05 = gp05;
        }
    }
}

/*
 * Has the same fields and constructors as QGPAP in Dovoz: a string and two CeleCislo, either left
 * at their defaults or set in argument order.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class QGPAP
    {
        public string QGPAP01;
        public CeleCislo QGPAP02, QGPAP03;

        public QGPAP() { }

        public QGPAP(string qgpap01, CeleCislo qgpap02, CeleCislo qgpap03)
        {
            QGPAP01 = qgpap01;
            QGPAP02 = qgpap02;
            QGPAP03 = qgpap03;
        }
    }
}

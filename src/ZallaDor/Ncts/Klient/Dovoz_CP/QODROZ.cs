/*
 * Holds five strings and one CeleCislo; the six-argument constructor takes the number second
 * (string, CeleCislo, then four strings), following the field numbers rather than the declaration
 * order, and the empty constructor allows assignment later.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class QODROZ
    {
        public string QODROZ01, QODROZ03, QODROZ04, QODROZ05, QODROZ06;
        public CeleCislo QODROZ02;

        public QODROZ() { }

        public QODROZ(string qodroz01, CeleCislo qodroz02, string qodroz03, string qodroz04, string qodroz05, string qodroz06)
        {
            QODROZ01 = qodroz01;
            QODROZ02 = qodroz02;
            QODROZ03 = qodroz03;
            QODROZ04 = qodroz04;
            QODROZ05 = qodroz05;
            QODROZ06 = qodroz06;
        }
    }
}

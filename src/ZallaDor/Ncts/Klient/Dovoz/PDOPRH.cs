/*
 * Pairs two strings set by the only constructor, which assigns the first argument to PDOPRH01 and
 * the second to PDOPRH02.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz
{
    public class PDOPRH
    {
        public string PDOPRH01, PDOPRH02;

        public PDOPRH(string pdoprh01, string pdoprh02)
        {
            PDOPRH01 = pdoprh01;
            PDOPRH02 = pdoprh02;
        }
    }
}

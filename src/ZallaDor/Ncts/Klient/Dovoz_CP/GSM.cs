/*
 * Holds two strings, GSM01 and GSM03, set in that order by the two-argument constructor or
 * assigned later.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GSM
    {
        public string GSM01, GSM03;

        public GSM() { }

        public GSM(string gsm01, string gsm03)
        {
            GSM01 = gsm01;
            GSM03 = gsm03;
        }
    }
}

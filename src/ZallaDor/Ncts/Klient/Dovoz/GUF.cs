/*
 * Holds five values copied from the constructor arguments in order; the fields stay public and
 * writable, and with no parameterless constructor every instance needs all five.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz
{
    public class GUF
    {
        public string GUF01, GUF01Z, GUF02VS, GUF03;
        public DesetinneCislo GUF05;

        public GUF(string guf01, string guf01z, string guf02vs, string guf03, DesetinneCislo guf05)
        {
            GUF01 = guf01;
            GUF01Z = guf01z;
            GUF02VS = guf02vs;
            GUF03 = guf03;
            GUF05 = guf05;
        }
    }
}

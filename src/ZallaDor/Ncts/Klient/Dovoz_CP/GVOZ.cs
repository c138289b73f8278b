/*
 * Holds three strings that the only constructor assigns in argument order, so no instance is
 * created without them.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GVOZ
    {
        public string GVOZ01, GVOZ02, GVOZ03;

        public GVOZ(string gvoz01, string gvoz02, string gvoz03)
        {
            GVOZ01 = gvoz01;
            GVOZ02 = gvoz02;
            GVOZ03 = gvoz03;
        }
    }
}

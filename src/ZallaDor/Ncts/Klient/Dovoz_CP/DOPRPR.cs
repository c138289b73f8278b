/*
 * Holds two strings, either created empty and filled field by field or given both, in order,
 * through the constructor.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class DOPRPR
    {
        public string DOPRPR01, DOPRPR02;

        public DOPRPR() { }

        public DOPRPR(string doprpr01, string doprpr02)
        {
            DOPRPR01 = doprpr01;
            DOPRPR02 = doprpr02;
        }
    }
}

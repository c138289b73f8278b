/*
 * Data holder mixing CeleCislo, string and DesetinneCislo fields, with an untyped QGPAP list that
 * starts empty, so readers must cast each item.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz
{
    public class GPA
    {
        public CeleCislo GPA00, QGPA04;
        public string GPA01, GPA02, GPA03;
        public DesetinneCislo QGPA05, QGPA06;

        public ArrayList QGPAP = new ArrayList();

        public GPA() { }
    }
}

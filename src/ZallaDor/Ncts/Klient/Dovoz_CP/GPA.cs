using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    /// <summary>
    /// Additional item data (GPA) of a goods item; the GV fields and the GVMJD, GPAGMJD and QGPAP lists
    /// are the nested groups of the same node.
    /// </summary>
    public class GPA
    {
        public CeleCislo GPA00, GV38, GV39, QGPA04, QGPA15, QGPA17;
        public string GPA01, GPA02, GPA03, GPA04, GPAGMJ01, GPAGMJ03, GPAMP01, GV12, GV21, GVMJ01, GVMJ03;
        public string GVZB01, GVZB02, GVZB03, GVZB04, GVZB05, GVZB06, GVZB07, GVZB08, QGPA03, QGPA07, QGPA08;
        public string QGPA16;
        public DesetinneCislo GPA05, GPA06, GPA07, GPAGMJ02, GV08, GVMJ02, QGPA01, QGPA05, QGPA06;
        public Datum QGPA02;

        public ArrayList GPAGMJD = new ArrayList();
        public ArrayList GVMJD = new ArrayList();
        public ArrayList QGPAP = new ArrayList();

        public GPA() { }
    }
}

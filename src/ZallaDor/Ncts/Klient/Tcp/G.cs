/*
 * Gathers one record's public fields: strings, CeleCislo, DesetinneCislo and VelkeCislo holders,
 * six ArrayLists, and four groups of six strings (GTCR, GTCE, GSTCR, GSTCE, each numbered 01 to 05
 * and then 07). It has no methods; callers fill and read the fields directly. Holder and list
 * fields start as new instances and strings start null. Code can read G06 or append to GPA on a
 * newly constructed G, but a null string means that field was never set.
 */
using System.Collections;

namespace ZallaDor.Ncts.Klient.Tcp
{
    using ZallaDor.Common;
    using System;

    public class G
    {
        public string NaslednaEvidence;
        public string DovozMatchRes;
        public CeleCislo G01 = new CeleCislo();
        public string G02;
        public string G03;
        public string G04;
        public DesetinneCislo G06 = new DesetinneCislo();
        public DesetinneCislo G08 = new DesetinneCislo();
        public DesetinneCislo G08N = new DesetinneCislo();
        public string G10 = null;
        public string G11 = null;
        public VelkeCislo G18N = new VelkeCislo();
        public string G15N = null;
        public string G16N = null;
        public string G17N = null;
        public string G24 = null;
        public string G40 = null;
        public string G41 = null;
        public string G44 = null;
        public string GCena = null;
        /// <summary>
        /// These lists are untyped ArrayLists, so nothing here limits what they hold; readers must
        /// cast each element to whatever type the filling code stored.
        /// </summary>
        public ArrayList GPA = new ArrayList();
        public ArrayList GPD = new ArrayList();
        public ArrayList GSM = new ArrayList();
        public ArrayList GC = new ArrayList();
        public ArrayList GP = new ArrayList();
        public ArrayList GS = new ArrayList();
        public string GTCR01;
        public string GTCR02;
        public string GTCR03;
        public string GTCR04;
        public string GTCR05;
        public string GTCR07;
        public string GTCE01;
        public string GTCE02;
        public string GTCE03;
        public string GTCE04;
        public string GTCE05;
        public string GTCE07;
        public string GSTCR01;
        public string GSTCR02;
        public string GSTCR03;
        public string GSTCR04;
        public string GSTCR05;
        public string GSTCR07;
        public string GSTCE01;
        public string GSTCE02;
        public string GSTCE03;
        public string GSTCE04;
        public string GSTCE05;
        public string GSTCE07;
    }
}

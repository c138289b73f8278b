/*
 * Bundles four GPA strings, a QGPA01 to QGPA11 group of mixed holders and strings, a QGPAP list
 * and a GPAMP01 string into one record with no constructor or methods. Holder fields and the list
 * start as new instances and strings start null. A caller sets only the fields it needs.
 */
namespace ZallaDor.Ncts.Klient.Tcp
{
    using ZallaDor.Common;
    using System.Collections;

    public class GPA
    {
        public string GPA01;
        public string GPA02;
        public string GPA03;
        public string GPA04;
        public DesetinneCislo QGPA01 = new DesetinneCislo();
        public Datum QGPA02 = new Datum();
        public string QGPA03;
        public CeleCislo QGPA04 = new CeleCislo();
        public DesetinneCislo QGPA05 = new DesetinneCislo();
        public CeleCislo QGPA06 = new CeleCislo();
        public string QGPA07 = null;
        public string QGPA08 = null;
        public string QGPA09 = null;
        public CeleCislo QGPA10 = new CeleCislo();
        public DesetinneCislo QGPA11 = new DesetinneCislo();
        public ArrayList QGPAP = new ArrayList();
        public string GPAMP01 = null;
    }
}

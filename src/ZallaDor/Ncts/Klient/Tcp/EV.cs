/*
 * Groups strings, CeleCislo and Datum holders and three ArrayLists into one mutable record with no
 * behavior of its own. Every CeleCislo, Datum and ArrayList field starts as a new instance, so a
 * fresh EV can have its lists appended to without setup. Every string field starts null until a
 * caller sets it.
 */
namespace ZallaDor.Ncts.Klient.Tcp
{
    using ZallaDor.Common;
    using System.Collections;

    public class EV
    {
        public string EV01;
        public CeleCislo EV04 = new CeleCislo();
        public string EV03;
        public string EVI02 = null;
        public CeleCislo EVI01 = new CeleCislo();
        public Datum EVI04 = new Datum();
        public string EVI05 = null;
        public CeleCislo EVSI01 = new CeleCislo();
        public ArrayList EVSIID = new ArrayList();
        public string EVI07;
        public string EVI10 = null;
        public ArrayList EVTC = new ArrayList();
        public CeleCislo EVT04 = new CeleCislo();
        public Datum EVT06 = new Datum();
        public ArrayList QEVT = new ArrayList();
        public string EVT07 = null;
        public string EVT10 = null;
        public string EVT12 = null;
    }
}

/*
 * Carries the fields of one GUF record, and each of its four constructors fills a different
 * subset. The six-argument form sets GUF01, GUF02, GUF03, GUFVE01, GUFVN and VyseZaruky, and the
 * seven-argument form also sets GUF05. The five-argument form sets GUF01, GUF01Z, GUF02VS, GUF03
 * and GUF05, and skips GUF02, GUFVE01, GUFVN and VyseZaruky. Any field a constructor skips keeps
 * its initializer: null for strings, a new instance for holders and the list.
 */
namespace ZallaDor.Ncts.Klient.Tcp
{
    using ZallaDor.Common;
    using System.Collections;

    public class GUF
    {
        public GUF(string GUF01, string GUF02, string GUF03, CeleCislo GUFVE01, ArrayList GUFVN, DesetinneCislo VyseZaruky)
        {
            this.GUF01 = GUF01;
            this.GUF02 = GUF02;
            this.GUF03 = GUF03;
            this.GUFVE01 = GUFVE01;
            this.GUFVN = GUFVN;
            this.VyseZaruky = VyseZaruky;
        }

        public GUF(string GUF01, string GUF02, string GUF03, DesetinneCislo GUF05, CeleCislo GUFVE01, ArrayList GUFVN, DesetinneCislo VyseZaruky)
        {
            this.GUF01 = GUF01;
            this.GUF02 = GUF02;
            this.GUF03 = GUF03;
            this.GUF05 = GUF05;
            this.GUFVE01 = GUFVE01;
            this.GUFVN = GUFVN;
            this.VyseZaruky = VyseZaruky;
        }

        public GUF(string GUF01, string GUF01Z, string GUF02VS, string GUF03, DesetinneCislo GUF05)
        {
            this.GUF01 = GUF01;
            this.GUF01Z = GUF01Z;
            this.GUF02VS = GUF02VS;
            this.GUF03 = GUF03;
            this.GUF05 = GUF05;
        }

        public GUF()
        {
        }

        public string GUF01; // Druh finanční záruky
        public string GUF01Z;
        public string GUF02;
        public string GUF02VS;
        public string GUF03;
        public DesetinneCislo GUF05 = new DesetinneCislo();
        public CeleCislo GUFVE01 = new CeleCislo();
        public ArrayList GUFVN = new ArrayList();
        public DesetinneCislo VyseZaruky = new DesetinneCislo();
    }
}

/*
 * Pairs a CeleCislo with a DesetinneCislo. The constructor replaces both default instances with
 * its arguments, which may be null.
 */
namespace ZallaDor.Ncts.Klient.Tcp
{
    using ZallaDor.Common;

    public class GS
    {
        public CeleCislo GS01 = new CeleCislo();
        public DesetinneCislo GS02 = new DesetinneCislo();

        public GS(CeleCislo GS01, DesetinneCislo GS02)
        {
            this.GS01 = GS01;
            this.GS02 = GS02;
        }
    }
}

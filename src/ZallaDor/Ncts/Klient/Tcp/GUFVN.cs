/*
 * Wraps a single GUFVN01 string, set by the only constructor.
 */
namespace ZallaDor.Ncts.Klient.Tcp
{
    public class GUFVN
    {
        public GUFVN(string GUFVN01)
        {
            this.GUFVN01 = GUFVN01;
        }

        public string GUFVN01;
    }
}

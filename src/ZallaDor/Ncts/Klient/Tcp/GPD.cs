/*
 * Holds three strings, GPD01, GPD02 and GPD04, all set through the only constructor; there is no
 * GPD03 field.
 */
namespace ZallaDor.Ncts.Klient.Tcp
{
    public class GPD
    {
        public GPD(string GPD01, string GPD02, string GPD04)
        {
            this.GPD01 = GPD01;
            this.GPD02 = GPD02;
            this.GPD04 = GPD04;
        }

        public string GPD01;
        public string GPD02;
        public string GPD04;
    }
}

/*
 * Holds QEVT01 and QEVT03 strings, both passed to the only constructor; there is no QEVT02.
 */
namespace ZallaDor.Ncts.Klient.Tcp
{
    public class QEVT
    {
        public QEVT(string QEVT01, string QEVT03)
        {
            this.QEVT01 = QEVT01;
            this.QEVT03 = QEVT03;
        }

        public string QEVT01;
        public string QEVT03;
    }
}

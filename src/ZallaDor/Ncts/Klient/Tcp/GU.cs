/*
 * Holds GU01 and GU01D strings and a GUF list. The two-argument constructor takes the caller's
 * list and leaves GU01D null. The empty constructor keeps a new list and null strings.
 */
namespace ZallaDor.Ncts.Klient.Tcp
{
    using System.Collections;

    public class GU
    {
        public GU(string GU01, ArrayList GUF)
        {
            this.GU01 = GU01;
            this.GUF = GUF;
        }

        public GU()
        {
        }

        public string GU01 = null;
        public string GU01D = null;
        public ArrayList GUF = new ArrayList();
    }
}

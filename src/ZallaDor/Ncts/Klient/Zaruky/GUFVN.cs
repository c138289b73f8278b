/*
 * Wraps one string, GUFVN01, which is set by the constructor or left null.
 */
namespace ZallaDor.Ncts.Klient.Zaruky
{
	public class GUFVN
	{
		public string GUFVN01;

		public GUFVN()
		{
		}

		public GUFVN(string gufvn01)
		{
			this.GUFVN01 = gufvn01;
		}
	}
}

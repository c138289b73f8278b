/*
 * Wraps one string, GUUVS01, which is set by the constructor or left null.
 */
namespace ZallaDor.Ncts.Klient.Zaruky
{
	public class GUUVS
	{
		public string GUUVS01;

		public GUUVS()
		{
		}

		public GUUVS(string guuvs01)
		{
			this.GUUVS01 = guuvs01;
		}
	}
}

/*
 * Wraps one string, GUFERR01, and ZarukyRegKod keeps a list of these.
 */
namespace ZallaDor.Ncts.Klient.Zaruky
{
	public class GUFERR
	{
		public string GUFERR01;

		public GUFERR()
		{
		}

		public GUFERR(string guferr01)
		{
			this.GUFERR01 = guferr01;
		}
	}
}

/*
 * Pairs two strings, GUFKOD01 and POZN, and ZarukyRegKod reads and writes lists of these.
 */
namespace ZallaDor.Ncts.Klient.Zaruky
{
	public class GUFKOD
	{
		public string GUFKOD01;
		public string POZN;

		public GUFKOD()
		{
		}

		public GUFKOD(string gufkod01, string pozn)
		{
			this.GUFKOD01 = gufkod01;
			this.POZN = pozn;
		}
	}
}

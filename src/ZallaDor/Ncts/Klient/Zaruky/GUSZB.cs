/*
 * Groups a code string, a CeleCislo number, a text and its LNG companion, and the full constructor
 * takes them in field order.
 */
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Zaruky
{
	public class GUSZB
	{
		public string GUSZB01;
		public ZallaDor.Common.CeleCislo GUSZB02;
		public string GUSZB03;
		public string GUSZB03LNG;

		public GUSZB()
		{
		}

		public GUSZB(string guszb01, ZallaDor.Common.CeleCislo guszb02, string guszb03, string guszb03lng)
		{
			this.GUSZB01 = guszb01;
			this.GUSZB02 = guszb02;
			this.GUSZB03 = guszb03;
			this.GUSZB03LNG = guszb03lng;
		}
	}
}

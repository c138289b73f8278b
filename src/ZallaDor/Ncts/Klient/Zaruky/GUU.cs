/*
 * Holds decimal, date and string values plus the GUUVS list, which starts empty and which neither
 * constructor fills. The full constructor takes GUU12 last, although GUU12 is declared first.
 * guu02, guu08 and guu12 share one type, as do the three dates, so swapped arguments still
 * compile.
 */
using ZallaDor.Common;
using System.Collections;

namespace ZallaDor.Ncts.Klient.Zaruky
{
	public class GUU
	{
		public ZallaDor.Common.DesetinneCislo GUU12;
		public string GUU01;
		public ZallaDor.Common.DesetinneCislo GUU02;
		public string GUU02M;
		public ZallaDor.Common.Datum GUU04;
		public ZallaDor.Common.Datum GUU05;
		public ZallaDor.Common.Datum GUU06;
		public ZallaDor.Common.DesetinneCislo GUU08;
		public string GUU09;
		public System.Collections.ArrayList GUUVS = new ArrayList();

		public GUU()
		{
		}

		public GUU(string guu01, ZallaDor.Common.DesetinneCislo guu02, string guu02m, ZallaDor.Common.Datum guu04, ZallaDor.Common.Datum guu05, ZallaDor.Common.Datum guu06, ZallaDor.Common.DesetinneCislo guu08, string guu09, ZallaDor.Common.DesetinneCislo guu12)
		{
			this.GUU01 = guu01;
			this.GUU02 = guu02;
			this.GUU02M = guu02m;
			this.GUU04 = guu04;
			this.GUU05 = guu05;
			this.GUU06 = guu06;
			this.GUU08 = guu08;
			this.GUU09 = guu09;
			this.GUU12 = guu12;
		}
	}
}

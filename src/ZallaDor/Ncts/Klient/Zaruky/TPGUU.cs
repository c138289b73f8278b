using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Zaruky
{
	/// <summary>
	/// Subset of the GUU fields: GUU05, GUU06, GUU12 and the GUUVS list have no counterpart here.
	/// </summary>
	public class TPGUU
	{
		///<summary>
		///GUU01
		///</summary>
		public string TPGUU01;
		///<summary>
		///GUU02
		///</summary>
		public ZallaDor.Common.DesetinneCislo TPGUU02;
		///<summary>
		///GUU02M
		///</summary>
		public string TPGUU02M;
		///<summary>
		///GUU04
		///</summary>
		public ZallaDor.Common.Datum TPGUU04;
		///<summary>
		///GUU08
		///</summary>
		public ZallaDor.Common.DesetinneCislo TPGUU08;
		///<summary>
		///GUU09
		///</summary>
		public string TPGUU09;

		public TPGUU()
		{
		}

		/// <summary>
		/// Argument order follows the GUU field numbering; adjacent parameters share types, so a
		/// swap compiles silently.
		/// </summary>
		public TPGUU(string tpguu01, ZallaDor.Common.DesetinneCislo tpguu02, string tpguu02m, ZallaDor.Common.Datum tpguu04, ZallaDor.Common.DesetinneCislo tpguu08, string tpguu09)
		{
			this.TPGUU01 = tpguu01;
			this.TPGUU02 = tpguu02;
			this.TPGUU02M = tpguu02m;
			this.TPGUU04 = tpguu04;
			this.TPGUU08 = tpguu08;
			this.TPGUU09 = tpguu09;
		}
	}
}

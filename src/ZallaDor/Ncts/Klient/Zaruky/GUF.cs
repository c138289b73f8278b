/*
 * Holds one flat record of public fields and has no behaviour of its own. The fields fall into
 * groups by name prefix, such as GUQ, GUR, GUS, GUIR and GUB. Single values are strings or
 * ZallaDor.Common wrapper types. Repeating groups are ArrayList fields that start empty. Each list
 * shares its name with a class in this namespace, but ArrayList accepts any object, so nothing
 * here checks what is added and readers must cast. Callers set and read the fields directly, with
 * no validation and no required order.
 */
using ZallaDor.Common;
using System.Collections;

namespace ZallaDor.Ncts.Klient.Zaruky
{
	public class GUF
	{
		public ZallaDor.Common.CeleCislo GUQ01;
		public ZallaDor.Common.Datum GUQ02;
		public ZallaDor.Common.Datum GUQ03;
		public ZallaDor.Common.CeleCislo GUQ04;
		public string GUTP07;
		public string GUTP01;
		public string GUTP02;
		public string GUTP03;
		public string GUTP04;
		public string GUTP05;
		public string GUTPLNG;
		public string GUF01;
		public string GUF01Z;
		public string GUF03;
		public ZallaDor.Common.CeleCislo GUFVE01;
		public string GUR01;
		public string GUR02;
		public string GUR03;
		public string GUR04;
		public string GUR05;
		public string GURLNG;
		public string GUR06;
		public string GUR07;
		public string GUR08;
		public string GUR09;
		public string GUR10;
		public string GUR11;
		public string GUR12;
		/// <summary>
		/// The lists are created here rather than in the constructor, so every GUF starts with
		/// empty lists that callers can Add to without a null check.
		/// </summary>
		public ArrayList GUFP = new ArrayList();
		public ArrayList GUFZB = new ArrayList();
		public ArrayList GUFVN = new ArrayList();
		public ArrayList GUFERR = new ArrayList();
		/// <summary>
		/// Numeric and date fields use the ZallaDor.Common wrapper types instead of primitives, and
		/// stay null until assigned.
		/// </summary>
		public ZallaDor.Common.DesetinneCislo GUC01;
		public ZallaDor.Common.CeleCislo GUC02;
		public ZallaDor.Common.DesetinneCislo GUC03;
		/// <summary>
		/// GUC03M, like GUS03M, GUIR01M and GUIV06M, is a separate string beside a DesetinneCislo
		/// with the same base name, and the two stay in step only if callers keep them so.
		/// </summary>
		public string GUC03M;
		public ArrayList GURAD = new ArrayList();
		public ArrayList GUU = new ArrayList();
		public ZallaDor.Common.CeleCislo GUSVE01;
		public ZallaDor.Common.DesetinneCislo GUS01;
		public ZallaDor.Common.CeleCislo GUS02;
		public ZallaDor.Common.DesetinneCislo GUS03;
		public string GUS03M;
		public ZallaDor.Common.CeleCislo GUS05;
		public ZallaDor.Common.Datum GUS06;
		public ZallaDor.Common.Datum GUS07;
		public string GUS08;
		public string GUS09;
		public string GUS09LNG;
		public ZallaDor.Common.Datum GUS10;
		public ZallaDor.Common.CeleCislo GUS11;
		public ZallaDor.Common.CeleCislo GUS12;
		public ArrayList GUSZB = new ArrayList();
		public ArrayList GUSVN = new ArrayList();
		public ZallaDor.Common.CeleCislo GUIRVE01;
		public ZallaDor.Common.DesetinneCislo GUIR01;
		public string GUIR01M;
		public ArrayList GUIRZB = new ArrayList();
		public ArrayList GUIRVN = new ArrayList();
		public string GUIRDEP01;
		public string GUIRDES01;
		public ZallaDor.Common.Datum GUIV01;
		public ZallaDor.Common.Datum GUIV02;
		public ZallaDor.Common.CeleCislo GUIV03;
		public ZallaDor.Common.CeleCislo GUIV04;
		public ZallaDor.Common.CeleCislo GUIV05;
		public ZallaDor.Common.DesetinneCislo GUIV06;
		public string GUIV06M;
		public string GUB01;
		public string GUB03;
		public string GUB04;
		public string GUB04L;
		public string GUB05;
		public string GUB06;
		public string GUB07;
		public string GUB08;
		public string GUFC04;
		public ArrayList GUFCP = new ArrayList();
		public ZallaDor.Common.Datum GUF06;
		public ZallaDor.Common.CeleCislo GUF07;
		public ZallaDor.Common.DesetinneCislo GUF14;
		public ZallaDor.Common.Datum GUF15;
		public ZallaDor.Common.CeleCislo GUF16;
		public ZallaDor.Common.CeleCislo GUF17;
		public ZallaDor.Common.CeleCislo GUF18;
		public ZallaDor.Common.DesetinneCislo GUF19;
		public ZallaDor.Common.CeleCislo GUF20;
		public string GUF21;
		public string GUF22;
		public ZallaDor.Common.CeleCislo GUF23;
		public ZallaDor.Common.CeleCislo GUF24;
		public ZallaDor.Common.Datum GUF25;
		public string GUF27;
		public string GUF28;
		public ZallaDor.Common.Datum GUF29;
		public ZallaDor.Common.Datum GUF30;
		public string GUF43;
		public string GUF44;
		public string GUF53;
		public ZallaDor.Common.CeleCislo GUF66;
		public ZallaDor.Common.CeleCislo GUF68;
		public ZallaDor.Common.Datum GUF05;
		public ZallaDor.Common.Datum GUF13;
		public string GUF11;
		/// <summary>
		/// GUF15R is a Datum and GUF15RT is a DatumCas, so they are different wrapper types and are
		/// set independently.
		/// </summary>
		public ZallaDor.Common.Datum GUF15R;
		public ZallaDor.Common.DatumCas GUF15RT;

		/// <summary>
		/// The constructor does nothing, so the field initializers above are the only setup.
		/// </summary>
		public GUF()
		{
		}
	}
}

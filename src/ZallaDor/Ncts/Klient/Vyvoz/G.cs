/*
 * Plain data holders with public fields and no behaviour beyond assigning values. G carries scalar
 * values and seven lists, and each small class below holds one group of values with constructors
 * that set them. The lists are ArrayLists created empty, so they accept any object even though
 * they share names with GP, GC, GPA, GPD, GSM, GCHM and GZEM.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Vyvoz
{
	/// <summary>
	/// Every list starts empty rather than null, so callers can add to it or iterate it without a
	/// null check.
	/// </summary>
	public class G
	{
		public string NaslednaEvidence;
		public CeleCislo G01;
		public string G04;
		public DesetinneCislo G06;
		public DesetinneCislo G08;
		public string G10;
		public string G11;
		public string G15N;
		public string G16N;		
		public string G17N;
		public string G21;
		public string G22;
		public string G23;
		public string G24;
		public string G25;
		public DesetinneCislo G26;
		public DesetinneCislo G27;
		public string G29;
		public DesetinneCislo G30;		
		public string G40;
		public string G41;
		public string G44;
		public DesetinneCislo G45;
		public string G48;

		public string GZB01;
		public string GZB02;
		public string GZB01MJ;
		public string GZB03;
		public string GZB04;
		public string GZB05;
		public string GZB06;
		public string GZB07;
		
		public string GTE01;		
		public string GTE02;
		public string GTE03;
		public string GTE04;
		public string GTE05;
		public string GTE07;
		
		public string GTCE01;		
		public string GTCE02;
		public string GTCE03;
		public string GTCE04;
		public string GTCE05;
		public string GTCE07;
		
		public string GMJZ01;
		public DesetinneCislo GMJZ02;
		
		public DesetinneCislo ECCenaCizi;
		public DesetinneCislo ECCena;
		public DesetinneCislo ECDopravne;
		
		public string GTE_EOT01A;
		public string GTE_EOT06;
		public Datum GTE_EOREG02;
		
		/// <summary>
		/// Untyped: nothing here limits the elements to the class of the same name.
		/// </summary>
		public ArrayList GP = new ArrayList();
		public ArrayList GC = new ArrayList();
		public ArrayList GPA = new ArrayList();
		public ArrayList GPD = new ArrayList();
		public ArrayList GSM = new ArrayList();
		public ArrayList GCHM = new ArrayList();
		public ArrayList GZEM = new ArrayList();
	}

	public class GPA
    {
		public CeleCislo GPA00;
		public string GPA01;
		public string GPA02;
		public string GPA03;
		public DesetinneCislo QGPA01;
		public Datum QGPA02;
		public string QGPA03;
		public CeleCislo QGPA04;
		public string QGPA07;
		public string QGPA08;
		public string QGPA09;
		public CeleCislo QGPA10;
		public string GPAMP01;

		/// <summary>
		/// Leaves every field at its default, to be filled one by one.
		/// </summary>
		public GPA()
		{
		}

		/// <summary>
		/// Sets all thirteen fields at once, in declaration order.
		/// </summary>
		public GPA(CeleCislo GPA00, string GPA01, string GPA02, string GPA03, DesetinneCislo QGPA01, Datum QGPA02, string QGPA03, CeleCislo QGPA04, string QGPA07, string QGPA08, string QGPA09, CeleCislo QGPA10, string GPAMP01)
        {
			this.GPA00 = GPA00;
			this.GPA01 = GPA01;
			this.GPA02 = GPA02;
			this.GPA03 = GPA03;
			this.QGPA01 = QGPA01;
			this.QGPA02 = QGPA02;
			this.QGPA03 = QGPA03;
			this.QGPA04 = QGPA04;
			this.QGPA07 = QGPA07;
			this.QGPA08 = QGPA08;
			this.QGPA09 = QGPA09;
			this.QGPA10 = QGPA10;
			this.GPAMP01 = GPAMP01;
		}
    }

	public class GPD
    {
		public string GPD01;
        public string GPD02;
        public string GPD03;
        public string GPD04;
        public string GPD11;
		public string GPD12;
		public string GPDMJO01;
		public DesetinneCislo GPDMJO02;

		public GPD()
        {
        }

		/// <summary>
		/// Only GPD01 and GPD02 are required; the other strings default to null and GPDMJO02 to
		/// default(DesetinneCislo).
		/// </summary>
		public GPD(string GPD01, string GPD02, string GPD03 = null, string GPD04 = null, string GPD11 = null, string GPD12 = null, string GPDMJO01 = null, DesetinneCislo GPDMJO02 = default(DesetinneCislo))
        {
			this.GPD01 = GPD01;
			this.GPD02 = GPD02;
			this.GPD03 = GPD03;
			this.GPD04 = GPD04;
			this.GPD11 = GPD11;
			this.GPD12 = GPD12;
			this.GPDMJO01 = GPDMJO01;
			this.GPDMJO02 = GPDMJO02;
		}
    }

	public class GSM
    {
		public string GSM01;
		public string GSM03;

		/// <summary>
		/// GSM has no parameterless constructor, so both values must be supplied when it is
		/// created; GC, GP, GCHM and GZEM work the same way.
		/// </summary>
		public GSM(string GSM01, string GSM03)
        {
			this.GSM01 = GSM01;
			this.GSM03 = GSM03;
		}
    }

	public class GC
    {
		public string GC01;

		public GC(string GC01)
        {
			this.GC01 = GC01;
		}
    }

	public class GP
    {
		public string GP01;
		public string GP03;
		public CeleCislo GP04;
		public CeleCislo GP05;

		/// <summary>
		/// GP04 must be given, while GP05 is optional and defaults to default(CeleCislo).
		/// </summary>
		public GP(string GP01, string GP03, CeleCislo GP04, CeleCislo GP05 = default(CeleCislo))
        {
			this.GP01 = GP01;
			this.GP03 = GP03;
			this.GP04 = GP04;
			this.GP05 = GP05;
		}
    }

	public class GCHM
    {
		public string GCHM01;
		public string GCHM02;

		public GCHM(string GCHM01, string GCHM02)
        {
			this.GCHM01 = GCHM01;
			this.GCHM02 = GCHM02;
		}
    }

	public class GZEM
    {
		public string GZEM01;
		public DesetinneCislo GZEM02;
		public string GZEM03;
		public string GZEM04;

		/// <summary>
		/// Parameters run GZEM01, GZEM03, GZEM02, GZEM04, not field order. A positional call
		/// therefore passes the decimal third: new GZEM(a, b, value, c) sets GZEM03 to b and GZEM02
		/// to value.
		/// </summary>
		public GZEM(string GZEM01, string GZEM03, DesetinneCislo GZEM02, string GZEM04)
        {
			this.GZEM01 = GZEM01;
			this.GZEM03 = GZEM03;
			this.GZEM02 = GZEM02;
			this.GZEM04 = GZEM04;
		}
    }
}

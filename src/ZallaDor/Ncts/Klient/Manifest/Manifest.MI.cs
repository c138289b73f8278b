/*
 * Plain data holders with public fields and no logic. An MI carries string, CeleCislo and
 * DesetinneCislo fields plus a MICD list, and each MICD carries its own fields plus three lists
 * named MIPGP, MIEXPGP and MITRGP. All four lists are untyped ArrayLists, so the code does not
 * restrict what is added to them, and readers must cast each element back.
 */
using System;
using System.Resources;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Security.Policy;
using System.Collections;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Manifest;

namespace ZallaDor.Ncts.Klient.Manifest
{
	public class MI
	{
		public String GTCR01;
		public String GTCR02;
		public String GTCR03;
		public String GTCR04;
		public String GTCR05;
		public String GTCR07;
		public String GTCE01;
		public String GTCE02;
		public String GTCE03;
		public String GTCE04;
		public String GTCE05;
		public String GTCE07;
		// MITD
		public String MITD01;
		public String MITD02;
		public String MITD03;
		public String MITD04;
		public String MITD06;
		public CeleCislo MITD07;
		public CeleCislo MITD08;
		public DesetinneCislo MITD09;
		public String MITD10;
		public String MITD11;
		public CeleCislo MI01;
		/// <summary>
		/// Created with every MI, so callers can add or iterate without a null check. Elements come
		/// back as object and need a cast.
		/// </summary>
		public ArrayList MICD = new ArrayList();

		public MI()
		{
		}
	}

	// MICD vlastní záznam
	public class MICD
	{
		public CeleCislo MISD01;
		public DesetinneCislo MISD02;
		public DesetinneCislo MIEX02;
		public DesetinneCislo MITR02;
		public String MICD01;
		public String MICD02;
		public String MICD03;
		public CeleCislo MICD04;
		public String MICD05;
		public CeleCislo MICD06;
		public String MICD10;
		public CeleCislo MICD11;

		// MIPGP
		public ArrayList MIPGP = new ArrayList();
		// MIEXPGP
		public ArrayList MIEXPGP = new ArrayList();
		// MITRGP
		public ArrayList MITRGP = new ArrayList();

		public MICD()
		{
		}
	}

	public class MIPGP
	{
		public string MIPGP01;
		public CeleCislo MIPGP02;
		public CeleCislo MIPGP03;

		public MIPGP()
		{ }

		/// <summary>
		/// Copies the three arguments as given, with no validation, so null strings or values are
		/// stored unchanged. MIEXPGP and MITRGP below follow the same pattern with two arguments.
		/// </summary>
		public MIPGP( string mipgp01, CeleCislo mipgp02, CeleCislo mipgp03 )
		{
			this.MIPGP01 = mipgp01;
			this.MIPGP02 = mipgp02;
			this.MIPGP03 = mipgp03;			
		}
	}

	public class MIEXPGP
	{
		public string MIEXPGP01;
		public CeleCislo MIEXPGP02;

		public MIEXPGP()
		{ }

		public MIEXPGP( string miexpgp01, CeleCislo miexpgp02 )
		{
			this.MIEXPGP01 = miexpgp01;
			this.MIEXPGP02 = miexpgp02;
		}
	}

	public class MITRGP
	{
		public string MITRGP01;
		public CeleCislo MITRGP02;

		public MITRGP()
		{ }

		public MITRGP( string mitrgp01, CeleCislo mitrgp02 )
		{
			this.MITRGP01 = mitrgp01;
			this.MITRGP02 = mitrgp02;
		}
	}

}

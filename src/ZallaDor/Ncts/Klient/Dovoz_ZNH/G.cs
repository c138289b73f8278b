/*
 * Holds public value fields and derives CZK amounts from them, alongside the record classes GPA,
 * GPD, GPOPLV and GPOPLL, each with an empty constructor and one that copies its arguments. G's
 * read-only properties are recomputed on every read: GHZ_CZK and GVV_CZK each multiply a rate by
 * an amount, G_ZakladDPH adds the two, and G_DPH applies G_SazbaDPH to that sum.
 */
using System;
using System.Collections;
using ZallaDor.Common;


namespace ZallaDor.Ncts.Klient.Dovoz_ZNH
{
    public class G
    {
        public DesetinneCislo G_SazbaDPH;
        public string G_KodDPH;

        public DesetinneCislo GHZ_Kurz;
        public DesetinneCislo GVV_Kurz;
        public DesetinneCislo G_GrossMass;

        public string GZB01;
        public string GZB05;
        public string GHZ01;
        public DesetinneCislo GHZ02;
        public string GVV01;
        public DesetinneCislo GVV02;
        public DesetinneCislo GPOPL01;
        public DesetinneCislo GPOPL02;
        public CeleCislo G01;
        public string G04;
        public string G25;
        public string G25D;
        public CeleCislo G42;

        public decimal GHZ_CZK
        {
            get
            {
                // An unset rate or amount counts as zero. The product is scaled by 100, rounded up
                // with Ceiling and scaled back, so it rounds up to the next hundredth: a rate of
                // 25.123 times 3 is 75.369, which becomes 7536.9, then 7537, then 75.37.
                decimal czk = (decimal)(GHZ_Kurz.IsSet ? GHZ_Kurz : 0) * (decimal)(GHZ02.IsSet ? GHZ02 : 0) * 100;
                return Decimal.Ceiling(czk) / 100;
            }
        }

        public decimal GVV_CZK
        {
            get
            {
                // Uses the same rounding as GHZ_CZK, applied to GVV_Kurz and GVV02.
                decimal czk = (decimal)(GVV_Kurz.IsSet ? GVV_Kurz : 0) * (decimal)(GVV02.IsSet ? GVV02 : 0) * 100;
                return Decimal.Ceiling(czk) / 100;
            }
        }

        public decimal G_ZakladDPH
        {
            get
            {
                return GHZ_CZK + GVV_CZK;
            }
        }

        public decimal G_DPH
        {
            get
            {
                // The sum is multiplied by the rate, rounded up to a whole number and divided by
                // 100, so the rate works as a percentage and the result rounds up to the
                // hundredth: a base of 1000.01 at rate 21 gives 21000.21, then 21001, then 210.01.
                decimal dph = G_ZakladDPH * (decimal)G_SazbaDPH;
                return (Decimal.Ceiling(dph) / 100);
            }
        }
        
        /// <summary>
        /// Untyped lists are created empty, so callers can Add without a null check; nothing here
        /// limits what they hold.
        /// </summary>
        public ArrayList GPA = new ArrayList();
        public ArrayList GPD = new ArrayList();
        public ArrayList GPOPLV = new ArrayList();
        public ArrayList GPOPLL = new ArrayList();
    }


    public class GPA
    {
        public string GPA01;
        public string GPA02;
        public CeleCislo QGPA04;
        public string QGPA16;
        public CeleCislo QGPA17;

        public GPA() { }

        public GPA(string gpa01, string gpa02, CeleCislo qgpa04, string qgpa16, CeleCislo qgpa17)
        {
            GPA01 = gpa01;
            GPA02 = gpa02;
            QGPA04 = qgpa04;
            QGPA16 = qgpa16;
            QGPA17 = qgpa17;
        }
    }


    public class GPD
    {
        public string GPD01;
        public string GPD02;

        public GPD() { }


        public GPD(string gpd01, string gpd02)
        {
            GPD01 = gpd01;
            GPD02 = gpd02;
        }
    }


    public class GPOPLV
    {
        public string GPOPLV01;
        public DesetinneCislo GPOPLV02;

        public GPOPLV() { }

        public GPOPLV(string gpoplv01, DesetinneCislo gpoplv02)
        {
            GPOPLV01 = gpoplv01;
            GPOPLV02 = gpoplv02;
        }
    }


    public class GPOPLL
    {
        public string GPOPLL01;
        public DesetinneCislo GPOPLL02;
        public string GPOPLL03;
        public DesetinneCislo GPOPLL04;
        public DesetinneCislo GPOPLL05;

        public GPOPLL() { }

        public GPOPLL(string gpopll01, DesetinneCislo gpopll02, string gpopll03, DesetinneCislo gpopll04, DesetinneCislo gpopll05)
        {
            GPOPLL01 = gpopll01;
            GPOPLL02 = gpopll02;
            GPOPLL03 = gpopll03;
            GPOPLL04 = gpopll04;
            GPOPLL05 = gpopll05;
        }
    }

}

/*
 * Plain data holders with public fields and no behaviour: callers set fields directly or through
 * constructors, and nest records by adding them to ArrayList fields. G carries scalar values plus
 * five child lists, and CDR carries one list; the remaining classes hold only string or CeleCislo
 * fields. Nothing checks values, so any field may stay null or at its default.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz
{
    public class G
    {
        public CeleCislo G01;
        public string GTCR01, GTCR02, GTCR03, GTCR04, GTCR05, GTCR07;
        public string GTCE01, GTCE02, GTCE03, GTCE04, GTCE05, GTCE07;
        public string GTNOTP01, GTNOTP02, GTNOTP03, GTNOTP04, GTNOTP05, GTNOTP07;
        public string G44, GZB01, G04;
        public DesetinneCislo G06;
        public string G40, G41, G42, G43;

        /// <summary>
        /// Each list is created with its G, so a fresh instance has five empty, non-null
        /// collections. ArrayList is untyped: any object can be added, and readers must cast each
        /// element.
        /// </summary>
        public ArrayList GC = new ArrayList();
        public ArrayList GPD = new ArrayList();
        public ArrayList GDOPRH = new ArrayList();
        public ArrayList GP = new ArrayList();
        public ArrayList GSM = new ArrayList();
    }

    public class GC
    {
        public string GC01;

        /// <summary>
        /// Each of these small classes pairs a parameterless constructor, which leaves every field
        /// null or default, with one that fills each field in parameter order.
        /// </summary>
        public GC() { }
        public GC(string gc01)
        {
            GC01 = gc01;
        }
    }

    public class GPD
    {
        public string GPD01, GPD02;

        public GPD() { }
        public GPD(string gpd01, string gpd02)
        {
            GPD01 = gpd01;
            GPD02 = gpd02;
        }
    }

    public class GDOPRH
    {
        public string GDOPRH01, GDOPRH02;

        public GDOPRH() { }
        public GDOPRH(string gdoprh01, string gdoprh02)
        {
            GDOPRH01 = gdoprh01;
            GDOPRH02 = gdoprh02;
        }
    }

    public class GP
    {
        public string GP01, GP03;
        public CeleCislo GP04, GP05, GP06;

        public GP() { }
        /// <summary>
        /// This form leaves GP06 at its default value; the five-argument overload below sets all
        /// five fields.
        /// </summary>
        public GP(string gp01, string gp03, CeleCislo gp04, CeleCislo gp05)
        {
            GP01 = gp01;
            GP03 = gp03;
            GP04 = gp04;
            GP05 = gp05;
        }
        public GP(string gp01, string gp03, CeleCislo gp04, CeleCislo gp05, CeleCislo gp06)
        {
            GP01 = gp01;
            GP03 = gp03;
            GP04 = gp04;
            GP05 = gp05;
            GP06 = gp06;
        }
    }

    public class GSM
    {
        public string GSM03;

        public GSM() { }
        public GSM(string gsm03)
        {
            GSM03 = gsm03;
        }
    }

    public class ITI
    {
        public string ITI01;

        public ITI() { }
        public ITI(string iti01)
        {
            ITI01 = iti01;
        }
    }

    public class COSE
    {
        public string COSE01;

        public COSE() { }
        public COSE(string cose01)
        {
            COSE01 = cose01;
        }
    }

    public class SIID
    {
        public string SIID01;

        public SIID() { }
        public SIID(string siid01)
        {
            SIID01 = siid01;
        }
    }

    public class CI
    {
        public CeleCislo CI01;
        public string CI02, CI03;

        public CI() { }
        public CI(CeleCislo ci01, string ci02, string ci03)
        {
            CI01 = ci01;
            CI02 = ci02;
            CI03 = ci03;
        }
    }

    public class CDR
    {
        public string CDR01, CDR02;
        public CeleCislo CDR03;

        /// <summary>
        /// Starts empty with each CDR, like the lists in G, so callers can append entries without
        /// creating the list first.
        /// </summary>
        public ArrayList CDRD = new ArrayList();
    }

    public class CDRD
    {
        public CeleCislo CDRD01, CDRD03;

        public CDRD() { }
        public CDRD(CeleCislo cdrd01, CeleCislo cdrd03)
        {
            CDRD01 = cdrd01;
            CDRD03 = cdrd03;
        }
    }
}

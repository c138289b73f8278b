/*
 * Checks a DovozZNH record against header, item and item-subrecord rules and returns the collected
 * error text. Validate clears the shared CommonValidation state, runs the header checks, then
 * walks each G item and its GPA and GPD lists while keeping a positional index in
 * CommonValidation. Each Validate* method gathers the codes its rule functions return, with an
 * empty string meaning pass, and hands them to ErrAdd, which drops deactivated codes before
 * recording the rest. The rule functions read code tables and exchange rates from
 * CommonValidation.cis.
 */
using System;
using System.Collections;
using System.Linq;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;

namespace ZallaDor.Ncts.Klient.Dovoz_ZNH
{
    public static class DovozZNHValidate
    {
        /// <summary>
        /// ErrAdd matches codes against this text by plain substring search, so any returned code
        /// that occurs anywhere in it, such as NZP004, is suppressed.
        /// </summary>
        public static string deactivatedRules = "NZP002;NZP004;";

        /// <summary>
        /// A code is forwarded with the fixed tag CZ485A when it is null or empty, or when it is
        /// absent from deactivatedRules. Passing rules return "", so their results are forwarded
        /// too.
        /// </summary>
        private static void ErrAdd(ArrayList list)
        {
            foreach (string text in list)
            {
                if (text == null || text.Length <= 0 || DovozZNHValidate.deactivatedRules.IndexOf(text) < 0)
                {
                    CommonValidation.ErrAdd(text, "CZ485A");
                }
            }
        }

        /// <summary>
        /// Positions are 1-based: while the second GPA of the third G is checked, the G level is
        /// set to 3 and the GPA level to 2. Each IxAdd is closed by IxRemoveLast after its loop, so
        /// the GPA and GPD levels end before the next G, and the G level ends before err is
        /// returned.
        /// </summary>
        public static string Validate(DovozZNH znh)
        {
            // The result is read from shared static state at the end, so that state is cleared
            // before any rule runs.
            CommonValidation.Clear();
            DovozZNHValidate.ValidateH(znh);
            CommonValidation.IxAdd("G", 0);
            for (int num = 1; num <= znh.G.Count; num++)
            {
                CommonValidation.IxSetLastValue(num);
                // Items are cast out of an untyped ArrayList, so an entry that is not a G throws
                // InvalidCastException here.
                G g = (G)znh.G[num - 1];
                DovozZNHValidate.ValidateG(znh, g);
                CommonValidation.IxAdd("GPA", 0);
                for (int num2 = 1; num2 <= g.GPA.Count; num2++)
                {
                    CommonValidation.IxSetLastValue(num2);
                    GPA gpa = (GPA)g.GPA[num2 - 1];
                    DovozZNHValidate.ValidateGPA(znh, g, gpa);
                }
                CommonValidation.IxRemoveLast();
                CommonValidation.IxAdd("GPD", 0);
                for (int num3 = 1; num3 <= g.GPD.Count; num3++)
                {
                    CommonValidation.IxSetLastValue(num3);
                    GPD gpd = (GPD)g.GPD[num3 - 1];
                    DovozZNHValidate.ValidateGPD(znh, g, gpd);
                }
                CommonValidation.IxRemoveLast();
            }
            CommonValidation.IxRemoveLast();
            return CommonValidation.err;
        }

        public static void ValidateH(DovozZNH znh)
        {
            DovozZNHValidate.ErrAdd(new ArrayList
            {
                CommonValidation.ValidateRequired(znh, new ArrayList()),
                DovozZNHValidate.PO375(znh),
                DovozZNHValidate.PO376(znh),
                DovozZNHValidate.NZP005(znh)
            });
        }

        public static void ValidateG(DovozZNH znh, G g)
        {
            DovozZNHValidate.ErrAdd(new ArrayList
            {
                CommonValidation.ValidateRequired(g, new ArrayList { "GZB01" }),
                DovozZNHValidate.PR228_NH(g),
                DovozZNHValidate.NZP007(g),
                DovozZNHValidate.NZP009(g)
            });
        }

        public static void ValidateGPA(DovozZNH znh, G g, GPA gpa)
        {
            DovozZNHValidate.ErrAdd(new ArrayList
            {
                CommonValidation.ValidateRequired(gpa, new ArrayList())
            });
        }

        public static void ValidateGPD(DovozZNH znh, G g, GPD gpd)
        {
            DovozZNHValidate.ErrAdd(new ArrayList
            {
                CommonValidation.ValidateRequired(gpd, new ArrayList())
            });
        }

        /// <summary>
        /// Fails only when every item has G25 08C or 07C, or G25D F48 or F49, and the header still
        /// fills any of GU01, GUF01 or GUF03. A single item with any other G25 and G25D clears
        /// flag, and the rule then passes whatever the header holds. With no items at all, flag
        /// stays true.
        /// </summary>
        public static string PO375(DovozZNH znh)
        {
            bool res = true;
            bool flag = true;
            foreach (object obj in znh.G)
            {
                G g = (G)obj;
                bool flag2 = !(g.G25 == "08C") && !(g.G25 == "07C") && !(g.G25D == "F48") && !(g.G25D == "F49");
                if (flag2)
                {
                    flag = false;
                }
            }
            if (flag)
            {
                bool flag3 = !String.IsNullOrEmpty(znh.GU01) || !String.IsNullOrEmpty(znh.GUF01) || !String.IsNullOrEmpty(znh.GUF03);
                if (flag3)
                {
                    res = false;
                }
            }
            if (!res)
            {
                return "PO375";
            }
            return "";
        }

        /// <summary>
        /// Uses the same all-items condition as PO375, but here a filled POPL01 is what makes the
        /// rule fail.
        /// </summary>
        public static string PO376(DovozZNH znh)
        {
            bool res = true;
            bool flag = true;
            foreach (object obj in znh.G)
            {
                G g = (G)obj;
                bool flag2 = !(g.G25 == "08C") && !(g.G25 == "07C") && !(g.G25D == "F48") && !(g.G25D == "F49");
                if (flag2)
                {
                    flag = false;
                }
            }
            bool flag3 = flag && !String.IsNullOrEmpty(znh.POPL01);
            if (flag3)
            {
                res = false;
            }
            if (!res)
            {
                return "PO376";
            }
            return "";
        }

        /// <summary>
        /// For example, items with GHZ_CZK of 2000 and 3500 sum to 5500, and the rule fails only if
        /// that total exceeds limit150E. An empty item list sums to 0.
        /// </summary>
        public static string NZP005(DovozZNH znh)
        {
            bool res = true;
            decimal d = 0m;
            foreach (object obj in znh.G)
            {
                G g = (G)obj;
                d += g.GHZ_CZK;
            }
            bool flag = d > CommonValidation.limit150E;
            if (flag)
            {
                res = false;
            }
            if (!res)
            {
                return "NZP005";
            }
            return "";
        }

        /// <summary>
        /// Passes only for a six-character GZB01 that is a prefix of at least one POLSA in
        /// cs_tarzbozi and equals no ZAKKOM_E in cs_zakkom_e. For example, "123456" passes against
        /// a POLSA of "12345600" unless "123456" is also listed in cs_zakkom_e. A null, empty or
        /// five-character code fails without reading either table.
        /// </summary>
        public static string PR228_NH(G g)
        {
            bool res = true;
            string zbozovyKod = g.GZB01;
            bool flag = String.IsNullOrEmpty(zbozovyKod) || zbozovyKod.Length != 6;
            if (flag)
            {
                res = false;
            }
            else
            {
                int num = CommonValidation.cis.Tables["cs_tarzbozi"].Rows.Cast<System.Data.DataRow>()
                    .Where(row => row["POLSA"].ToString().StartsWith(zbozovyKod)).Count();
                bool flag2 = num == 0;
                if (flag2)
                {
                    res = false;
                }
                int num2 = CommonValidation.cis.Tables["cs_zakkom_e"].Rows.Cast<System.Data.DataRow>()
                    .Where(row => row["ZAKKOM_E"].ToString() == zbozovyKod).Count();
                bool flag3 = num2 > 0;
                if (flag3)
                {
                    res = false;
                }
            }
            if (!res)
            {
                return "PR228_NH";
            }
            return "";
        }

        /// <summary>
        /// Each pair is checked only when its value (GHZ02 or GVV02) is set and nonzero. The stored
        /// GHZ_Kurz or GVV_Kurz must then equal the rate that GetExchangeRate returns for GHZ01 or
        /// GVV01.
        /// </summary>
        public static string NZP007(G g)
        {
            bool res = true;
            bool flag = g.GHZ02.IsSet && g.GHZ02 != (DesetinneCislo)decimal.Zero;
            if (flag)
            {
                // Any exception from the lookup or the comparison is swallowed and leaves res
                // unchanged, so a failed lookup counts as a pass.
                try
                {
                    bool flag2 = (DesetinneCislo)CommonValidation.cis.GetExchangeRate(g.GHZ01) != g.GHZ_Kurz;
                    if (flag2)
                    {
                        res = false;
                    }
                }
                catch
                {
                }
            }
            bool flag3 = g.GVV02.IsSet && g.GVV02 != (DesetinneCislo)decimal.Zero;
            if (flag3)
            {
                try
                {
                    bool flag4 = (DesetinneCislo)CommonValidation.cis.GetExchangeRate(g.GVV01) != g.GVV_Kurz;
                    if (flag4)
                    {
                        res = false;
                    }
                }
                catch
                {
                }
            }
            if (!res)
            {
                return "NZP007";
            }
            return "";
        }

        /// <summary>
        /// Fails when GHZ02 is unset or zero. These are exactly the cases in which NZP007 skips its
        /// GHZ comparison.
        /// </summary>
        public static string NZP009(G g)
        {
            bool res = true;
            bool flag = !g.GHZ02.IsSet || g.GHZ02 == (DesetinneCislo)decimal.Zero;
            if (flag)
            {
                res = false;
            }
            if (!res)
            {
                return "NZP009";
            }
            return "";
        }
    }
}

/*
 * Static report helpers: number parsing that returns null instead of throwing, wording of an
 * amount as concatenated Czech words for koruny and haléře, and file name cleaning. The converter
 * splits the whole part into millions, thousands, hundreds and the rest. It passes the remainder
 * by ref through the Konvert helpers, and each helper removes its own group.
 */
using System;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZallaDor.Reports
{
    public class ReportUtils
    {
        /// <summary>
        /// Metoda vrací NumberType rozpoznané z řetězce nebo vrací null
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Decimal? ParseDecimal(string value)
        {
            // Normalizes separators so that a single dot is the decimal point: a lone comma is
            // decimal, and when both appear, the one that occurs last is decimal. For example,
            // "1.234,56" and "1,234.56" both become "1234.56".
            if (value.Contains(",") && !value.Contains("."))
            {
                // Pokud value obsahuje , ale nemá . 
                value = value.Replace(",", ".");
            }
            else if (value.Contains(",") && value.Contains("."))
            {
                // Pokud value obsahuje , a má . je to tak že je , desetiné a . je oddělovačem tisíců
                // Musim zjistit který je poslední aby jsem pod patřičně vyhodnotil sepoaraci
                if (value.LastIndexOf('.') > value.LastIndexOf(','))
                    value = value.Replace(",", "");
                else
                    value = value.Replace(".", "").Replace(",", ".");
            }


            // TryParse reads the current culture, so under a comma culture "1234.56" becomes
            // "1234,56" before parsing.
            if(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator !=".")
                    value = value.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            decimal res;
            if (Decimal.TryParse(value, out res))
                return res;
            else
                return null;
        }

        /// <summary>
        /// Returns null for text that is not a valid Int32, including values out of range.
        /// </summary>
        public static int? ParseInt(string value)
        {
            int res;
            if (Int32.TryParse(value, out res))
                return res;
            else
                return null;
        }

        public static Int64? ParseLong(string value)
        {
            Int64 res;
            if (Int64.TryParse(value, out res))
                return res;
            else
                return null;
        }


        #region kovertor
        /// <summary>
        /// The tables for 1 to 4 are indexed by value minus one. jednotky2 covers 5 to 19 at value
        /// minus 5, and desitky covers the tens from 20 to 90 at tens digit minus 2.
        /// </summary>
        static string[] miliony = { "JedenMilion", "DvaMiliony", "TřiMiliony", "ČtyřiMiliony" };

        static string[] tisice = { "JedenTisíc", "DvaTisíce", "TřiTisíce", "ČtyřiTisíce" };
        static string[] stovky = { "JednoSto", "DvěSta", "TřiSta", "ČtyřiSta" };
        static string[] desitky = { "Dvacet", "Třicet", "Čtyřicet", "Padesát", "Šedesát", "Sedmdesát", "Osmdesát", "Devadesát" };
        //jednotly pro halere
        static string[] halere = { "Heléř", "DvaHaléře", "TřiHaléře", "ČtyřiHaléře" };
        //jednotky pro koruny
        static string[] jednotkyKorun = { "JednaKoruna", "DvěKoruny", "TřiKoruny", "ČtyřiKoruny" };
        //jednotky od 5 wdo 9!!
        static string[] jednotky2 = { "Pět", "Šest", "Sedm", "Osm", "Devět", "Deset", "Jedenáct", "Dvanáct", "Třináct", "Čtrnáct", "Patnáct", "Šestnást", "Sedmnáct", "Osmnáct", "Devatenáct" };

        /// <summary>
        /// Null gives an empty string and zero gives "Nula". For example, 1234.56 gives
        /// "JedenTisícDvěStaTřicetČtyřiKorunyPadesátŠestHaléřů".
        /// </summary>
        public static string ConvertNumberToText(Decimal? number)
        {//prvni krok je ekomponace ceny na dilci formu ceny

            //vraci text ceny v texto
            //!!mozno menit pro ruzne hodnoty string stovek tisic!!
            try
            {
                string text = "";
                if (!number.HasValue) return text;
                int cislo, zbytek;
                if (number == 0) return "Nula";
                // Values outside the Int32 range make this cast throw, and the catch turns that
                // into an empty string.
                cislo = (int)Math.Truncate(number.Value);
                // The millions count is worded with the same tens and units rules as the other
                // groups. For example, 2500000 yields "DvaMiliony" here and leaves 500000 for the
                // steps below.
                if (cislo > 999999)//nad milion
                {
                    int miliony = (int)Math.Truncate((decimal)cislo / 1000000);
                    cislo -= miliony * 1000000;
                    if (miliony > 999)//asi zbytecne
                    {
                        text += KonvertTisice(ref miliony);
                    }
                    if (miliony > 99)
                    {
                        text += KonvertStovky(ref miliony);
                    }
                    // zbytek turns the tens digit into a desitky index and is read only when the
                    // count is above 19.
                    zbytek = (miliony / 10) - 2;
                    if (miliony > 19)
                    {
                        text += desitky[zbytek];
                        miliony -= (int)Math.Truncate((decimal)miliony / 10) * 10;
                    }
                    if (miliony == 0) text += "Milionů";
                    else
                        if (miliony < 5)
                        text += ReportUtils.miliony[miliony - 1];
                    else if (miliony < 20)
                        text += jednotky2[miliony - 5] + "Milionů";
                }
                // After these calls, cislo holds only the last two digits, which always get a
                // koruna word, e.g. "Korun" when they are zero.
                if (cislo > 999)
                {
                    text += KonvertTisice(ref cislo);
                }
                if (cislo > 99)
                {
                    text += KonvertStovky(ref cislo);
                }

                text += (KonvertDesitky(ref cislo));
                // The int cast truncates, so only two decimal places count: 1.555 gives 55 haléře,
                // and zero adds no haléře text.
                cislo = (int)((number.Value - Math.Truncate(number.Value)) * 100);
                if (cislo > 0)
                    text += KonvertHalere(ref cislo);
                return text;
            }
            catch
            {
                return "";
            }

        }

        /// <summary>
        /// Removes the thousands from cislo and words their count. For 500000 it words 500 as
        /// "PětSet", appends "Tisíc" because the remaining count is zero, and leaves 0 in cislo.
        /// </summary>
        static string KonvertTisice(ref int cislo)
        {
            int zbytek;
            string text = "";
            int tisice = (int)Math.Truncate((decimal)cislo / 1000);
            cislo = cislo - (tisice * 1000);
            if (tisice > 99)
            {
                text += KonvertStovky(ref tisice);
            }
            zbytek = (tisice / 10) - 2;
            if (tisice > 19)
            {
                text += desitky[zbytek];
                tisice -= (int)Math.Truncate((decimal)tisice / 10) * 10;
            }
            if (tisice == 0) text += "Tisíc";
            else
                if (tisice < 5)
                text += ReportUtils.tisice[tisice - 1];
            else if (tisice < 20)
                text += jednotky2[tisice - 5] + "Tisíc";
            return text;
        }
        /// <summary>
        /// For 234 this returns "DvěSta" and leaves 34 in cislo.
        /// </summary>
        static string KonvertStovky(ref int cislo)
        {
            int zbytek;
            string text = "";
            int stovky = (int)Math.Truncate((decimal)cislo / 100);
            cislo = cislo - (stovky * 100);
            zbytek = (stovky / 10) - 2;
            if (stovky > 19)
            {
                text += desitky[zbytek];
                stovky -= (int)Math.Truncate((decimal)stovky / 10) * 10;
            }
            if (stovky == 0) text += "Set";
            else
                if (stovky < 5)
                text += ReportUtils.stovky[stovky - 1];
            else if (stovky < 20) text += jednotky2[stovky - 5] + "Set";

            return text;
        }
        /// <summary>
        /// Words the final whole part below 100 with koruna forms: 34 becomes "Třicet" plus
        /// "ČtyřiKoruny", and 0 gives only "Korun".
        /// </summary>
        static string KonvertDesitky(ref int cislo)
        {
            string text = "";
            int zbytek = (cislo / 10) - 2;
            if (cislo > 19)
            {
                text += desitky[zbytek];
                cislo = cislo - (int)Math.Truncate((decimal)cislo / 10) * 10;
            }
            if (cislo == 0) text += "Korun";
            else
                if (cislo < 5)
                text += jednotkyKorun[cislo - 1];
            else if (cislo < 20)
                text += jednotky2[cislo - 5] + "Korun";
            return text;
        }
        /// <summary>
        /// Same scheme with haléř forms: 56 becomes "Padesát" plus "ŠestHaléřů".
        /// </summary>
        static string KonvertHalere(ref int cislo)
        {
            string text = "";
            int zbytek = (cislo / 10) - 2;
            if (cislo > 19)
            {
                text += desitky[zbytek];
                cislo = cislo - (int)Math.Truncate((decimal)cislo / 10) * 10;
            }
            if (cislo == 0) text += "Haléřů";
            else
                if (cislo < 5)
                text += halere[cislo - 1];
            else if (cislo < 20)
                text += jednotky2[cislo - 5] + "Haléřů";
            return text;
        }
        #endregion

        /// <summary>
        /// Odstraní neplatné znaky v nazvu souboru
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string RemoveFileNameForbiddenCharacters(string path)
        {
            // The invalid file name characters of the running platform pass through Regex.Escape
            // into one bracket class, and each match becomes an underscore.
            Regex regex = new Regex(string.Format("[{0}]", Regex.Escape(new string(Path.GetInvalidFileNameChars()))), RegexOptions.Compiled);
            return regex.Replace(path, "_");
        }

    }
}

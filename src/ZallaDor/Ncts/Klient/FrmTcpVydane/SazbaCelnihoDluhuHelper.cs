/*
 * Turns a percentage rate written as text, such as "15 %", into a bare integer string, optionally
 * with a percent sign, checks it is a non-negative integer, and converts text or decimal rates to
 * a fraction.
 */
using System;
using System.Collections.Generic;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
    public class SazbaCelníhoDluhu
    {
        public static string Format(string sazba, bool withPercent)
        {
            // Spaces go first, so "15 %" becomes "15%" and its trailing percent is then removed.
            sazba = sazba.Replace(" ", "");
            if (sazba.EndsWith("%")) { sazba = sazba.Remove(sazba.Length - 1, 1); }
            // An empty result stays empty rather than becoming "%".
            if (withPercent && sazba.Length > 0) { sazba = sazba + "%"; }
            return sazba;
        }

        public static bool Validate(string sazba)
        {
            sazba = SazbaCelníhoDluhu.Format(sazba, false);
            try
            {
                // Any format, overflow or negative value makes the rate invalid.
                if (int.Parse(sazba) < 0) { return false; }
            }
            catch (FormatException)
            { return false; }
            catch (OverflowException)
            { return false; }

            return true;
        }

        public static float Ratio(string sazba)
        {
            // "15 %" becomes "15", then 0.15; text that fails Validate throws here.
            return (float)(int.Parse(SazbaCelníhoDluhu.Format(sazba, false)) / 100f);
        }

		public static float Ratio(DesetinneCislo sazba)
		{
			return (float)(Convert.ToSingle((decimal)sazba) / 100f);
		}
	}
}

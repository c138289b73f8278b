/*
 * Rounds masses up, toward positive infinity, to three decimals, or to six for values below 1. For
 * example, 12.3451 becomes 12.346 and 0.1234567 becomes 0.123457.
 */
using System;

namespace ZallaDor.Common
{
    public static class GoodsMeasureFormatter
    {
        /// <summary>
        /// Zaokrouhlí hmotnost nahoru na tři desetinná místa, vyjma hmotnosti &lt; 1 kg, u které se zaokrouhluje na šest desetinných míst
        /// </summary>
        /// <param name="value">Hmotnost</param>
        /// <returns>Zaokrouhlená hmotnost</returns>
        public static decimal? FormatMass(decimal? value)
        {
            // A null mass stays null.
            if (!value.HasValue) return null;

            return FormatMass(value.Value);
        }

        /// <summary>
        /// Zaokrouhlí hmotnost nahoru na tři desetinná místa, vyjma hmotnosti &lt; 1 kg, u které se zaokrouhluje na šest desetinných míst
        /// </summary>
        /// <param name="value">Hmotnost</param>
        /// <returns>Zaokrouhlená hmotnost</returns>
        public static decimal FormatMass(decimal value)
        {
            decimal zaokrouhlovatko = (value < 1) ? 1000000 : 1000;

            // Scales, takes the ceiling and divides back. Values near decimal's limit overflow and
            // throw.
            value = Math.Ceiling(value * zaokrouhlovatko) / zaokrouhlovatko;

            return value;
        }
    }
}

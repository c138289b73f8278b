using System;
using System.Configuration;

namespace ZallaDor.PostLine.DataEF
{
    /// <summary>
    /// Konfigurace a přepínače konverzí XML → EF klasy.
    /// Řízeno z app.config.
    /// </summary>
    public static class ConversionConfig
    {
        /// <summary>
        /// Zda konvertovat DovozCP (AE) při importu do EF tabulek.
        /// Default: false.
        /// </summary>
        public static bool IsDovozCPConvertEnabled()
        {
            // A missing key or any value other than "true", in any letter case, means false. The
            // setting is read on every call.
            string val = System.Configuration.ConfigurationManager.AppSettings["ConvertDovozCPOnImport"];
            return string.Equals(val, "true", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Zda konvertovat DovozZNH (ZNH) při importu do EF tabulek.
        /// Default: false.
        /// </summary>
        public static bool IsDovozZNHConvertEnabled()
        {
            // Same rule as above: only "true", case-insensitive, turns the conversion on.
            string val = System.Configuration.ConfigurationManager.AppSettings["ConvertDovozZNHOnImport"];
            return string.Equals(val, "true", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Podpora zvláštní verze.
        /// </summary>
        public static bool IsDovozCPIsPriravik()
        {
            // Same rule: only "true", case-insensitive, enables the special edition. A missing key
            // leaves it off.
            string val = System.Configuration.ConfigurationManager.AppSettings["Priravik"];
            return string.Equals(val, "true", System.StringComparison.OrdinalIgnoreCase);
        }
    }
}

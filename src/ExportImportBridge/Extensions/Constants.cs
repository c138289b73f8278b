namespace ExportImportBridge.Extensions
{
    /// <summary>
    /// Konstanty pro konfiguraci a podpisování
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Název konfiguračního souboru pro pravidla exportu/importu
        /// </summary>
        public const string FILE_RULES_NAME = "ExportImportRules.yaml";

        /// <summary>
        /// Název souboru pro Export adresy
        /// </summary>
        public const string FILE_ADDRESS_NAME = "ExportImportAddress.yaml";

        /// <summary>
        /// Tajný klíč pro HMAC-SHA256 podpisování
        /// </summary>
        public const string SECRET = "<HMAC_SECRET>";

        /// <summary>
        /// Prefix podpisu v konfiguračním souboru
        /// </summary>
        public const string SIGNATURE_PREFIX = "#SIG:";
    }
}

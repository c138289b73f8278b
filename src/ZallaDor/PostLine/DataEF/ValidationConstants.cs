/*
 * Holds shared validation data: HTML message templates, regular expressions for identifier
 * formats, and severity enums. It also has a document interface whose data annotations mark its
 * key and identity columns, an enum of sequential GUID kinds, and a static delegate hook.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static class ValidationConstants
    {
        /// <summary>
        /// Templates are HTML fragments filled with string.Format; {0} is the item's name or value,
        /// and the length and range templates take their bounds in {1} and {2}, followed by one
        /// more trailing placeholder.
        /// </summary>
        public const string REQUIRED_GROUP_MESSAGE = "Skupina <b>{0}</b> musí být vyplněna";
        public const string REQUIRED_VALUE_MESSAGE = "Hodnota <b>{0}</b> musí být vyplněna";
        public const string LENGTH_STRING_VALUE_MESSAGE = "Délka hodnoty <b>{0}</b> musí být <b>{1}</b> {2}";
        public const string RANGE_STRING_VALUE_MESSAGE = "Délka hodnoty <b>{0}</b> musí být v rozsahu <b>{1}</b> až <b>{2}</b> {3}";
        public const string RANGE_NUMBER_VALUE_MESSAGE = "Hodnota <b>{0}</b> musí být v rozsahu <b>{1}</b> až <b>{2}</b>";
        public const string NUMBER_FORMAT_MESSAGE = "Hodnota <b>{0}</b> může obsahovat maximální počet číslic <b>{1}</b>, z toho desetinných <b>{2}</b>";
        /// <summary>
        /// The rule name goes inside a link with href "#" and class "rule", so the page can style
        /// it or attach behaviour to it.
        /// </summary>
        public const string CONSTRAIN_VALUE_MESSAGE = "Hodnota neodpovídá pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>";
        public const string CONSTRAIN_INFO_VALUE_MESSAGE = "Důležitá informace o pravidlu nebo podmínce <a href=\"#\" class=\"rule\">{0}</a>";
        public const string NOT_IN_CODELIST_MESSAGE = "Hodnota \"<b>{0}</b>\" nebyla nalezena v číselníku (<small>{1}</small>)";
        public const string SYSTEM_ERROR_MESSAGE = "Při validaci došlo k následující systémové chybě:<br/><b>{0}</b>";

        /// <summary>
        /// Requires two uppercase letters, then 1 to 15 printable ASCII characters other than space
        /// (0x21 to 0x7E); TIN_REGEX writes the same range as '!' to '~'.
        /// </summary>
        public const string EORI_REGEX = "^[A-Z]{2}[\\x21-\\x7E]{1,15}$";
        public const string TIN_REGEX = "^[A-Z]{2}[!-~]{1,15}$";
        /// <summary>
        /// Matches three letters or digits, then four digits, then an optional letter, giving 7 or
        /// 8 characters.
        /// </summary>
        public const string FLIGHT_NO = "^[A-Za-z0-9]{3}\\d{4}[A-Za-z]?$";

        /// <summary>
        /// Each MRN pattern matches exactly 18 characters. The first two need a leading number from
        /// 21 to 99 and a letter J to M in the second-to-last position; they differ only in the
        /// last character, which must be F here but may also be a digit below. WITH_FALLBACK
        /// accepts any two digits and 13 alphanumerics.
        /// </summary>
        public const string MRN_TYPE_ONLY_FALLBACK_NCTS = "^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][F]$";
        public const string MRN_TYPE_TO_BE_FALLBACK_NCTS = "^([2][1-9]|[3-9][0-9])[A-Z]{2}[A-Z0-9]{12}[J-M][0-9F]$";
        public const string MRN_TYPE_WITH_FALLBACK_NCTS = "^[0-9]{2}[A-Z]{2}[A-Z0-9]{13}[0-9F]$";

    }
    /// <summary>
    /// Description attributes hold the display text for each level; Valid has none, and as the
    /// fifth member its underlying value is 4.
    /// </summary>
    public enum ValidationSeverity
    {
        [Description("Chyba")]
        Error,
        [Description("Upozornění")]
        Warning,
        [Description("Informace")]
        Info,
        [Description("Aplikační chyby")]
        System,

        // Names the callers use; a name that means an existing value repeats it.
        Valid
    }

}
namespace ZallaDor.PostLine.DataEF
{
    public enum SequentialGuidType
    {
        SequentialAsString,
        SequentialAsBinary,
        SequentialAtEnd
    }

    public interface IDocument
    {
        /// <summary>
        /// UUID is the entity key, while the database fills ID as an identity on insert.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        Guid UUID { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        int ID { get; set; }

        [System.ComponentModel.DisplayName("Aktivní")]
        bool? Metadata_Aktivni { get; set; }

        /// <summary>
        /// Metadata_Info is the only metadata member here without a DisplayName.
        /// </summary>
        string Metadata_Info { get; set; }

        [System.ComponentModel.DisplayName("Info 2")]
        string Metadata_Info2 { get; set; }

        [System.ComponentModel.DisplayName("Info 3")]
        string Metadata_Info3 { get; set; }

        [System.ComponentModel.DisplayName("Info 4")]
        string Metadata_Info4 { get; set; }

        [System.ComponentModel.DisplayName("Info 5")]
        string Metadata_Info5 { get; set; }

        [System.ComponentModel.DisplayName("Info 6")]
        string Metadata_Info6 { get; set; }

        [System.ComponentModel.DisplayName("Info 7")]
        string Metadata_Info7 { get; set; }

        [System.ComponentModel.DisplayName("Info 8")]
        string Metadata_Info8 { get; set; }

        [System.ComponentModel.DisplayName("Info 9")]
        string Metadata_Info9 { get; set; }

        [System.ComponentModel.DisplayName("Naposledy upraveno")]
        DateTime? Metadata_NaposledyUpraveno { get; set; }

        [System.ComponentModel.DisplayName("Název")]
        string Metadata_Nazev { get; set; }

        [System.ComponentModel.DisplayName("Příloh")]
        int? Metadata_PocetPriloh { get; set; }

        [System.ComponentModel.DisplayName("Položek")]
        int? Metadata_PocetPolozek { get; set; }

        [System.ComponentModel.DisplayName("Poznámka")]
        string Metadata_Poznamka { get; set; }

        [System.ComponentModel.DisplayName("Přechozí stav")]
        int? Metadata_PredchoziStav { get; set; }

        [System.ComponentModel.DisplayName("ID předchozího vlastníka")]
        long? Metadata_PredchoziVlastnikId { get; set; }

        [System.ComponentModel.DisplayName("Status")]
        string Metadata_Status { get; set; }

        [System.ComponentModel.DisplayName("Stav")]
        int? Metadata_Stav { get; set; }

        [System.ComponentModel.DisplayName("ID vlastníka")]
        long? Metadata_VlastnikId { get; set; }

        [System.ComponentModel.DisplayName("Pracoviště")]
        string Metadata_VlastnikPracoviste { get; set; }

        [System.ComponentModel.DisplayName("Vytvořeno")]
        System.DateTime? Metadata_Vytvoreno { get; set; }
    } 
}
namespace ZallaDor.PostLine.DataEF.HTMLTemplates
{
    /// <summary>
    /// With StringEnumConverter, Json.NET writes these by name, so warning appears as "warning"
    /// rather than 2.
    /// </summary>
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum Severity
    {
        notset,
        info,
        warning,
        error,
        success,
        progress
    }
}
namespace ZallaDor.PostLine.DataEF
{
    public static class QueriesTestSeams
    {
        public delegate void DocAddDelegate(object doc, ZallaDor.Ncts.Klient.TypDokladu typDokladu);
        /// <summary>
        /// The field is public, mutable and static, and stays null until something assigns it; the
        /// delegate takes the document as object together with its TypDokladu.
        /// </summary>
        public static DocAddDelegate DocAddOverride;
    }
} 

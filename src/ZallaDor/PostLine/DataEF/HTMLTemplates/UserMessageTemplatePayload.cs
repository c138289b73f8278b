using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using ZallaDor.PostLine.DataEF.Data;


namespace ZallaDor.PostLine.DataEF.HTMLTemplates
{
    /// <summary>
    /// Payload pro UserMessageTemplate - používá se klientskou aplikací pro predikci uživatelských zpráv,
    /// e-mailů a PDF souborů
    /// </summary>
    public sealed class UserMessageTemplatePayload
    {
        /// <summary>Identifikátor šablony</summary>
        [JsonProperty("TemplateId")]
        public string TemplateId { get; set; } = "user-message-template";

        /// <summary>Verze šablony</summary>
        [JsonProperty("TemplateVersion")]
        public string TemplateVersion { get; set; } = "1.0.0";

        /// <summary>Jazyk zprávy</summary>
        [JsonProperty("Language")]
        public string Language { get; set; } = "cs-CZ";

        /// <summary>Úroveň závažnosti zprávy</summary>
        [JsonProperty("Severity"), JsonConverter(typeof(StringEnumConverter))]
        public Severity Severity { get; set; } = Severity.info;

        /// <summary>Nadpis zprávy</summary>
        [JsonProperty("Title")]
        public string Title { get; set; }

        /// <summary>Typ zprávy</summary>
        [JsonProperty("MessageType")]
        public string MessageType { get; set; }

        /// <summary>Název typu zprávy</summary>
        [JsonProperty("MessageTypeName")]
        public string MessageTypeName { get; set; }

        /// <summary>Typ dokumentu</summary>
        [JsonProperty("DocumentType")]
        public string DocumentType { get; set; }

        /// <summary>Krátká zpráva</summary>
        [JsonProperty("ShortMessage")]
        public string ShortMessage { get; set; }

        /// <summary>HTML obsah dlouhé zprávy</summary>
        [JsonProperty("LongMessageHtml")]
        public string LongMessageHtml { get; set; }

        /// <summary>MRN (Master Reference Number)</summary>
        [JsonProperty("MRN")]
        public string MRN { get; set; }

        /// <summary>LRN (Local Reference Number)</summary>
        [JsonProperty("LRN")]
        public string LRN { get; set; }

        /// <summary>UUID dokumentu</summary>
        [JsonProperty("DocumentUUID")]
        public string DocumentUUID { get; set; }

        /// <summary>Název dokumentu</summary>
        [JsonProperty("DocumentName")]
        public string DocumentName { get; set; }

        /// <summary>Časové razítko ISO</summary>
        [JsonProperty("TimestampIso")]
        public string TimestampIso { get; set; }
    }
}

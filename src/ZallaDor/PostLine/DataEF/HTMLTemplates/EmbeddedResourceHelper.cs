using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace ZallaDor.PostLine.DataEF.HTMLTemplates
{
    /// <summary>
    /// Pomocná třída pro načítání HTML šablon vložených přímo v assembly jako Embedded Resources.
    /// </summary>
    public static class EmbeddedResourceHelper
    {
        /// <summary>
        /// Načte HTML šablonu přímo z embedded resource v DLL. Obsah je načten v UTF-8 kódování.
        /// </summary>
        /// <param name="resourceName">Úplný název zdroje obsahující namespace (např. "ZallaDor.PostLine.Resources.Templates.EmailMessageTemplate_v5.0.0.html")</param>
        /// <returns>Obsah HTML šablony jako string</returns>
        public static string LoadHtmlTemplateFromResource(string resourceName)
        {
            // Resources are looked up in the assembly that holds this class, not the caller's. The
            // name must match exactly, including the namespace prefix.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    throw new ArgumentException($"Resource '{resourceName}' nebyl nalezen.");
                }

                // The reader still honours a byte order mark at the start of the resource.
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }


        /// <summary>
        /// Pomocná metoda pro načtení šablony podle přesného jména souboru (např. "ReloadDocTemplate_v30.11.06.html")
        /// bez nutnosti zadávat celou dlouhou cestu v jmenném prostoru.
        /// </summary>
        public static string LoadHtmlTemplateByFilename(string filename)
        {
            // Hledáme ve všech dostupných zdrojích v assembly zdroj, jehož název končí zadaným jménem souboru
            string fullResourceName = Array.Find(Assembly.GetExecutingAssembly().GetManifestResourceNames(), name => name.EndsWith(filename, StringComparison.OrdinalIgnoreCase));

            // Array.Find keeps the first name that ends with the filename, ignoring case.
            // "X_v1.0.0.html" would also match "AX_v1.0.0.html", so suffixes shared across
            // templates pick whichever the assembly lists first.
            if (string.IsNullOrEmpty(fullResourceName))
            {
                throw new ArgumentException($"Resource s názvem končícím '{filename}' nebyl nalezen.");
            }

            return LoadHtmlTemplateFromResource(fullResourceName);
        }



        /// <summary>
        /// Vytvoří výsledný HTML obsah: Hledá korektní zdroj dle verze v JSON payloadu, načte HTML
        /// a přepíše všechny klíče `[[Klíč]]` v HTML šabloně hodnotou tohoto klíče z JSONu.
        /// </summary>
        public static string UpdateTemplate(string jsonData)
        {
            // Kontrola, zda jde skutečně o platný JSON objekt (obsahuje složené závorky)
            if (string.IsNullOrEmpty(jsonData) || !jsonData.Trim().StartsWith("{") || !jsonData.Trim().EndsWith("}"))
            {
                // Anything that does not look like a JSON object is returned as given, so plain
                // text or ready HTML can pass through unchanged.
                return jsonData;
            }

            try
            {
                JObject json = JsonConvert.DeserializeObject<JObject>(jsonData,
                    new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });

                // 1. Načtení verze ze zprávy
                string version = (string)json["TemplateVersion"];

                // 2. Načtení HTML šablony podle identifikátoru a verze
                string templateName = (string)json["TemplateId"];
                // For example, TemplateId "EmailMessageTemplate" with TemplateVersion "5.0.0"
                // gives "EmailMessageTemplate_v5.0.0.html". A missing key interpolates as empty,
                // the lookup throws, and the original JSON is returned.
                string resourceTemplateName = $@"{templateName}_v{version}.html";
                string htmlTemplate = LoadHtmlTemplateByFilename(resourceTemplateName);

                // Speciální zpracování pro EmailMessageTemplate - dynamická severity jako inline style
                if (templateName == "EmailMessageTemplate")
                {
                    // These inline hex values repeat the TextColor values in GetSeverityColors.
                    // Change both together. They are applied before the generic loop, so that loop
                    // no longer finds [[Severity]] here.
                    string severity = (string)json["Severity"];
                    var severityColors = GetSeverityColors(severity);

                    // Přepíšeme placeholdery a CSS proměnné v template, aby to fungovalo i v e-mailech (bez JS a CSS variables)
                    htmlTemplate = htmlTemplate
                        .Replace("[[Severity]]", WebUtility.HtmlEncode(severity))
                        .Replace("[[SeverityColor]]", severityColors.TextColor)
                        .Replace("[[SeverityBackground]]", severityColors.BackgroundColor)
                        .Replace("[[SeverityBorder]]", severityColors.BorderColor)
                        .Replace("var(--info-color)", "#3498db")
                        .Replace("var(--success-color)", "#27ae60")
                        .Replace("var(--warning-color)", "#f39c12")
                        .Replace("var(--error-color)", "#e74c3c")
                        .Replace("var(--progress-color)", "#9b59b6");

                }

                // 3. Zpracování vrstvy datových časových razítek
                StringBuilder tmp = new StringBuilder(htmlTemplate);
                DateTime result = DateTime.MinValue;
                // A timestamp without an offset is read as UTC. It is then shown in the server's
                // local zone, with dots between the time parts as well. Missing or unparsable
                // values show "---". This runs before the property loop, which then finds no
                // [[TimestampIso]] left.
                if (DateTime.TryParse((string)json["TimestampIso"], CultureInfo.InvariantCulture,
                                DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out result))
                {
                    tmp.Replace("[[TimestampIso]]", result.ToLocalTime().ToString("dd.MM.yyyy HH.mm.ss.fff",
                        CultureInfo.GetCultureInfo("cs-CZ")));
                }
                else
                {
                    tmp.Replace("[[TimestampIso]]", "---");
                }



                // 3. Procházení všech parametrů Property v JSON (a jejich přepisování uvnitř korektní šablony)
                tmp.Replace("[[SupportUrl]]", "https://www.support.example/Products/Detail?product=postline&tab=info");

                // Every top-level property is substituted, including TemplateId and
                // TemplateVersion. An object or array value cannot be cast to string and throws.
                // The whole method then returns the original JSON.
                foreach (JProperty prop in json.Properties())
                {
                    string placeholderKey = $"[[{prop.Name}]]";
                    string replacementValue = (string)prop.Value;
                    // Hodnoty s HTML obsahem (název končí "Html") se vkládají jako HTML, ostatní jako prostý text
                    if (!prop.Name.EndsWith("Html", StringComparison.Ordinal))
                    {
                        // Only names ending in "Html" (case-sensitive), such as LongMessageHtml,
                        // go in as raw markup. Every other value is encoded.
                        replacementValue = WebUtility.HtmlEncode(replacementValue);
                    }
                    // Placeholders with no matching property stay in the output literally.
                    tmp.Replace(placeholderKey, replacementValue);
                }

                return tmp.ToString();
            }
            catch
            {
                // Ignorování poškozeného dokumentu, nebo chyby v objektu zprávy šablony
            }
            return jsonData;
        }


        /// <summary>
        /// Zpracuje HTML obsah zprávy: převod XPath cest (/DfExternalTraderInputMessage/...) 
        /// na výstižné názvy z XPathTranslation slovníku, zpřístupnění kódů podmínek BRADATIA1xyz
        /// a kódů datových elementů (TD2500), včetně odkazu na původní PDF specifikaci.
        /// </summary>
        public static string ZpracujHtmlObsahZpravy(string htmlObsah)
        {
            // Paths are translated before codes. If the second step throws, the result of the
            // first step is kept, because htmlObsah is reassigned after each step returns.
            if (string.IsNullOrEmpty(htmlObsah))
                return htmlObsah;

            try
            {
                // API C# slovník - data elements (TD#### i ctrl#### kódy)
                DefaultDictionary apiDataElementsDictionary = DDovozCP_Dictionaries.NodeTranslations;

                // AIS v2 slovník - constraints BRADATIA1xyz kódů
                DefaultDictionary constraintsDictionary = DovozAISV2_Constraints_Dictionary.Constraints;

                // 1. Převod XPath cest na výstižné názvy
                // Cesty začínají lomítkem a jdou za bílým znakem, uvozovkou nebo v HTML tagu
                htmlObsah = PrelozXPathCestyVHtml(htmlObsah, apiDataElementsDictionary);

                // 2. Zpřístupnění kódů podmínek a datových elementů v textu (konec/apéry popisu)
                htmlObsah = ZpristupniKodyPodminekVHtml(htmlObsah, constraintsDictionary, apiDataElementsDictionary);
            }
            catch (Exception)
            {
                // Nevracíme v ničem výjimku, popisky v textu by nemusely nesedět, ale validace bude vracet
                // správně zprávu i kdyby překlady slovníků pro UI byly vadné nebo došlo k výjimce.
            }

            return htmlObsah;
        }

        /// <summary>
        /// Najde v HTML všechny kódy datových elementů XPath a převede je na podrobné popisy.
        /// </summary>
        /// <param name="html">Vstupní HTML</param>
        /// <param name="dictionary">XPathTranslation slovník z C# kódu</param>
        /// <returns>HTML s XPath cestami v originální i přeložené podobě</returns>
        public static string PrelozXPathCestyVHtml(string html, DefaultDictionary dictionary)
        {
            if (string.IsNullOrEmpty(html) || dictionary == null)
                return html;

            // Najdeme kódy XPath (hledáme cesty začínající lomítkem)
            var matches = Regex.Matches(html, @"(?<=/|>|\s|;|')(/[A-Za-z][A-Za-z0-9_/\[\]@]*)");

            // Odstraníme duplicity a prázdné
            var uniqueXPath = new HashSet<string>();
            var uniqueList = new List<string>();

            // The HashSet drops repeats, while the list keeps first-seen order for the sort below.
            foreach (Match m in matches)
            {
                string val = m.Groups[1].Value;
                if (!uniqueXPath.Contains(val))
                {
                    uniqueXPath.Add(val);
                    uniqueList.Add(val);
                }
            }

            // Seřadíme dle nejdelší délky (aby kratší cesty nenahradily delší podřetězce předčasně)
            uniqueList.Sort((a, b) => b.Length.CompareTo(a.Length));


            // Hledáme kódy. Pokud cesta nemá prefix lomítka, dejte pozor (v HTML jako třeba <b>).
            string newHtml = html;
            var replacements = new List<string>();
            // Longest paths go first, so "/A/B/C" is replaced before "/A/B" can split it. Paths of
            // equal length come in no fixed order.
            foreach (string path in uniqueList)
            {
                try
                {

                    // An unchanged result means no translation exists, and the path is left alone.
                    // A failure on one path does not stop the others.
                    string translated = path.TranslateXMLPath(dictionary, '/');

                    // Pokud se podařilo přeložit, a je to Ok...
                    if (translated != path)
                    {
                        // Překlad vložíme
                        string replacement = $"{translated}<small> ({path})</small>";
                        // Replace is ordinal and covers every occurrence of the path in the
                        // document, not only the positions the regex matched.
                        string marker = "\u0001" + replacements.Count + "\u0001";
                        replacements.Add(replacement);
                        newHtml = newHtml.Replace(path, marker);
                    }
                }
                catch
                {
                    // V případě chyby při překladu prostě nechá původní.
                }
            }

            for (int i = 0; i < replacements.Count; i++)
            {
                newHtml = newHtml.Replace("\u0001" + i + "\u0001", replacements[i]);
            }

            return newHtml;
        }


        /// <summary>
        /// Do HTML vloží interaktivní a stabilní překlady kódů podmínek (např. BRADATIA1###).
        /// Vložený kód ignoruje dynamické úpravy DOM, protože odkaz i tooltip s popisem
        /// pracují vždy nad aktuálním stavem elementu <code>BRADATIA1###</code>.
        /// </summary>
        public static string ZpristupniKodyPodminekVHtml(string html, DefaultDictionary constraintsDictionary, DefaultDictionary translationDictionary)
        {
            if (string.IsNullOrEmpty(html) || constraintsDictionary == null)
                return html;

            // Regex pro kódy podmínek v textu (BRADATIA1xyz nebo jiný prefix o 1-3 velkých písmenech a alespoň 4 číslicích)
            var foundCodesSet = new HashSet<string>();
            // This matches one to three capitals followed by four or more digits, for example
            // "BRADATIA1234" or "TD2500". The injected script's rulePattern repeats this pattern, so
            // change both together. Only codes known to the constraints dictionary are kept.
            foreach (Match m in Regex.Matches(html, @"\b((?:BRADATIA|[A-Z]{1,3})\d{4,})\b"))
            {
                string code = m.Groups[1].Value;
                if (constraintsDictionary.ContainsKey(code))
                {
                    foundCodesSet.Add(code);
                }
            }

            // With no known codes, neither the script nor the style is added.
            if (foundCodesSet.Count == 0)
                return html;

            // Sestavit JS objekt s popisy
            var sb = new StringBuilder();
            sb.AppendLine("var ruleDescriptions = {");
            bool firstEntry = true;
            foreach (var code in foundCodesSet)
            {
                string rawDescription = constraintsDictionary[code];
                // Codes with an empty description are left out of the JS object, and the script's
                // hasOwnProperty check then leaves them as plain text.
                if (!string.IsNullOrEmpty(rawDescription))
                {
                    // Zpřístupnění v popisu podmínky symbolů (typicky data elementů uvnitř tohoto textu)
                    if (translationDictionary != null)
                    {
                        rawDescription = rawDescription.TranslateXMLPathInConstrainText(translationDictionary, '/');
                    }

                    string safeCode = code.Replace("'", "\\'");
                    // This escapes the text for a single-quoted JS literal. Backslashes are
                    // doubled first so the escapes added for quotes are not doubled again. Line
                    // breaks become <br/> because the script inserts the text through innerHTML.
                    // For example, "a'b\nc" becomes a\'b<br/>c.
                    string safeDesc = rawDescription.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "").Replace("\n", "<br/>");

                    // A comma goes before each entry except the first, so there is no trailing
                    // comma.
                    if (!firstEntry) sb.Append(",\n");
                    sb.AppendFormat("  '{0}': '{1}'", safeCode, safeDesc);
                    firstEntry = false;
                }
            }
            sb.AppendLine("\n};");

            // JS + CSS vložit před </body>
            string injection = $@"
<style>
  a.rule-code {{
    font-weight: bold;
    color: inherit;
    text-decoration: underline dotted;
    cursor: pointer;
  }}
  span.rule-code-detail {{
    display: none;
    font-weight: normal;
    padding: 2px 6px;
    white-space: pre-wrap;
  }}
</style>
<script>
(function() {{
  {sb.ToString()}

  var rulePattern = /\b((?:BRADATIA|[A-Z]{{1,3}})\d{{4,}})\b/g;

  // Projdeme všechny textové uzly v dokumentu
  function walkTextNodes(node, callback) {{
    if (node.nodeType === 3) {{
      callback(node);
    }} else if (node.nodeType === 1 && node.nodeName !== 'SCRIPT' && node.nodeName !== 'STYLE') {{
      var children = Array.prototype.slice.call(node.childNodes);
      for (var i = 0; i < children.length; i++) {{
        walkTextNodes(children[i], callback);
      }}
    }}
  }}

  function processTextNode(textNode) {{
    var text = textNode.nodeValue;
    var match;
    rulePattern.lastIndex = 0;

    if (!rulePattern.test(text)) return;
    rulePattern.lastIndex = 0;

    var frag = document.createDocumentFragment();
    var lastIndex = 0;

    while ((match = rulePattern.exec(text)) !== null) {{
      var kod = match[1];
      if (!ruleDescriptions.hasOwnProperty(kod)) continue;

      // Text před kódem
      if (match.index > lastIndex) {{
        frag.appendChild(document.createTextNode(text.substring(lastIndex, match.index)));
      }}

      // Klikací odkaz s kódem
      var a = document.createElement('a');
      a.href = '#';
      a.className = 'rule-code';
      a.textContent = kod;
      a.setAttribute('data-rule', kod);

      // Skrytý span s popisem (vložen ihned za odkaz)
      var span = document.createElement('span');
      span.className = 'rule-code-detail';
      span.innerHTML = ruleDescriptions[kod];

      a.addEventListener('click', (function(s) {{
        return function(e) {{
          e.preventDefault();
          s.style.display = s.style.display === 'block' ? 'none' : 'block';
        }};
      }})(span));

      frag.appendChild(a);
      frag.appendChild(span);

      lastIndex = match.index + match[0].length;
    }}

    if (lastIndex === 0) return; // žádný kód nebyl nahrazen

    // Zbývající text za posledním kódem
    if (lastIndex < text.length) {{
      frag.appendChild(document.createTextNode(text.substring(lastIndex)));
    }}

    textNode.parentNode.replaceChild(frag, textNode);
  }}

  // Spustíme po načtení dokumentu
  if (document.readyState === 'loading') {{
    document.addEventListener('DOMContentLoaded', function() {{ walkTextNodes(document.body, processTextNode); }});
  }} else {{
    walkTextNodes(document.body, processTextNode);
  }}
}})();
</script>
";

            // Vložit před </body>
            int bodyClose = html.LastIndexOf("</body>", StringComparison.OrdinalIgnoreCase);
            // The script is inserted before the last </body>, matched ignoring case. Without one,
            // it is appended at the end.
            if (bodyClose >= 0)
            {
                return html.Substring(0, bodyClose) + injection + html.Substring(bodyClose);
            }
            return html + injection;
        }


        /// <summary>
        /// Vrací barevné kódy pro dané severity podle HTML šablony
        /// </summary>
        /// <param name="severity">Úroveň závažnosti zprávy (info, success, warning, error, progress)</param>
        /// <returns>Tuple s barevnými kódy pro inline styly</returns>
        public static (string TextColor, string BackgroundColor, string BorderColor) GetSeverityColors(string severity)
        {
            // Matching is exact and case-sensitive. "Error", null or any unknown value gets the
            // info colours.
            switch (severity)
            {
                case "success":
                    return (TextColor: "#27ae60", BackgroundColor: "#eafaf1", BorderColor: "#a8d8c0");
                case "warning":
                    return (TextColor: "#f39c12", BackgroundColor: "#fef9e7", BorderColor: "#f4d03f");
                case "error":
                    return (TextColor: "#e74c3c", BackgroundColor: "#fdf2f2", BorderColor: "#f5b7b1");
                case "progress":
                    return (TextColor: "#9b59b6", BackgroundColor: "#f4f0f7", BorderColor: "#d2b4de");
                case "info":
                default:
                    return (TextColor: "#3498db", BackgroundColor: "#ebf3ff", BorderColor: "#b8d4f0");
            }
        }

        /// <summary>
        /// Vrací úroveň závažnosti podle typu zprávy (TypZprávy)
        /// </summary>
        /// <param name="typ">Typ zprávy</param>
        /// <returns>Úroveň závažnosti jako string</returns>
        public static string GetSeverityFromTyp(ZallaDor.Ncts.Common.TypZprávy typ)
        {
            // Any value not listed maps to "info".
            switch (typ)
            {
                case Ncts.Common.TypZprávy.ChybováZpráva:
                    return "error";
                case Ncts.Common.TypZprávy.Upozornění:
                    return "warning";
                case Ncts.Common.TypZprávy.Info:
                    return "info";
                case Ncts.Common.TypZprávy.Ok:
                    return "success";
                case Ncts.Common.TypZprávy.Prúběh:
                    return "progress";
                default:
                    return "info";
            }
        }

    }
}

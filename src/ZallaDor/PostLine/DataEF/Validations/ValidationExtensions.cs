using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Data;
using ZallaDor.PostLine.DataEF.Extensions;

namespace ZallaDor.PostLine.DataEF.Validations
{
    /// <summary>
    /// Společné kontroly polí zpráv podle ValidationInfo: délka a rozsah (ChackRange), formát čísla
    /// (ChackNumberFormat), příslušnost k číselníku (CheckIsInCodelist), formát MRN a kontejneru,
    /// a HTML protokol výsledku kontroly. Prázdná hodnota se nekontroluje (povinnost vyplnění hlídá
    /// volající), takže kontroly přijímají null i "".
    /// </summary>
    public static class ValidationExtensions
    {
        #region Rozsah a formát

        /// <summary>
        /// Délka textu v rozsahu Range (-1 = bez meze, (0, 0) = rozsah nezadán) a shoda s RegEx.
        /// </summary>
        public static ValidationResult ChackRange(this string value, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult result = new ValidationResult();
            if (string.IsNullOrEmpty(value))
                return result;

            if (!JeVRozsahu(value.Length, validationInfo.Range))
            {
                result.Errors.Add(Chyba(validationInfo, parentPath, parentIndex, value,
                    string.Format("Délka hodnoty <b>{0}</b> musí být {1} znaků (zadáno {2})", validationInfo.Summary, PopisRozsahu(validationInfo.Range), value.Length)));
            }
            if (!string.IsNullOrEmpty(validationInfo.RegEx) && !Regex.IsMatch(value, validationInfo.RegEx))
            {
                result.Errors.Add(Chyba(validationInfo, parentPath, parentIndex, value,
                    string.Format("Hodnota <b>{0}</b> nemá předepsaný formát", validationInfo.Summary)));
            }
            return result;
        }

        public static ValidationResult ChackRange(this int? value, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            return ChackRange((decimal?)value, validationInfo, parentPath, parentIndex);
        }

        public static ValidationResult ChackRange(this long? value, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            return ChackRange((decimal?)value, validationInfo, parentPath, parentIndex);
        }

        /// <summary>
        /// Číselná hodnota v rozsahu Range (-1 = bez meze, (0, 0) = rozsah nezadán).
        /// </summary>
        public static ValidationResult ChackRange(this decimal? value, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult result = new ValidationResult();
            if (!value.HasValue)
                return result;

            if (!JeVRozsahu(value.Value, validationInfo.Range))
            {
                result.Errors.Add(Chyba(validationInfo, parentPath, parentIndex, value.Value.ToString(CultureInfo.InvariantCulture),
                    string.Format("Hodnota <b>{0}</b> musí být {1} (zadáno {2})", validationInfo.Summary, PopisRozsahu(validationInfo.Range), value.Value.ToString(CultureInfo.InvariantCulture))));
            }
            return result;
        }

        /// <summary>
        /// Počet číslic podle Precision a Scale: nejvýše Scale desetinných míst a Precision - Scale
        /// číslic celé části (např. 16 a 2 dovolí 14 a 2). Nezadané Precision/Scale se nekontrolují.
        /// </summary>
        public static ValidationResult ChackNumberFormat(this decimal? value, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            ValidationResult result = new ValidationResult();
            if (!value.HasValue)
                return result;

            // Bez koncových nul: 1.50 má jedno desetinné místo.
            string text = Math.Abs(value.Value).ToString("0.############################", CultureInfo.InvariantCulture);
            int tecka = text.IndexOf('.');
            int desetinná = tecka < 0 ? 0 : text.Length - tecka - 1;
            int celá = (tecka < 0 ? text : text.Substring(0, tecka)).TrimStart('0').Length;

            int? scale = validationInfo.Scale;
            int? maxCelá = validationInfo.Precision.HasValue ? validationInfo.Precision - (scale ?? 0) : null;
            if ((scale.HasValue && desetinná > scale.Value) || (maxCelá.HasValue && celá > maxCelá.Value))
            {
                result.Errors.Add(Chyba(validationInfo, parentPath, parentIndex, value.Value.ToString(CultureInfo.InvariantCulture),
                    string.Format("Hodnota <b>{0}</b> smí mít nejvýše {1} číslic celé části a {2} desetinných míst",
                        validationInfo.Summary, maxCelá.HasValue ? maxCelá.Value.ToString() : "libovolně", scale ?? 0)));
            }
            return result;
        }

        public static bool MatchesRegEx(this string value, string pattern)
        {
            return value != null && Regex.IsMatch(value, pattern);
        }

        #endregion

        #region Číselníky

        /// <summary>
        /// Je kód v číselníku? Číselník se hledá v tabulce "cs_" + název (jinak pod samotným
        /// názvem), kód ve sloupci s názvem číselníku, jinak v prvním sloupci mimo POPIS (cs_tarpkod:
        /// POPIS, PKOD). Prázdná hodnota ani chybějící tabulka v číselníku nejsou.
        /// </summary>
        public static bool CheckIsInCodelist(this string value, string codelist, Ciselniky codelists)
        {
            if (string.IsNullOrWhiteSpace(value) || string.IsNullOrEmpty(codelist) || codelists == null)
                return false;

            if (codelist == "ZBOZKOD")
                codelist = "HS6"; // kódy položek HS (6 číslic) drží klient v cs_HS6
            DataTable table = codelists.Tables["cs_" + codelist.ToLower()] ?? codelists.Tables[codelist.ToLower()];
            if (table == null || table.Columns.Count == 0)
                return false;
            DataColumn column = table.Columns.Contains(codelist) ? table.Columns[codelist] : table.Columns.Cast<DataColumn>().First(c => c.ColumnName != "POPIS");

            string code = value.Trim();
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Deleted && string.Equals(row[column]?.ToString().Trim(), code, StringComparison.Ordinal))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Kontrola hodnoty proti číselníku z ValidationInfo.Codelist. Prázdná hodnota a pole bez
        /// číselníku projdou.
        /// </summary>
        public static ValidationResult CheckIsInCodelist(this string value, ValidationInfo validationInfo, string parentPath, int? parentIndex, Ciselniky codelists)
        {
            ValidationResult result = new ValidationResult();
            if (string.IsNullOrWhiteSpace(value) || string.IsNullOrEmpty(validationInfo.Codelist))
                return result;

            if (!value.CheckIsInCodelist(validationInfo.Codelist, codelists))
            {
                ValidationFailure failure = Chyba(validationInfo, parentPath, parentIndex, value,
                    string.Format("Hodnota <b>{0}</b> není v číselníku {1}", validationInfo.Summary, validationInfo.Codelist));
                failure.BrokenRuleName = validationInfo.Codelist;
                result.Errors.Add(failure);
            }
            return result;
        }

        /// <summary>
        /// Povinná slova popisu zboží (číselník cs_oblpopis) pro kód zboží o 8 nebo 10 číslicích:
        /// pro každou předponu kódu od 4 znaků musí popis obsahovat aspoň jedno slovo z každé
        /// skupiny (CISLOSKUP). Vrací chybějící skupiny ve tvaru "#předpona:slovo;slovo; | ", nebo "".
        /// </summary>
        public static string ValidateOblDescription(this string description, string code, Ciselniky codelists, string priznakPlatnosti = "V_D")
        {
            StringBuilder errors = new StringBuilder();
            DataTable table = codelists?.Tables["cs_oblpopis"];
            if (description == null || code == null || table == null || (code.Length != 8 && code.Length != 10))
                return "";

            string popis = description.ToLower();
            for (int i = 4; i <= code.Length; i++)
            {
                string předpona = code.Substring(0, i);
                var skupiny = table.Rows.Cast<DataRow>()
                    .Where(r => r.RowState != DataRowState.Deleted && r["POL"]?.ToString().Trim() == předpona && r[priznakPlatnosti]?.ToString().Trim() == "1")
                    .GroupBy(r => r["CISLOSKUP"]?.ToString().Trim().ToLower())
                    .OrderBy(g => g.Key);
                foreach (var skupina in skupiny)
                {
                    string[] slova = skupina.Select(r => r["SLOVOSKUP"]?.ToString() ?? "").ToArray();
                    if (!slova.Any(s => popis.Contains(s.Trim().ToLower())))
                        errors.Append("#" + předpona + ":" + string.Concat(slova.Select(s => s + ";")) + " | ");
                }
            }
            return errors.ToString();
        }

        #endregion

        #region MRN, kontejner, cesta k elementu

        /// <summary>
        /// MRN odpovídá vzoru a jeho poslední znak je kontrolní číslice spočtená z předchozích znaků
        /// (algoritmus ISO 6346); znak F místo kontrolní číslice se přijímá, pokud ho vzor dovolí.
        /// </summary>
        public static bool IsValidMRN_NCTS(this string mrn, string pattern)
        {
            if (string.IsNullOrEmpty(mrn) || !Regex.IsMatch(mrn, pattern))
                return false;
            char kontrolní = mrn[mrn.Length - 1];
            if (kontrolní == 'F')
                return true;
            int? spočtená = KontrolníČísliceISO6346(mrn.Substring(0, mrn.Length - 1));
            return spočtená.HasValue && kontrolní == (char)('0' + spočtená.Value);
        }

        /// <summary>
        /// Označení kontejneru podle ISO 6346: 4 písmena, 6 číslic a kontrolní číslice.
        /// </summary>
        public static bool IsCodeValidISO6346(this string code)
        {
            if (code == null || !Regex.IsMatch(code, "^[A-Z]{4}[0-9]{7}$"))
                return false;
            int? spočtená = KontrolníČísliceISO6346(code.Substring(0, 10));
            return spočtená.HasValue && code[10] == (char)('0' + spočtená.Value);
        }

        /// <summary>
        /// Index v cestě k elementu, např. "TcpV/Consignment/HouseConsignment[2]/ConsignmentItem[3]/Packaging":
        /// úroveň 1 je nejbližší index ([3]), úroveň 2 ten před ním ([2]). Null, když cesta tolik
        /// indexů nemá.
        /// </summary>
        public static int? GetIndexInElementPath(this string path, int level)
        {
            if (string.IsNullOrEmpty(path) || level < 1)
                return null;
            MatchCollection indexy = Regex.Matches(path, @"\[(\d+)\]");
            if (indexy.Count < level)
                return null;
            return int.Parse(indexy[indexy.Count - level].Groups[1].Value, CultureInfo.InvariantCulture);
        }

        #endregion

        #region Protokol

        /// <summary>
        /// HTML protokol výsledku kontroly dokladu pro okno prohlížeče: nálezy podle závažnosti,
        /// s cestou k elementu přeloženou slovníkem modulu (&lt;module&gt;_Dictionaries.NodeTranslations).
        /// </summary>
        public static string ToHtmlReport(this ValidationResult validationResult, string module)
        {
            DefaultDictionary dictionary = SlovníkModulu(module);
            StringBuilder html = new StringBuilder();
            html.AppendLine("<!DOCTYPE html>");
            html.AppendLine("<html><head><meta charset=\"utf-8\"/><title>Výsledek kontroly</title>");
            html.AppendLine("<style>body{font-family:Segoe UI,Arial,sans-serif;font-size:13px} table{border-collapse:collapse;width:100%} th,td{border:1px solid #ccc;padding:4px;vertical-align:top;text-align:left} th{background:#eee} .Error td:first-child,.System td:first-child{color:#c0392b;font-weight:bold} .Warning td:first-child{color:#d68910;font-weight:bold} small{color:#666}</style>");
            html.AppendLine("</head><body>");
            html.AppendLine(string.Format("<h3>Výsledek kontroly dokladu {0}</h3>", WebUtility.HtmlEncode(module)));

            var nálezy = validationResult?.Errors ?? new System.Collections.Generic.List<ValidationFailure>();
            if (nálezy.Count == 0)
            {
                html.AppendLine("<p>Kontrola nenašla žádné chyby.</p>");
            }
            else
            {
                html.AppendLine("<p>" + string.Join(", ", nálezy.GroupBy(f => f.Severity).OrderBy(g => g.Key)
                    .Select(g => string.Format("{0}: {1}", PopisZávažnosti(g.Key), g.Count()))) + "</p>");
                html.AppendLine("<table><tr><th>Závažnost</th><th>Element</th><th>Umístění</th><th>Hodnota</th><th>Popis</th></tr>");
                foreach (ValidationFailure f in nálezy.OrderBy(f => f.Severity))
                {
                    string element = f.ElementName == null ? "" : (dictionary != null && dictionary.ContainsKey(f.ElementName) ? dictionary[f.ElementName] : f.ElementName);
                    string umístění = string.IsNullOrWhiteSpace(f.ParentPath) ? "" : (dictionary != null ? f.ParentPath.TranslateXMLPath(dictionary) : f.ParentPath);
                    html.AppendLine(string.Format("<tr class=\"{0}\"><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}{6}</td></tr>",
                        f.Severity,
                        WebUtility.HtmlEncode(PopisZávažnosti(f.Severity)),
                        WebUtility.HtmlEncode(element),
                        WebUtility.HtmlEncode(umístění),
                        WebUtility.HtmlEncode(f.AttemptedValue ?? ""),
                        f.ErrorMessage,
                        string.IsNullOrEmpty(f.CustomInfo) ? "" : "<br/><small>" + WebUtility.HtmlEncode(f.CustomInfo) + "</small>"));
                }
                html.AppendLine("</table>");
            }
            html.AppendLine("</body></html>");
            return html.ToString();
        }

        /// <summary>
        /// Podrobný text chyby pro ladění: zpráva výjimky a všech vnořených výjimek, každá na
        /// svém řádku s typem, a nakonec výpis zásobníku.
        /// </summary>
        public static string GetErrorMessage(this Exception exception)
        {
            StringBuilder text = new StringBuilder();
            for (Exception e = exception; e != null; e = e.InnerException)
                text.AppendLine(e.GetType().Name + ": " + e.Message);
            text.Append(exception?.StackTrace);
            return text.ToString();
        }

        #endregion

        private static DefaultDictionary SlovníkModulu(string module)
        {
            if (string.IsNullOrEmpty(module))
                return null;
            Type slovníky = typeof(DefaultDictionary).Assembly.GetType(typeof(DefaultDictionary).Namespace + "." + module + "_Dictionaries");
            return slovníky?.GetField("NodeTranslations", BindingFlags.Public | BindingFlags.Static)?.GetValue(null) as DefaultDictionary;
        }

        private static string PopisZávažnosti(ValidationSeverity severity)
        {
            FieldInfo pole = typeof(ValidationSeverity).GetField(severity.ToString());
            DescriptionAttribute popis = pole?.GetCustomAttribute<DescriptionAttribute>();
            return popis != null ? popis.Description : severity.ToString();
        }

        private static bool JeVRozsahu(decimal hodnota, (decimal From, decimal To) range)
        {
            if (range.From == 0 && range.To == 0)
                return true;
            return (range.From == -1 || hodnota >= range.From) && (range.To == -1 || hodnota <= range.To);
        }

        private static string PopisRozsahu((decimal From, decimal To) range)
        {
            if (range.From == -1)
                return "nejvýše " + range.To.ToString(CultureInfo.InvariantCulture);
            if (range.To == -1)
                return "nejméně " + range.From.ToString(CultureInfo.InvariantCulture);
            return string.Format(CultureInfo.InvariantCulture, "v rozsahu {0} až {1}", range.From, range.To);
        }

        private static ValidationFailure Chyba(ValidationInfo validationInfo, string parentPath, int? parentIndex, string value, string message)
        {
            return new ValidationFailure
            {
                ElementName = validationInfo.ElementName,
                ParentPath = parentPath + (parentIndex.HasValue ? $"[{parentIndex}]" : ""),
                AttemptedValue = value,
                ErrorMessage = message,
                Severity = ValidationSeverity.Error
            };
        }

        /// <summary>
        /// Kontrolní číslice ISO 6346: číslice mají svou hodnotu, písmena A = 10 až Z = 38 bez
        /// násobků 11, váha znaku je 2^pozice, výsledek je součet mod 11 mod 10.
        /// </summary>
        private static int? KontrolníČísliceISO6346(string znaky)
        {
            long součet = 0;
            for (int i = 0; i < znaky.Length; i++)
            {
                char c = znaky[i];
                int hodnota;
                if (c >= '0' && c <= '9')
                {
                    hodnota = c - '0';
                }
                else if (c >= 'A' && c <= 'Z')
                {
                    hodnota = PísmenoISO6346(c);
                }
                else
                {
                    return null;
                }
                součet += hodnota * (1L << i);
            }
            return (int)(součet % 11 % 10);
        }

        private static int PísmenoISO6346(char c)
        {
            // A = 10 a dál po jedné, hodnoty dělitelné 11 (11, 22, 33) se přeskakují.
            int hodnota = 9;
            for (char p = 'A'; p <= c; p++)
            {
                hodnota++;
                if (hodnota % 11 == 0)
                    hodnota++;
            }
            return hodnota;
        }
    }
}

/*
 * Checks an XML document against a template tree fetched from the application server and a set of
 * named rule expressions, then renders the findings as an HTML report. Validate stores the parsed
 * data in RootData and walks template and data side by side in ProcessTemplate, which builds a
 * tree of ErrorElement nodes that mirrors the data nesting, with Error children for required,
 * regex, rule and unexpected failures. Each rule's Validator text is a small language of chained
 * calls such as Eval, Equal or Exists, joined by and, or and parentheses. ValidateExpression
 * reduces that text to True or False, resolving dotted paths against RootData relative to the
 * element being checked. ToHtml reads a result document together with TemplateData and
 * ConstrainsData to turn each error into a described list entry.
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.XPath;

namespace ZallaDor.Validation
{

    public class DataValidator
    {
        /// <summary>
        /// Keyword a path argument can use to mean the element being checked; GetElement and
        /// GetElements treat it like an empty argument and use the current data path.
        /// </summary>
        private const string THIS = "self";

        private IAppServerConnection AppServer { get; set; }
        
        /// <summary>
        /// Parsed data of the document being validated. Validate replaces it on each call, and
        /// every path lookup in the rule language queries it, so rules can only be evaluated after
        /// Validate has set it.
        /// </summary>
        private XElement RootData { get; set; }

        /// <summary>
        /// Template root. Its first child stands for the data root, and its descendants carry the
        /// regex, constrains, required, repeat, dataType and summary attributes read here; template
        /// element names match data element names.
        /// </summary>
        private XElement TemplateData { get; set; }

        /// <summary>
        /// Rule definitions: Constrain elements identified by a name attribute, each with a
        /// Validator expression and a Description text.
        /// </summary>
        private XElement ConstrainsData { get; set; }

        private string ValidationTemplateName { get; set; }

        private string ValidationConstrainsName { get; set; }

        /// <summary>
        /// When false, a missing element marked required is not reported. Only the second
        /// constructor sets it, so the first leaves it at false.
        /// </summary>
        private bool ValidateRequired { get; set; }

        /// <summary>
        /// Fetches both the template and the rules by name and parses them; a failed fetch or parse
        /// is rethrown as ArgumentException with the original exception as the inner one.
        /// </summary>
        public DataValidator(string validationTemplateName, string validationConstraintsName, IAppServerConnection appServer)
        {
            AppServer = appServer;

            try
            {
                this.TemplateData = XElement.Parse(GetValidationTemplate(validationTemplateName));
                this.ConstrainsData = XElement.Parse(GetValidationConstrains(validationConstraintsName));
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Nepodařilo se načíst validační šablony ze serveru.", ex);
            }
        }

        /// <summary>
        /// Fetches only the template, while the rules arrive already parsed; a template failure is
        /// wrapped the same way as in the other constructor.
        /// </summary>
        public DataValidator(string validationTemplateName, XElement constrainsData, IAppServerConnection appServer, bool validateRequired = true)
        {
            AppServer = appServer;
            ValidateRequired = validateRequired;

            try
            {
                this.TemplateData = XElement.Parse(GetValidationTemplate(validationTemplateName));
                this.ConstrainsData = constrainsData;
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Nepodařilo se načíst validační šablony ze serveru.", ex);
            }
        }

        /// <summary>
        /// The returned ValidationResult root holds ErrorElement trees for failing parts only, so
        /// an empty root means no errors. Malformed dataXML throws from the parse, while failures
        /// during the walk are recorded as errors instead.
        /// </summary>
        public XDocument Validate(string dataXML)
        {
            XDocument validationResult = null;

            try
            {
                validationResult = XDocument.Parse("<ValidationResult/>");
                RootData = XElement.Parse(dataXML);
                // The template root's first child is paired with the data root, so its children
                // are matched against the data root's children and paths start below the root, for
                // example Item[2].Price.
                ProcessTemplate(RootData, TemplateData.Elements().First(), validationResult.Elements().First());

            }
            catch (Exception)
            {
                throw;
            }

            return validationResult;
        }

        public string GetConstrainDescription(string constrainName)
        {
            // The name is inserted in quotes, so the XPath compares @name with a string literal.
            XElement constrain = ConstrainsData.XPathSelectElement(string.Format("./Constrain[@name = '{0}']", constrainName));
            // No rule with that name yields an empty string; a matching rule without a Description
            // child throws on the next line.
            if (constrain == null)
                return "";

            return constrain.Element("Description").Value;
        }

        /// <summary>
        /// Renders a Validate result as an HTML page: a header with the template summary, document
        /// ID, optional name and current time, then one nested list per failing element, or a
        /// single no-errors line when nothing failed.
        /// </summary>
        public string ToHtml(XDocument xmlData, string applicationPath, int documentID, string documentName)
        {
            
            StringBuilder htmlBuilder = new StringBuilder();

            htmlBuilder.AppendLine(
@"<html>
<head>
<title>Výsledek kontrol</title>
<meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"">
");
            htmlBuilder.AppendLine("<style type=\"text/css\">body {margin: 20px 20px 20px;background-image: url(" + Path.Combine(applicationPath, "kontrola.jpg") + ");background-attachment: fixed;font-family: Verdana, Arial, serif;color: white;font-size: 15px;background-color: #396EA4}.Nadpis {font-family: Verdana, Arial, serif;color: white;font-weight: bold;font-size: 20px}li {font-family: Verdana, Arial, serif; color: white; font-size:15px}.vysvetleni {list-style-type: none; font-family: Verdana, Arial, serif; color: white; font-style: italic; font-size: 12px}</style>");
            htmlBuilder.AppendLine("</head>\n<body>");
            htmlBuilder.AppendLine("<div class=\"Nadpis\">Kontrola správnosti vyplnění dokladu</div>\n");
            // The template node that mirrors the data root must carry a summary attribute, or this
            // throws.
            htmlBuilder.AppendFormat("<div>{0}\n", TemplateData.Elements().First().Attribute("summary").Value);
            htmlBuilder.AppendFormat("<div class=\"vysvetleni\"><span style=\"margin-right: 20px;\">Doklad ID: <b>{0}</b></span> {1}</div>\n", documentID, string.IsNullOrEmpty(documentName) ? "" : string.Format(" Název dokladu: <b>{0}</b>", documentName));
            htmlBuilder.AppendFormat("<div class=\"vysvetleni\">Generováno v aplikaci <b>PostLine<span style=\"position: relative; top: -4px;font-size: smaller\">©</span></b> dne <b>{0}</b></div>\n<ul>\n", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));


            // ErrorElements at any depth count only if they hold an Error directly. Elements that
            // hold only nested ErrorElements add no entry themselves, but they still appear as
            // prefixes in their descendants' paths.
            var errors = xmlData.Descendants("ErrorElement").Where(error => error.Elements("Error").Count() > 0);

            if (errors.Count() > 0)
            {
                foreach (var error in errors)
                {
                    // For ancestors Order and Item (index 2) around an element Price, this gives
                    // Order/Item/Price for the template and Order.Item[2].Price for display; the
                    // element's own index is not included.
                    string xPath = GetErrorElementPath(error, true, "/");
                    string dataPath = GetErrorElementPath(error, false, ".");
                    XElement errorElement = TemplateData.Elements().First().XPathSelectElement(string.Format("./{0}", xPath));

                    htmlBuilder.AppendLine("<br/>");
                    htmlBuilder.AppendLine(GetInfoItem(GetErrorElementPathDescription(error), string.Format("({0})", dataPath)));
                    htmlBuilder.AppendLine("<ul>\n");

                    foreach (var errorType in error.Elements("Error"))
                    {
                        // errorType must be present, while params and isSystemError are optional.
                        // isSystemError counts only for the exact text True, which is what
                        // true.ToString() writes when the validators add it.
                        string type = errorType.Attribute("errorType").Value;
                        string param = "";
                        bool isSystemError = false;

                        if (errorType.Attribute("params") != null)
                            param = errorType.Attribute("params").Value;

                        if (errorType.Attribute("isSystemError") != null)
                            isSystemError = errorType.Attribute("isSystemError").Value == "True";

                        switch (type)
                        {
                            case "Required":
                                {
                                    string itemDescription = "Tento údaj je povinný a proto musí být vyplněn";
                                    htmlBuilder.AppendLine(GetInfoItem(itemDescription));
                                }
                                break;
                            case "Regex":
                                {
                                    string itemDescription = "Údaj není vyplněn v požadovaném tvaru";
                                    htmlBuilder.AppendLine(GetInfoItem(itemDescription, string.Format(" ({0})", param)));
                                }
                                break;

                            case "Constrain":
                                {
                                    string itemDescription;
                                    string itemExplanation;

                                    // Rules are matched by name across all ConstrainsData
                                    // children. When several match, the first one that has the
                                    // requested child supplies the text below.
                                    var constrains = ConstrainsData.Elements().Where(constrain => constrain.Attribute("name") != null && constrain.Attribute("name").Value == param);

                                    // A system error means that evaluation threw, and the Error
                                    // text holds the exception text, which is shown after the
                                    // rule's Validator expression. Otherwise the rule evaluated to
                                    // false and its Description explains it.
                                    if (isSystemError)
                                    {
                                        itemDescription = string.Format("Došlo k chybě při vyhodnocování validačního výrazu pravidla/podmínky <b>{0}</b>", param);
                                        var validator = constrains.Elements("Validator").FirstOrDefault();
                                        string text = string.Format("{0}{1}", validator == null ? "" : string.Format("<b>{0}<br/></b>", validator.Value), errorType.Value);
                                        itemExplanation = text;
                                    }
                                    else
                                    {
                                        itemDescription = string.Format("Došlo k porušení pravidla/podmínky <b>{0}</b>", param);
                                        var description = constrains.Elements("Description").FirstOrDefault();
                                        itemExplanation = description != null ? description.Value : "Uřesňující popis není k dispozici.";
                                    }

                                    htmlBuilder.AppendLine(GetInfoItem(itemDescription,null, itemExplanation));

                                }
                                break;

                            default:
                                // Other error types, such as the Unknown errors that
                                // ProcessTemplate records for exceptions, are left out of the
                                // report; continue moves on to the next Error.
                                continue;
                        }
                    }

                    htmlBuilder.AppendLine("</ul>\n");
                }
            }
            else
            {
                htmlBuilder.AppendLine("<br/>");
                htmlBuilder.AppendLine("<br/>");
                htmlBuilder.AppendLine(string.Format("<li style=\"list-style-type: none;\"><h1>{0}</h1></li>", "Nebyla nalezena žádná chyba."));

            }
            htmlBuilder.AppendLine("</ul>\n");

            htmlBuilder.AppendLine("</body>\n</html>");

            return htmlBuilder.ToString();



        }

        /// <summary>
        /// Builds the path from the outermost ErrorElement ancestor down to the element itself.
        /// Ancestors come innermost first, hence Reverse. When templatePath is false, each ancestor
        /// with an index attribute gets [n].
        /// </summary>
        private string GetErrorElementPath(XElement element, bool templatePath, string delimiter)
        {
            var errorElements = element.Ancestors("ErrorElement").Select(node => node);
            StringBuilder pathBuilder = new StringBuilder();
            foreach (var errorElement in errorElements.Reverse())
            {
                string name = errorElement.Attribute("name").Value;
                if ((!templatePath) && (errorElement.Attribute("index") != null))
                    name += string.Format("[{0}]", errorElement.Attribute("index").Value);
                
                pathBuilder.AppendFormat("{0}{1}", name, delimiter);
            }
            pathBuilder.Append(element.Attribute("name").Value);
            return pathBuilder.ToString();
        }

        /// <summary>
        /// Joins the template summaries of the ancestors and the element with " - ", adding the
        /// item number for indexed ancestors. Template nodes are looked up by name among all
        /// descendants of the data-root node, so the first node in document order supplies the
        /// summary. A name with no template node, or a node without a summary, throws.
        /// </summary>
        private string GetErrorElementPathDescription(XElement element)
        {
            var errorElements = element.Ancestors("ErrorElement").Select(node => node);
            StringBuilder pathBuilder = new StringBuilder();
            
            foreach (var errorElement in errorElements.Reverse())
            {
                string name = errorElement.Attribute("name").Value;
                var template = TemplateData.Elements().First().Descendants(name).FirstOrDefault();
                name = template.Attribute("summary").Value;
                if (errorElement.Attribute("index") != null)
                    name += string.Format(" č. {0}", int.Parse(errorElement.Attribute("index").Value));

                pathBuilder.AppendFormat("{0} - ",name);
            }
            var tmp = TemplateData.Elements().First().Descendants(element.Attribute("name").Value).FirstOrDefault();
            pathBuilder.Append(tmp.Attribute("summary").Value);
            return pathBuilder.ToString();
        }

        /// <summary>
        /// With an explanation, the result is an item followed by an explanation block, and
        /// descriptionInfo is ignored. Without one, any descriptionInfo is appended in a span
        /// inside the same item.
        /// </summary>
        private string GetInfoItem(string description, string descriptionInfo = null, string explanation = null)
        {
            if (string.IsNullOrEmpty(explanation))
                return string.Format("<li>{0}{1}</li>", description, descriptionInfo != null ? string.Format(" <span class=\"vysvetleni\"> {0}</span>",descriptionInfo) : "");
            else
                return string.Format("<li>{0}</li>\n<br\\><div class=\"vysvetleni\">{1}</div>", description, explanation);
            
        }

        private string GetValidationTemplate(string validationTemplateName)
        {
            return AppServer.NactiValidationTemplate(validationTemplateName);
        }

        private string GetValidationConstrains(string validationConstrainsName)
        {
            return AppServer.NactiValidationConstrains(validationConstrainsName);
        }

        /// <summary>
        /// Walks one template level. For each child template node it checks every data child with
        /// the same local name, or handles their absence. Errors go into a fresh ErrorElement per
        /// data child, which is attached only if it ends up holding anything, so the result tree
        /// mirrors the data nesting. elementPath is the dotted path of dataElement from the data
        /// root, empty at the top.
        /// </summary>
        private void ProcessTemplate(XElement dataElement, XElement templateElement, XElement validationResult , string elementPath = "")
        {
            foreach (XElement childTemplate in templateElement.Elements())
            {
                try
                {
                    // For elementPath Order and child Item this gives Order.Item; at the top level
                    // it is just Item.
                    string templateElementPath = string.Format("{0}{1}{2}", elementPath, elementPath.Length > 0 ? "." : "", childTemplate.Name.LocalName, childTemplate);
                    // A repeat attribute with any value other than 1 marks a collection. Its items
                    // get 1-based indexes in their paths and an index attribute on their
                    // ErrorElement.
                    bool isCollection = childTemplate.Attribute("repeat") == null ? false : childTemplate.Attribute("repeat").Value != "1";
                    // A repeat value that is not an integer makes int.Parse throw, and the catch
                    // below records an Unknown error for this template node.
                    if (childTemplate.Attribute("repeat") != null)
                    {
                        int count = int.Parse(childTemplate.Attribute("repeat").Value);
                    }

                    var childrenData = dataElement.Elements(childTemplate.Name.LocalName);
                    if (childrenData.Count() > 0)
                    {
                        int index = 1;
                        foreach (var childData in childrenData)
                        {
                            XElement errorElement = new XElement("ErrorElement", new XAttribute("name", childData.Name.LocalName));
                            if (isCollection)
                                errorElement.Add(new XAttribute("index", index));
                            
                            RegExValidator(childTemplate, childData, errorElement);
                            // Rules see the indexed path, for example Order.Item[2]. This matches
                            // the 1-based XPath position used when paths are resolved against
                            // RootData.
                            ConstrainsValidator(childTemplate, childData, isCollection ? string.Format("{0}[{1}]", templateElementPath, index) : templateElementPath, errorElement);

                            // Descent happens only for data children that have child elements, and
                            // this errorElement becomes the container for the errors found below
                            // it.
                            if (childData.HasElements)
                                ProcessTemplate(childData, childTemplate, errorElement, isCollection ? string.Format("{0}[{1}]", templateElementPath, index) : templateElementPath);

                            if (errorElement.HasElements)
                                validationResult.Add(errorElement);

                            index++;
                        }

                    }
                    else
                    {
                        XElement errorElement = new XElement("ErrorElement", new XAttribute("name", childTemplate.Name.LocalName));
                        // A missing required element gets a Required error when ValidateRequired
                        // is set, and nothing otherwise; its rules are not run in either case.
                        if (childTemplate.Attribute("required") != null ? childTemplate.Attribute("required").Value == "true" : false)
                        {
                            if (ValidateRequired)
                            {
                                errorElement.Add(new XElement("Error", new XAttribute("errorType", ValidationErrorTypes.Required)));
                                validationResult.Add(errorElement);
                            }
                        }
                        else
                        {
                            // A missing optional element still has its rules run, with a null data
                            // element and the path it would have (item 1 for a collection). A rule
                            // can therefore judge its absence: Exists() on that path gives false.
                            ConstrainsValidator(childTemplate, null, isCollection ? string.Format("{0}[1]", templateElementPath) : templateElementPath, errorElement);
                            if (errorElement.HasElements)
                                validationResult.Add(errorElement);

                        }

                    }
                }
                catch (Exception ex)
                {
                    // Any exception for this template node becomes an Unknown error carrying the
                    // exception text, and the loop continues with the next sibling template node.
                    validationResult.Add(new XElement("ErrorElement", new XAttribute("name", childTemplate.Name.LocalName), new XElement("Error", new XAttribute("errorType", ValidationErrorTypes.Unknown), ex.ToString())));
                }
            }


        }


        /// <summary>
        /// Matches the data child's whole text, including its descendants' text, with IsMatch,
        /// which searches anywhere. A pattern like \d{3} therefore accepts ab1234 unless it is
        /// anchored with ^ and $. An invalid pattern throws and is recorded as a Regex system error
        /// that carries the pattern.
        /// </summary>
        private void RegExValidator(XElement template, XElement childData, XElement errorElement)
        {
            string regex = template.Attribute("regex") != null ? template.Attribute("regex").Value : null;
            try
            {
                if (!string.IsNullOrEmpty(regex) && !IsRegExValid(childData.Value, regex))
                    errorElement.Add(new XElement("Error", new XAttribute("errorType", ValidationErrorTypes.Regex), new XAttribute("params", regex)));
            }
            catch (Exception ex)
            {
                errorElement.Add(new XElement("Error", new XAttribute("errorType", ValidationErrorTypes.Regex), new XAttribute("params", regex), new XAttribute("isSystemError", true.ToString()), ex.ToString()));
            }
        }

        /// <summary>
        /// Runs every rule named in the constrains attribute, which is split on commas after all
        /// spaces are removed, so "A, B" checks A and then B. A rule that evaluates to false adds a
        /// Constrain error naming it. A rule that throws adds a system error with the exception
        /// text, and the remaining rules still run.
        /// </summary>
        private void ConstrainsValidator(XElement template, XElement dataElement, string path, XElement errorElement)
        {
            // Holds the name of the rule being checked so that the outer catch can report it; it
            // stays empty if no rule had started.
            string errorConstrain = "";
            try
            {
                string constrains = template.Attribute("constrains") != null ? template.Attribute("constrains").Value : null;
                if (!string.IsNullOrEmpty(constrains))
                    Array.ForEach(constrains.Replace(" ", "").Split(new char[] { ',' }), constrain =>
                    {
                        try
                        {
                            errorConstrain = constrain;

                            if (!IsValidForConstrain(constrain, dataElement,  path))
                                errorElement.Add(new XElement("Error", new XAttribute("errorType", ValidationErrorTypes.Constrain), new XAttribute("params", constrain)));
                            
                        }
                        catch (Exception ex)
                        {
                            errorElement.Add(new XElement("Error", new XAttribute("errorType", ValidationErrorTypes.Constrain), new XAttribute("params", errorConstrain), new XAttribute("isSystemError", true.ToString()), ex.ToString()));
                        }
                    });
            }
            catch (Exception ex)
            {
                errorElement.Add(new XElement("Error", new XAttribute("errorType", ValidationErrorTypes.Constrain), new XAttribute("params", errorConstrain), new XAttribute("isSystemError", true.ToString()), ex.ToString()));
            }

        }

        private bool IsRegExValid(string value, string regex)
        {
            Regex validationRegEx = new Regex(regex);
            return validationRegEx.IsMatch(value);
        }

        /// <summary>
        /// A name with no matching Constrain counts as passing. Every Constrain needs a name
        /// attribute or the lookup throws, and a Constrain without a Validator child throws when
        /// that text is read.
        /// </summary>
        private bool IsValidForConstrain(string constrainName, XElement dataElement, string dataPath)
        {
            

            var constrain = ConstrainsData.Elements("Constrain").Where(w => w.Attribute("name").Value.Equals(constrainName)).FirstOrDefault();
            if (constrain != null)
            {
                var validator = constrain.Element("Validator");
                CheckValidatorExpressionSyntax(validator.Value);
                return ValidateExpression(validator.Value, dataElement,  dataPath);
            }

            return true;
        }

        /// <summary>
        /// Compares only the counts of ( and ). Eval(a)( fails with 2 against 1, while )( passes
        /// because order is not checked here.
        /// </summary>
        private void CheckValidatorExpressionSyntax(string validatorExpression)
        {
            int leftParenthesisCount = validatorExpression.Where(a => a == '(').Count();
            int rightParenthesisCount = validatorExpression.Where(a => a == ')').Count();

            if (leftParenthesisCount - rightParenthesisCount != 0)
            {
                throw new ArgumentException(string.Format("Syntaktická chyba validačního pravidla: Počet levých ({0}) a pravých ({1}) závorek ve validačním výrazu se liší.", leftParenthesisCount, rightParenthesisCount));
            }
        }


        /// <summary>
        /// Reduces a rule to a boolean in three stages. Grouping parentheses are evaluated
        /// recursively and replaced by True or False. Then each call chain is evaluated and
        /// replaced the same way. Finally IsValid combines the remaining words. Exists(A) and
        /// (NullOrEmpty(B) or Exists(C)) becomes Exists(A) and True, then True and True if A
        /// exists, and finally True.
        /// </summary>
        private bool ValidateExpression(string validatorExpression, XElement dataElement, string dataPath)
        {
            if (string.IsNullOrEmpty(validatorExpression))
                return false;

            //Kontrola závorek ve výrazu
            while (IsParenthesizedExpression(validatorExpression))
            {
                int partialExpressionStart = GetParenthesizedExpressionStartIndex(validatorExpression);
                string partialExpression = GetPartialExpression(validatorExpression.Substring(partialExpressionStart));
                bool isValidFor = ValidateExpression(partialExpression, dataElement, dataPath);
                // Every occurrence of the same group text is replaced at once, since each
                // occurrence evaluates to the same result.
                validatorExpression = validatorExpression.Replace(string.Format("({0})", partialExpression), isValidFor.ToString());
            }

            //Kontrola nedořešených výrazů
            string singleValidatorExpression = null;
            // GetValidator returns null once no ( remains, which ends the loop.
            while ((singleValidatorExpression = GetValidator(validatorExpression)) != null)
            {
                bool isValidFor = IsValid(singleValidatorExpression, dataPath);
                validatorExpression = validatorExpression.Replace(singleValidatorExpression, isValidFor.ToString());
                // Folds any NotTrue or NotFalse text left after a replacement into its negation.
                validatorExpression = validatorExpression.Replace("NotTrue", "False").Replace("NotFalse", "True");
            }

            //Kontrola logické syntaxe
            return IsValid(validatorExpression);
        }

        /// <summary>
        /// Extracts the first call chain, for example Eval(A).GreaterThan(5) out of
        /// Eval(A).GreaterThan(5) and True. It takes the first call, then appends dot-joined calls
        /// until the rest starts with a space or runs out. A segment without a call, as in
        /// Eval(A).Foo and X, leaves the text unchanged and throws as an unsupported expression.
        /// </summary>
        private string GetValidator(string validatorExpression)
        {

            string validator = GetValidatorPart(validatorExpression);
            if (!string.IsNullOrEmpty(validator))
            {

                validatorExpression = RemoveValidatorPart(validatorExpression, validator);
                string errorValidatorExpression = "";

                while ((validatorExpression.Length > 0) && (validatorExpression[0] != ' '))
                {
                    errorValidatorExpression = validatorExpression;
                    string part = GetValidatorPart(validatorExpression);
                    validator += string.Format(".{0}", part);
                    validatorExpression = RemoveValidatorPart(validatorExpression, part);
                    if (validatorExpression == errorValidatorExpression)
                        throw new ArgumentException(string.Format("Syntaktická chyba validačního pravidla: Nepodporovaný validační výraz <strong>{0}</strong>", validatorExpression));
                }
            }
            return validator;
        }

        /// <summary>
        /// Drops everything up to and including the first occurrence of part, plus one dot after
        /// it: for Eval(A).Equal(1) and part Eval(A), the result is Equal(1). A null or empty part
        /// returns the text unchanged.
        /// </summary>
        private string RemoveValidatorPart(string validator, string part)
        {
            if (!string.IsNullOrEmpty(part))
            {
                int index = validator.IndexOf(part) + part.Length;
                validator = validator.Substring(index);
                if ((validator.Length > 0) && (validator[0] == '.'))
                    validator = validator.Substring(1);

            }

            return validator;
        }

        /// <summary>
        /// Returns the first call in the text, from just after the last space before its ( to the
        /// matching ), with a leading dot or space stripped. It returns null when the text has no
        /// (. For True and Exists(A.B) it gives Exists(A.B). The scan assumes balanced parentheses.
        /// </summary>
        private string GetValidatorPart(string validatorExpression)
        {
            int index = validatorExpression.IndexOf('(');
            if (index < 0)
                return null;

            int start = validatorExpression.Substring(0, index).LastIndexOf(' ') + 1;
            if (start < 0)
                start = 0;

            int openingParenthesis = 1;
            while (openingParenthesis > 0)
            {
                index++;
                if (validatorExpression[index] == '(')
                    openingParenthesis++;
                else if (validatorExpression[index] == ')')
                    openingParenthesis--;
            }

            string res = validatorExpression.Substring(start, index - start + 1);
            if (res.StartsWith(".") || res.StartsWith(" "))
                res = res.Substring(1);
            return res;
        }

        /// <summary>
        /// Resolves a dotted path against RootData. An empty path or self means the element being
        /// checked; otherwise the [i] markers are filled in first. Dots become XPath steps, so
        /// Item[2].Price selects ./Item[2]/Price, and the result is the first match or null.
        /// </summary>
        private XElement GetElement(string param, string dataPath)
        {
            if (string.IsNullOrEmpty(param) || (param == THIS))
                param = dataPath;
            else
                param = NormalizeDataPath(param, dataPath);

            return RootData.XPathSelectElement(string.Format("./{0}", param.Replace('.', '/')));
        }

        /// <summary>
        /// Uses the same resolution as GetElement but returns every match; Item, for example,
        /// selects all Item children of the root.
        /// </summary>
        private IEnumerable<XElement> GetElements(string param, string dataPath)
        {
            if (string.IsNullOrEmpty(param) || (param == THIS))
                param = dataPath;
            else
                param = NormalizeDataPath(param, dataPath);

            return RootData.XPathSelectElements(string.Format("./{0}", param.Replace('.', '/')));
        }

        /// <summary>
        /// Combines True and False words. or is split first, so and binds tighter: True or False
        /// and False is read as True or (False and False), which is True. Parts longer than five
        /// characters are evaluated recursively, and shorter ones must be exactly True. Once an or
        /// part is true or an and part is false, later long parts are not evaluated. Any other
        /// leftover text makes bool.Parse throw.
        /// </summary>
        private bool IsValid(string logicalExpression)
        {

            if (logicalExpression.IndexOf(" or ") > 0)
            {
                bool success = false;
                foreach (var part in logicalExpression.Split(new string[] { " or " }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string part2 = part.Trim();
                    if (part2.Length > 5)
                        success = success || IsValid(part2);
                    else
                        success = success || part2 == "True";
                }

                return success;
            }

            if (logicalExpression.IndexOf(" and ") > 0)
            {
                bool success = true;
                foreach (var part in logicalExpression.Split(new string[] { " and " }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (part.Length > 5)
                        success = success && IsValid(part);
                    else
                        success = success && part == "True";
                }
                return success;
            }

            return bool.Parse(logicalExpression);

        }

        /// <summary>
        /// Evaluates one call chain to a boolean. null counts as false and a bool is used as is.
        /// Any other result is cast to string and parsed, so a chain that ends in a number, such as
        /// Count(Item) alone, throws.
        /// </summary>
        private bool IsValid(string validator, string dataPath)
        {
            object validationResult = Evaluate(validator, dataPath);

            return (validationResult != null) ? ((validationResult is bool) ? (bool)validationResult : bool.Parse((string)validationResult)) : false;
        }

        /// <summary>
        /// Chains that start with For go to ProcessForValidator, and all others are evaluated left
        /// to right by ProcessSimpleValidator; the result stays null unless a step sets it.
        /// </summary>
        private object Evaluate(string validator, string dataPath)
        {
            object validationResult = null;

            if (validator.StartsWith("For"))
            {
                ProcessForValidator(validator, dataPath, ref validationResult);
            }
            else
            {
                ProcessSimpleValidator(validator, dataPath, ref validationResult);
            }

            return validationResult;
            
        }

        private void ProcessForValidator(string validator, string dataPath, ref object validationResult)

        {
            string forHeader = GetValidatorPart(validator);
            int startPos = forHeader.IndexOf('(');
            string funcIndentificator = forHeader.Substring(0, startPos);
            string funcParams = forHeader.Substring(startPos + 1, forHeader.Length - startPos - 2);
            validator = RemoveValidatorPart(validator, forHeader);

            startPos = funcParams.IndexOf("[]");
            IEnumerable<XElement> elements;
            if (startPos < 0)
            {
                funcParams = NormalizeDataPath(funcParams, dataPath);
                elements = GetElements(funcParams, dataPath);
            }
            else
            {
                string collectionParam = funcParams.Substring(0, startPos);
                funcParams = funcParams.Substring(startPos + 3);
                elements = GetElements(collectionParam, dataPath);
            }


            foreach (XElement item in elements)
            {

            }

        }

        /// <summary>
        /// Feeds each call's result into the next, so in Eval(A).GreaterThan(5) the value of A
        /// becomes the left operand of GreaterThan. Text without a call is returned as the string
        /// itself. This is how literals such as 5 or A,B reach the comparison methods, which
        /// recognise them because the result equals their parameter.
        /// </summary>
        private void ProcessSimpleValidator(string validator, string dataPath, ref object validationResult)
        {
            while (validator.Length > 0)
            {
                string singleValidator = GetValidatorPart(validator);
                if (singleValidator != null)
                {
                    validator = (RemoveValidatorPart(validator, singleValidator));
                    validationResult = EvaluateValidatorPart(validationResult, singleValidator.Trim(), dataPath);
                }
                else
                {
                    validationResult = validator;
                    validator = "";
                }
            }
        }

        /// <summary>
        /// Splits Name(params) at the first ( and drops the final ), so Equal(Eval(B)) gives Equal
        /// and Eval(B). value is the previous result in the chain, or null for the first call. The
        /// Not-prefixed names negate their base operation. An unrecognised name returns the call
        /// text, which IsValid then fails to parse.
        /// </summary>
        private object EvaluateValidatorPart(object value, string validator, string dataPath)
        {
            int startPos = validator.IndexOf('(');
            string funcIndentificator = validator.Substring(0, startPos);
            string funcParams = validator.Substring(startPos + 1, validator.Length - startPos - 2);

            switch (funcIndentificator)
            {
                case "Eval":
                    {
                        return ProcessEvalValidator(funcParams, dataPath);
                    }
                case "RegEx":
                    {
                        return ProcessRegExValidator(value, funcParams);
                    }
                case "NotRegEx":
                    {
                        return !ProcessRegExValidator(value, funcParams);
                    }
                case "Not":
                    {
                        return ProcessNotValidator(value, funcParams, dataPath);
                    }
                case "Equal":
                    {
                        return ProcessEqualValidator(value, funcParams, dataPath);
                    }
                case "NotEqual":
                    {
                        return !ProcessEqualValidator(value, funcParams, dataPath);
                    }
                case "NullOrEmpty":
                    {
                        return ProcessNullOrEmptyValidator(value, funcParams, dataPath);
                    }
                case "NotNullOrEmpty":
                    {
                        return !ProcessNullOrEmptyValidator(value, funcParams, dataPath);
                    }
                case "Exists":
                    {
                        return ProcessExistsValidator(funcParams, dataPath);
                    }
                case "NotExists":
                    {
                        return !ProcessExistsValidator(funcParams, dataPath);
                    }
                case "ExistsAny":
                    {
                        return ProcessExistsAnyValidator(funcParams, dataPath);
                    }
                case "NotExistsAny":
                    {
                        return !ProcessExistsAnyValidator(funcParams, dataPath);
                    }
                case "LessThan":
                    {
                        return ProcessLessThanValidator(value, funcParams, dataPath);
                    }
                case "LessThanOrEqual":
                    {
                        return ProcessLessThanOrEqualValidator(value, funcParams, dataPath);
                    }
                case "GreaterThan":
                    {
                        return ProcessGreaterThanValidator(value, funcParams, dataPath);
                    }
                case "GreaterThanOrEqual":
                    {
                        return ProcessGreaterThanOrEqualValidator(value, funcParams, dataPath);
                    }
                case "ToBool":
                    {
                        return ProcessBoolValidator(value, funcParams, dataPath);
                    }
                case "StartsWith":
                    {
                        return ProcessStartsWithValidator(value, funcParams, dataPath);
                    }
                case "NotStartsWith":
                    {
                        return !ProcessStartsWithValidator(value, funcParams, dataPath);
                    }
                case "Count":
                    {
                        return ProcessCountValidator(funcParams, dataPath);
                    }

            }

            return validator;

        }

        /// <summary>
        /// Without [], counts the elements at the path. With Coll[].Sub, counts the Coll elements
        /// that have Sub below them: for Item[].Price and three Item elements, two of which have
        /// Price, the result is 2. The three skipped characters are [] and the dot after them.
        /// </summary>
        private long ProcessCountValidator(string param, string dataPath)
        {
            int startPos = param.IndexOf("[]");
            if (startPos < 0)
            {
                param = NormalizeDataPath(param, dataPath);
                return GetElements(param, dataPath).Count();        
            }
            else
            {
                string collectionParam = param.Substring(0, startPos);
                param = param.Substring(startPos + 3);
                IEnumerable<XElement> elements = GetElements(collectionParam, dataPath);

                param = NormalizeDataPath(param, dataPath);

                int count = 0;
                foreach (XElement item in elements)
                {
                    if (item.XPathSelectElement(string.Format("./{0}", param.Replace('.', '/'))) != null)
                        count++;
                }

                return count;

            }
        }

        /// <summary>
        /// Needs the Coll[].Sub form, and a path without [] is always false. It returns true as
        /// soon as one Coll element has Sub.
        /// </summary>
        private bool ProcessExistsAnyValidator(string param, string dataPath)
        {
            int startPos = param.IndexOf("[]");
            if (startPos < 0)
            {
                return false;
            }
            else
            {
                string collectionParam = param.Substring(0, startPos);
                param = param.Substring(startPos + 3);
                param = NormalizeDataPath(param, dataPath);

                IEnumerable<XElement> elements = GetElements(collectionParam, dataPath);
                foreach (XElement item in elements)
                {
                    if (item.XPathSelectElement(string.Format("./{0}", param.Replace('.', '/'))) != null)
                        return true;

                }
                return false;
            }
        }

        /// <summary>
        /// The chain value must be a non-empty string, so a value that Eval converted to a number
        /// or date never matches. A parameter that evaluates to itself is a literal list: for value
        /// CD12 and StartsWith(AB,CD), the parts AB and CD are tried and CD matches. The parts are
        /// not trimmed. Otherwise the evaluated string is the single prefix.
        /// </summary>
        private bool ProcessStartsWithValidator(object value, string param, string dataPath)
        {
            bool valid = false;
            string first = value as string;
            if (!string.IsNullOrEmpty(first))
            {
                object secondPart = Evaluate(param, dataPath);
                string second = secondPart as string;

                if (!string.IsNullOrEmpty(second))
                {
                    if (secondPart.Equals(param))
                    {
                        foreach (string part in param.Split(new char[] { ',' }))
                        {
                            if (first.StartsWith(part))
                                return true;
                        }
                    }
                    else
                        valid = first.StartsWith(second);
                }
            }

            return valid;
        }

        /// <summary>
        /// ToBool() converts the chain value, and ToBool(x) converts the literal text x. 1 and true
        /// in any case give true; other text goes through bool.TryParse and falls back to false. A
        /// non-string value is returned unchanged, and null stays null, which IsValid treats as
        /// false.
        /// </summary>
        private object ProcessBoolValidator(object value, string param, string dataPath)
        {
            object evaluatedObj ;
            if (string.IsNullOrEmpty(param))
                evaluatedObj = ConvertToDataType(value, ValidationDataTypes.Bool);
            else
                evaluatedObj = ConvertToDataType(param, ValidationDataTypes.Bool);

            return evaluatedObj;
        }

        /// <summary>
        /// Not() negates the previous value, which must be a bool or the cast throws. Not(expr)
        /// evaluates expr as a full expression, with and, or and grouping, against the same data
        /// path and negates the result.
        /// </summary>
        private bool ProcessNotValidator(object value, string param, string dataPath)
        {
            bool secondValue ;
            
            if (string.IsNullOrEmpty(param))
                secondValue = (bool)value;
            else
                secondValue = ValidateExpression(param,  null, dataPath);
            
            return !secondValue;
        }

        /// <summary>
        /// NullOrEmpty() tests the chain value, which must be a string or null. NullOrEmpty(path)
        /// is true when the element is missing or its text, including descendants' text, is empty.
        /// </summary>
        private bool ProcessNullOrEmptyValidator(object value, string param, string dataPath)
        {
            string secondValue = "";
            if (string.IsNullOrEmpty(param))
                secondValue = (string)value;
            else
            {
                XElement elementToCompare = GetElement(param,  dataPath);
                if (elementToCompare == null)
                    return true;
                secondValue = elementToCompare.Value;
            }

            return string.IsNullOrEmpty(secondValue);
        }

        /// <summary>
        /// True when the path resolves to an element; Exists() and Exists(self) test the element
        /// being checked.
        /// </summary>
        private bool ProcessExistsValidator(string param, string dataPath)
        {
            return (GetElement(param, dataPath) != null);
        }

        /// <summary>
        /// A parameter that is an expression such as Eval(B) is evaluated and its result compared
        /// with the chain value. A parameter that evaluates to itself is a literal comma list, and
        /// any equal entry passes: with value B, Equal(A,B,C) is true. Equal(5) on a long 5 takes
        /// the list path, and Compare converts the text 5 to a long.
        /// </summary>
        private bool ProcessEqualValidator(object value, string param, string dataPath)
        {
            object second = Evaluate(param, dataPath);
            if (!object.Equals(second, param))
                return (Compare(value, second) == 0);
            else
            {
                foreach (string par in param.Split(new char[] { ',' }))
                {
                    if (Compare(value, par) == 0)
                        return true;
                }

                return false;
            }
            
        }

        /// <summary>
        /// The ordering tests all compare the chain value with the evaluated parameter through
        /// Compare. A literal such as 5 arrives as text and is converted to the chain value's type.
        /// </summary>
        private bool ProcessLessThanValidator(object value, string param, string dataPath)
        {
            object second = Evaluate(param, dataPath);
            return (Compare(value, second) < 0);
        }

        private bool ProcessLessThanOrEqualValidator(object value, string param, string dataPath)
        {
            object second = Evaluate(param, dataPath);
            return (Compare(value, second) <= 0);
        }

        private bool ProcessGreaterThanValidator(object value, string param, string dataPath)
        {
            object second = Evaluate(param, dataPath);
            return (Compare(value, second) > 0);
        }

        private bool ProcessGreaterThanOrEqualValidator(object value, string param, string dataPath)
        {
            object second = Evaluate(param, dataPath);
            return (Compare(value, second) >= 0);
        }        

        /// <summary>
        /// An empty parameter means the element being checked, and text in double quotes is
        /// returned without its quotes. Otherwise the element is read from RootData and converted
        /// to the template's dataType for that path, and a missing element yields null. The type
        /// lookup runs first, so a template node without dataType throws even when the element is
        /// missing.
        /// </summary>
        private object ProcessEvalValidator(string param, string dataPath)
        {
            
            if (string.IsNullOrEmpty(param))
                param = dataPath;

            if (param[0] == '\"')
                return param.Substring(1, param.Length - 2);
            else
                param = NormalizeDataPath(param, dataPath);

            XElement elementToEval = RootData.XPathSelectElement(string.Format("./{0}", param.Replace('.', '/')));
            ValidationDataTypes dataType = GetElementDataType(param, dataPath);

            if (elementToEval == null)
                return null; 
            
            return ConvertToDataType(elementToEval.Value, dataType);
            
        }

        /// <summary>
        /// A non-string value, such as a number converted by Eval, fails RegEx and so passes
        /// NotRegEx.
        /// </summary>
        private bool ProcessRegExValidator(object value, string param)
        {
            if (!(value is string))
                return false;

            return IsRegExValid((string)value, param);
        }

        /// <summary>
        /// The template node is found at the data path with its [n] indexes removed. A template node
        /// with no dataType attribute throws here.
        /// </summary>
        private ValidationDataTypes GetElementDataType(string param, string dataPath)
        {
            // For Item[i].Price with current path Item[3].Qty this yields Item[3].Price, and the
            // index removal below turns it into Item.Price for the template lookup.
            param = NormalizeDataPath(param, dataPath);
            param = Regex.Replace(param, @"\[[^\]]*\]", "");
            XElement templateElement = TemplateData.Elements().First().XPathSelectElement(string.Format("./{0}", param.Replace('.', '/')));
            if (templateElement != null)
            {
                string dataType = templateElement.Attribute("dataType").Value;
                switch (dataType)
                {
                    case "bool":
                        {
                            return ValidationDataTypes.Bool;
                        }
                    case "DateTime":
                        {
                            return ValidationDataTypes.DateTime;
                        }
                    case "string":
                        {
                            return ValidationDataTypes.String;
                        }
                    case "long":
                        {
                            return ValidationDataTypes.Long;
                        }
                    case "decimal":
                        {
                            return ValidationDataTypes.Decimal;
                        }
                }
            }

            // No template node at the path, or a dataType other than the five names above, gives
            // Unknown, and ConvertToDataType then keeps the raw text.
            return ValidationDataTypes.Unknown;
        }

        /// <summary>
        /// Maps a runtime value to a data type; null, strings and any unlisted type, including int,
        /// count as String.
        /// </summary>
        private static ValidationDataTypes GetElementDataType(object value)
        {
            if (value is bool)
                return ValidationDataTypes.Bool;
            else if (value is DateTime)
                return ValidationDataTypes.DateTime;
            else if (value is long)
                return ValidationDataTypes.Long;
            else if (value is decimal)
                return ValidationDataTypes.Decimal;

            return ValidationDataTypes.String;
        }

        /// <summary>
        /// The type comes from the first value unless that value is a string or null, in which case
        /// the second value decides; both values are then converted to it. The text 10 against the
        /// long 9 becomes 10 against 9 and returns 1, while two strings compare as text, so 10
        /// sorts before 9. Non-string values are not converted, so a long against a decimal throws
        /// when unboxed.
        /// </summary>
        private int Compare(object firstValue, object secondValue)
        {
            ValidationDataTypes dataType = GetElementDataType(firstValue);
            if ((dataType == ValidationDataTypes.Unknown) || (dataType == ValidationDataTypes.String))
                dataType = GetElementDataType(secondValue);


            firstValue = ConvertToDataType(firstValue, dataType);
            secondValue = ConvertToDataType(secondValue, dataType);
            switch (dataType)
            {
                case ValidationDataTypes.String:
                    return CompareString(firstValue, secondValue);
                case ValidationDataTypes.Bool:
                    return CompareBool(firstValue, secondValue);
                case ValidationDataTypes.Decimal:
                    return CompareDecimal(firstValue, secondValue);
                case ValidationDataTypes.Long:
                    return CompareLong(firstValue, secondValue);
                case ValidationDataTypes.DateTime:
                    return CompareDateTime(firstValue, secondValue);
                default:
                    throw new Exception(string.Format("Compare Error: Nepodporovaný datový typ \"{0}\"", firstValue.GetType()));
            }
        }

        /// <summary>
        /// Culture-sensitive comparison through string.Compare; null sorts before any string.
        /// </summary>
        private int CompareString(object firstValue, object secondValue)
        {
            return string.Compare((string)firstValue, (string)secondValue);
        }

        /// <summary>
        /// Returns -1 for different values and 0 for equal ones, never 1. GreaterThan is therefore
        /// always false for booleans, and LessThan is true whenever they differ.
        /// </summary>
        private int CompareBool(object firstValue, object secondValue)
        {
            return ((bool)firstValue != (bool)secondValue) ? -1 : 0;
        }

        private int CompareDecimal(object firstValue, object secondValue)
        {

            decimal first = (decimal)firstValue;
            decimal second = (decimal)secondValue;

            if (first == second)
                return 0;
            else
                return ((first < second) ? -1 : 1);
        }

        private int CompareLong(object firstValue, object secondValue)
        {

            long first = (long)firstValue;
            long second = (long)secondValue;

            if (first == second)
                return 0;
            else
                return ((first < second) ? -1 : 1);
        }

        private int CompareDateTime(object firstValue, object secondValue)
        {
            DateTime first = (DateTime)firstValue;
            DateTime second = (DateTime)secondValue;

            if (first == second)
                return 0;
            else
                return ((first < second) ? -1 : 1);
        }  

        /// <summary>
        /// Only strings and null are converted, and any other value is returned unchanged. Parse
        /// failures give long.MinValue (current culture), decimal.MinValue or DateTime.MinValue, so
        /// unparseable text sorts below all real values. Exceptions inside, such as null text for
        /// Bool, are swallowed and the original value is returned; an Unknown type also keeps the
        /// text.
        /// </summary>
        private static object ConvertToDataType(object value, ValidationDataTypes dataType)
        {
            if (!(value is string) && (value != null))
                return value;

            try
            {
                string strValue = (string)value;

                switch (dataType)
                {

                    case ValidationDataTypes.String:
                        {
                            return strValue;
                        }

                    case ValidationDataTypes.Long:
                        {
                            long result;
                            return (long.TryParse(strValue, out result)) ? result : long.MinValue;
                        }
                    case ValidationDataTypes.Decimal:
                        {
                            decimal result;
                            // Uses the invariant culture with thousands separators disallowed: 1.5
                            // parses, while 1,500 and 1,5 fail and become decimal.MinValue.
                            return (decimal.TryParse(strValue, NumberStyles.Any & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result)) ? result : decimal.MinValue;
                        }

                    case ValidationDataTypes.Bool:
                        {
                            if (strValue == "1" || strValue.ToLower() == "true")
                                return true;

                            bool result;
                            return (bool.TryParse(strValue, out result)) ? result : false;
                        }

                    case ValidationDataTypes.DateTime:
                        {

                            DatumCas result = (DatumCas)strValue;
                            return result.IsSet ? result.ToDateTime() : DateTime.MinValue;
                        }

                }

            }
            catch
            {

            }
            
            return value;
        }

        /// <summary>
        /// Replaces each [i] marker with the index that the current data path has for that
        /// collection, or with 1 when the path lies outside it. Item[i].Price becomes Item[3].Price
        /// with data path Item[3].Qty, and Item[1].Price with data path Header.Date.
        /// </summary>
        private string NormalizeDataPath(string param, string dataPath)
        {
            if (!string.IsNullOrEmpty(param))
            {
                int startPos;
                for (startPos = param.IndexOf("[i]"); startPos > 0; startPos = param.IndexOf("[i]"))
                {

                    string collectionName = param.Substring(0, startPos);

                    // For a nested collection, everything from the first dot on is matched, dot
                    // included: Order.Item[i] searches the data path for .Item[, so
                    // Order.Item[3].Qty supplies 3.
                    int posDot = collectionName.IndexOf('.');
                    if (posDot > 0)
                        collectionName = collectionName.Substring(posDot);

                    posDot = dataPath.IndexOf(string.Format("{0}[", collectionName));
                    if (posDot < 0)
                        param = param.Replace(string.Format("{0}[i", collectionName), string.Format("{0}[1", collectionName));
                    else
                    {
                        // Cuts the data path from the collection name up to its closing bracket,
                        // for example Item[3 out of Item[3].Qty, and puts that in place of Item[i.
                        string indexPath = dataPath.Substring(posDot);
                        int posIndex = indexPath.IndexOf(']');
                        indexPath = indexPath.Substring(0, posIndex);
                        param = param.Replace(string.Format("{0}[i", collectionName), indexPath);
                    }
                }
            }
            return param;
        }

        private bool IsParenthesizedExpression(string validatorExpression)
        {
            return GetParenthesizedExpressionStartIndex(validatorExpression) > -1;
        }

        /// <summary>
        /// A grouping parenthesis is one at the start or right after a space, while a ( directly
        /// after a name opens a call. In Exists(A) and (B or C) the group starts at 14, and Exists
        /// (A) with a space would be read as a group.
        /// </summary>
        private int GetParenthesizedExpressionStartIndex(string validatorExpression)
        {
            if (validatorExpression[0] == '(')
                return 0;

            for (int i = 1; i < validatorExpression.Length; i++)
            {
                if ((validatorExpression[i] == '(') && (validatorExpression[i - 1] == ' '))
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Called with startIndex 0, returns the text between the opening parenthesis and its
        /// match: for (True or False) and X it gives True or False. Balanced parentheses are
        /// assumed, or the scan runs past the end.
        /// </summary>
        private string GetPartialExpression(string validatorExpression, int startIndex = 0)
        {
            int j = startIndex;
            int openingParenthesis = 1;
            while (openingParenthesis > 0)
            {
                j++;
                if (validatorExpression[j] == '(')
                    openingParenthesis++;
                else if (validatorExpression[j] == ')')
                    openingParenthesis--;
            }

            return validatorExpression.Substring(startIndex + 1, j - 1);
        }


    }
}

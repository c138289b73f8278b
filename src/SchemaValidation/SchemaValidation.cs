/*
 * Compiles an ISO Schematron schema into an XSLT 1.0 stylesheet by running it through three
 * embedded stylesheets in turn (include, abstract expansion, SVRL generation), then applies that
 * stylesheet to a document to get an SVRL report. Every step goes through XSLT1Transformation,
 * which buffers the output in a string and reparses it as a new XmlDocument.
 * ValidationResultToHtml turns the report's failed asserts into a small errors document,
 * optionally translating locations and adding rule text from a table, and renders it with another
 * embedded stylesheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;

namespace SchemaValidation
{
    public static class SchemaValidation
    {
        private static XmlDocument XSLT1Transformation(XmlDocument document, XmlDocument styleSheet, XmlResolver xmlResolver = null)
        {
            var transform = new XslCompiledTransform();
            // Allows the XSLT document() function but keeps embedded script blocks disabled.
            var settings = new XsltSettings(true, false);

            // Falls back to resolving includes and imports from embedded resources when the caller
            // supplies no resolver.
            XmlResolver schemaLoadResolver = new EmbeddedResourceResolver();

            if (xmlResolver != null)
            {
                schemaLoadResolver = xmlResolver;
            }

            transform.Load(styleSheet, settings, schemaLoadResolver);

            var sb = new StringBuilder();

            transform.Transform(document, XmlWriter.Create(new System.IO.StringWriter(sb)));

            var output = new XmlDocument();

            // The whole result is reparsed, so output that is not one well-formed XML document
            // makes LoadXml throw.
            output.LoadXml(sb.ToString());

            return output;
        }

        public static XmlDocument SchematronToXSLT1(XmlDocument schema, XmlResolver xmlResolver = null)
        {
            var assembly = Assembly.GetExecutingAssembly();

            var schemaInclude = schema;

            var includeXslt = new XmlDocument();
            includeXslt.Load(assembly.GetManifestResourceStream($"{nameof(SchemaValidation)}.iso_dsdl_include.xsl"));

            // Includes are inlined first so abstract patterns from included files can be expanded,
            // and only the expanded schema is compiled into the validating stylesheet.
            var xsltOperation1 = XSLT1Transformation(schemaInclude, includeXslt, xmlResolver);

            var abstractXslt = new XmlDocument();
            abstractXslt.Load(assembly.GetManifestResourceStream($"{nameof(SchemaValidation)}.iso_abstract_expand.xsl"));

            var xsltOperation2 = XSLT1Transformation(xsltOperation1, abstractXslt, xmlResolver);

            var svrlSchema = new XmlDocument();

            svrlSchema.Load(assembly.GetManifestResourceStream($"{nameof(SchemaValidation)}.iso_svrl_for_xslt1.xsl"));

            // No resolver is passed here, so this stage always loads with a default
            // EmbeddedResourceResolver.
            var xslt1 = XSLT1Transformation(xsltOperation2, svrlSchema);

            return xslt1;
        }

        /// <summary>
        /// The compiled stylesheet can be reused across documents, whereas SchematronValidation
        /// recompiles the schema on every call.
        /// </summary>
        public static XmlDocument XSLT1Validation(XmlDocument document, XmlDocument xslt1, XmlResolver xmlResolver = null)
        {
            var validated = XSLT1Transformation(document, xslt1, xmlResolver);

            return validated;
        }

        public static XmlDocument SchematronValidation(XmlDocument document, XmlDocument schema, XmlResolver xmlResolver = null)
        {
            var xslt = SchematronToXSLT1(schema, xmlResolver);
            var validated = XSLT1Validation(document, xslt, xmlResolver);
            return validated;
        }

        public static string ValidationResultToHtml(XmlDocument validationResult,
                                                    IDictionary<string, string> translateDictionary = null,
                                                    DataTable podminky = null)
        {
            var document = XDocument.Parse(validationResult.OuterXml);
            var ns = document.Root.Name.Namespace;

            var dictionary = new ElementNamesDictionary(translateDictionary);
            // Only failed-assert children of the report root become errors; the query is lazy and
            // runs again each time it is enumerated, once for Count and once when building the
            // errors root.
            var errors = document.Root
                .Elements(ns + "failed-assert")
                .Select(m => new XElement("error", GetErrorElements(m, ns, dictionary, podminky)));

            // "OK" is returned as plain text rather than going through the report stylesheet.
            if (errors.Count() == 0)
            {
                return "OK";
            }

            var errorsRoot = new XElement("errors", errors);

            var validationResultXml = new XmlDocument();
            validationResultXml.LoadXml(errorsRoot.ToString());

            var styleSheet = new XmlDocument();
            styleSheet.Load(Assembly.GetExecutingAssembly().GetManifestResourceStream($"{nameof(SchemaValidation)}.ErrorReport.xsl"));

            var result = XSLT1Transformation(validationResultXml, styleSheet);
            return result.OuterXml;
        }

        private static object[] GetErrorElements(XElement element, XNamespace ns, ElementNamesDictionary dictionary, DataTable podminky)
        {
            var elements = new List<XElement>();
            // E.g. "/doc/item[2]/price" becomes "item č. 2 -> price", with names translated
            // through the dictionary.
            elements.Add(new XElement("location", dictionary.TranslateLocation(element.Attribute("location").Value)));
            elements.Add(new XElement("message", element.Element(ns + "text").Value));

            if (podminky != null)
            {
                // The rule code is the first space-separated word of the assert text; single
                // quotes are doubled so the DataTable filter stays a valid string literal, and
                // only the first matching row is used.
                var podminka = podminky.Select($"KOD = '{GetRuleName(element.Element(ns + "text").Value).Replace("'", "''")}'").FirstOrDefault();

                if (podminka != null)
                {
                    // The row's second column becomes the rule text.
                    elements.Add(new XElement("rule", podminka[1]));
                }
            }

            var result = elements.ToArray();

            return result;
        }

        /// <summary>
        /// With no space the whole text is returned, and an empty text gives an empty code.
        /// </summary>
        private static string GetRuleName(string data)
        {
            var parsedRule = data.Split(new char[] { ' ' });
            return parsedRule[0];
        }
    }
}

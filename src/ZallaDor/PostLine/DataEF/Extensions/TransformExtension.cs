/*
 * Extension methods on strings: one runs an XSLT template, stored as a string resource in a
 * Templates.dll beside this assembly, over an XML string; three rewrite XML paths segment by
 * segment through a DefaultDictionary, two of them adding HTML markup; two cut a string at a
 * delimiter. TranslateXMLPathInConstrainText passes each path it finds to TranslateXMLPath.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Xsl;
using ZallaDor.PostLine.DataEF.Data;

namespace ZallaDor.PostLine.DataEF.Extensions {
	public static class TransformExtension {
		public static string Transform(this string xml, string templateName) {
			var xmlDoc = new XmlDocument();
			xmlDoc.LoadXml(xml.RemoveEmptyElements());

			// For templateName T the stylesheet is the string stored under "T.xsl" in the
			// "Templates.templates" resources of Templates.dll, loaded from the executing
			// assembly's directory.
			var templateManager = new ResourceManager("Templates.templates", Assembly.LoadFile(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));
			var xsl             = templateManager.GetString(templateName + ".xsl");

			// DTD parsing is on but no resolver is set, so external DTDs or entities the
			// stylesheet references are not fetched.
			var xsltSettings = new XmlReaderSettings {
				DtdProcessing = DtdProcessing.Parse,
				XmlResolver   = null
			};
			var xsltReader = XmlReader.Create(new StringReader(xsl), xsltSettings);
			var xslt       = new XslCompiledTransform();
			xslt.Load(xsltReader);

			var settings = new XmlWriterSettings {
				Encoding = Encoding.GetEncoding("Windows-1250")
			};
			var sw = new StringWriter();
			// Disposing the writer before ToString flushes all output into sw.
			using(var writer = XmlWriter.Create(sw, settings)) 
				xslt.Transform(xmlDoc, writer);

			return sw.ToString();
		}
		
		public static string TranslateXMLPath(this string path, DefaultDictionary dictionary, char separator = '/') {
			if(string.IsNullOrWhiteSpace(path)) 
				throw new System.ArgumentException("Invalid XML path");

			var subpaths = path.Split(separator);
			for(var i = 0; i < subpaths.Length; i++) {
				var subpath = subpaths[i];
				var key     = subpath.Split('[').FirstOrDefault();

				if(key is null || key == "*" || !dictionary.ContainsKey(key))
					continue;

				var translated = dictionary[key];
				if(subpath != key) 
					translated += subpath.Substring(key.Length);
				subpaths[i] = translated;
			}

			return string.Join(separator.ToString(), subpaths);
		}

		/// <summary>
		/// Each space-separated word is treated as a path; a word with at least one translated
		/// segment is wrapped in a styled span and code element. Unlike TranslateXMLPath, "*" is
		/// also looked up.
		/// </summary>
		public static string TranslateXMLPathInText(this string path, DefaultDictionary dictionary, char separator = '/') {
			if(string.IsNullOrWhiteSpace(path)) 
				throw new System.ArgumentException("Invalid XML path");

			var wordsInText = path.Split(' ');
			string[] subpaths;
			bool wasChanged = false;
			for(var i = 0; i < wordsInText.Length; i++) {
				subpaths = wordsInText[i].Split(separator);
				wasChanged = false;
				for(var j = 0; j < subpaths.Length; j++) {
					var subpath = subpaths[j];
					var key     = subpath.Split('[').FirstOrDefault();

					if(!dictionary.ContainsKey(key))
						continue;

					var translated = dictionary[key];
					if(subpath != key) 
						translated += subpath.Substring(key.Length);
					subpaths[j] = translated;
					wasChanged = true;
				}
				wordsInText[i] = wasChanged ? "<span style=\"color: #2196f3\"><code>" + string.Join(separator.ToString(), subpaths) + "</code></span>" : string.Join(separator.ToString(), subpaths);
			}

			return string.Join(" ", wordsInText);			
		}

		public static string TranslateXMLPathInConstrainText(this string constraint, DefaultDictionary dictionary, char separator = '/') {
			Regex rx = new Regex(@"/\*/[A-Za-z0-9/]+");
			MatchCollection matches = rx.Matches(constraint);

			// Each distinct path is translated once, and every occurrence is replaced by the
			// translation followed by the original in small text.
			var replaceDict = new Dictionary<string, string>();
			string value;
			foreach(Match match in matches) {
				if(!replaceDict.Keys.Contains(match.Value)) {
					value = match.Value;
					var translated = TranslateXMLPath(value, dictionary, separator);
					replaceDict.Add(value, $"<span class=\"xmlPath\">{translated}</span> (<small>{value}</small>)");
				}
			}
			constraint = rx.Replace(constraint, m => replaceDict[m.Value]);

			return constraint;
		}

		/// <summary>
		/// "a_b_c" gives "c"; without the delimiter the string comes back whole.
		/// </summary>
		public static string ExtractSubstringAfterLastDelimiter(this string str, string delimiter = "_") {
            if(string.IsNullOrEmpty(delimiter))
                throw new System.ArgumentException("Delimiter cannot be null or empty.", nameof(delimiter));

            int lastIndex = str.LastIndexOf(delimiter, System.StringComparison.Ordinal);
            
            return lastIndex != -1 ? str.Substring(lastIndex + delimiter.Length) : str;
        }

		/// <summary>
		/// "a/b/c" gives "b/c"; null, empty or delimiter-free input is returned unchanged.
		/// </summary>
		public static string RemoveUpToDelimiter(this string source, string delimiter = "/") {
			if(string.IsNullOrEmpty(source))
				return source;

			int delimiterIndex = source.IndexOf(delimiter);
			return delimiterIndex >= 0 ? source.Substring(delimiterIndex + delimiter.Length) : source;
		}
	}
}

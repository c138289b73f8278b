/*
 * Asks a web endpoint for the latest published application version and compares it with the
 * running assembly's version. The Version property fetches lazily through GetVersion on first
 * read, unless the SkipNewVersionTest app setting is true, and caches a non-null result.
 * GetVersion posts the optional Data text, cleans the XML reply so it matches the namespace-free
 * AppVersion mapping, and deserializes it with DeserializeFromXml; IsNewVersion then compares the
 * two versions.
 */
using System;
using System.Configuration;
using System.Net;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.IO;
using System.Reflection;

namespace ZallaDor.Common
{
    [XmlRoot(ElementName = "AppVersion")]
    public class AppVersionHelper
    {
        public const string BRADATIA_API_URL = "http://www.vendor.example/api/appversions/postline";

        private AppVersion _Version;

        public AppVersion Version
        {
            get
            {
                // When the check is skipped, _Version stays null, so every read checks the setting
                // again and IsNewVersion returns false. A failing request throws out of this
                // getter.
                if (_Version == null)
                {
                    var skipVersionTest = ConfigurationSettings.AppSettings["SkipNewVersionTest"];
                    if (skipVersionTest == null || skipVersionTest.ToLower() != "true")
                    {
                        _Version = GetVersion();
                    }
                }
                return _Version;
            }
            set { _Version = value; }
        }

        [XmlElement(ElementName = "Data")]
        public string Data { get; set; }

        public bool IsNewVersion()
        {
            ZallaDor.Common.Log.Write("Začínám testovat novou verzi");
            var isNew = false;

            if (Version != null)
            {
                var currentVersionString = Assembly.GetExecutingAssembly().GetName().Version;
                var newVersionString = new Version(Version.Version);
                return currentVersionString.CompareTo(newVersionString) < 0;
            }
            return isNew;
        }

        private AppVersion GetVersion()
        {
            // The built-in URL is used when the app setting is absent.
            var webApiUrl = ConfigurationSettings.AppSettings["BRADATIAWebApiURL"];
            if (webApiUrl == null)
            {
                webApiUrl = BRADATIA_API_URL;
            }

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(webApiUrl);
            req.Headers.Clear();
            req.Accept = "application/xhtml+xml,application/xml";
            req.Method = "POST";
            req.ContentLength = 0;

            // Without Data the POST has an empty body. With Data the text is sent as ASCII bytes
            // labelled as JSON, and ContentLength is set before the request stream is opened.
            if (!string.IsNullOrEmpty(this.Data))
            {
                req.ContentType = "application/json";

                var encoding = new System.Text.ASCIIEncoding();
                byte[] bytes = encoding.GetBytes(this.Data);
                req.ContentLength = bytes.Length;
                using (var requestStream = req.GetRequestStream())
                {
                    requestStream.Write(bytes, 0, bytes.Length);
                    requestStream.Close();
                }
            }
      
            var webResp = (HttpWebResponse)req.GetResponse();
            var doc = XElement.Parse(new StreamReader(webResp.GetResponseStream()).ReadToEnd());
            doc.RemoveAttributes(); // v souboru byla hodnota v atributu 's:nil'
            // Removes the data-contract default namespace from the text so the element names match
            // AppVersion's XmlSerializer mapping, which expects no namespace.
            var xmlString = doc.ToString().Replace("xmlns=\"http://schemas.datacontract.org/2004/07/ZallaDorWeb.Models.Api\"", "");
            return DeserializeFromXml<AppVersion>(xmlString);
        }
        /// <summary>
        /// Deserializes an XML string into T with XmlSerializer; malformed XML or an unexpected
        /// root element throws InvalidOperationException.
        /// </summary>
        public static T DeserializeFromXml<T>(string xml)
        {
            T returnValue;
            var serializer = new XmlSerializer(typeof(T));
            using (TextReader textReader = new StringReader(xml))
            {
                returnValue = (T)serializer.Deserialize(textReader);
            }
            return returnValue;
        }
    }
}

/*
 * Reads the application's settings from the .exe.config file beside the running assembly, all
 * during construction. Load takes each appSettings value through GetConfigValue and decodes the
 * password with Base32Transform. It then checks the credentials that the chosen authentication
 * type needs. Finally it builds FolderPairs, either from FoldersDescription.xml or from the single
 * source and destination pair in the config. Folders are created on disk as they are read, so
 * building an AppConfig can change the file system, and it throws on a missing file or a missing
 * required value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web;
using System.Xml.Linq;

namespace BRADATIA.TimeStamper
{
    public class AppConfig
    {
        XDocument Config { get; set; }
        string FoldersDescriptionFileName { get; set; }
        string SourceFolderPath { get; set; }
        string DestinationFolderPath { get; set; }
        /// <summary>
        /// Default extension filter, an empty string when unset; only FoldersDescription.xml
        /// entries that lack their own filter fall back to it.
        /// </summary>
        string FilterToExtension { get; set; }

        /// <summary>
        /// Kamra je nainstalovaná aplikace
        /// </summary>
        public string ApplicationFolderPath { get; set; }

        public string ConfigFilePath { get; set; }
        public string UserLogin { get; set; }
        /// <summary>
        /// Holds the decoded password, because Load passes the raw config value through
        /// DecodeString.
        /// </summary>
        public string UserPassword { get; set; }
        public string UserCertificate { get; set; }
        public string AuthenticationType { get; set; }
        public string HashAlgorithm { get; set; }
        /// <summary>
        /// These flags are true only when the config value is exactly the lowercase text true, so
        /// True or yes leaves them false.
        /// </summary>
        public bool UseSSL { get; set; }
        public bool TestMode { get; set; }
        public bool SkipFolderLoading { get; set; }
        public bool UseFoldersDescriptionXMLFile { get; set; }


        public List<FolderPair> FolderPairs { get; set; }
        public int TimerInterval { get; set; }

        /// <summary>
        /// FolderPairs must exist before Load runs, because Load adds to it; a constructed instance
        /// is fully loaded and validated, or the constructor has thrown.
        /// </summary>
        public AppConfig()
        {
            FolderPairs = new List<FolderPair>();
            Load();
        }

        private void Load()
        {
            ApplicationFolderPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            ConfigFilePath = Path.Combine(ApplicationFolderPath, "BRADATIA.TimeStamper.exe.config");
            Config = XDocument.Load(ConfigFilePath);
            // Expects a configuration root with an appSettings child; if either is absent,
            // appSettings is null and the first GetConfigValue call throws.
            var appSettings = Config.Element("configuration").Element("appSettings");

            UserLogin = GetConfigValue(appSettings, "UserLogin");
            UserPassword = DecodeString(GetConfigValue(appSettings, "UserPassword"));
            UserCertificate = GetConfigValue(appSettings, "UserCertificate");
            AuthenticationType = GetConfigValue(appSettings, "AuthenticationType");
            HashAlgorithm = GetConfigValue(appSettings, "HashAlgorithm");
            UseSSL = GetConfigValue(appSettings, "UseSSL") == "true";
            TestMode = GetConfigValue(appSettings, "TestMode") == "true";
            SkipFolderLoading = GetConfigValue(appSettings, "SkipFolderLoading") == "true";
            SourceFolderPath = GetConfigValue(appSettings, "SourceFolderPath");
            DestinationFolderPath = GetConfigValue(appSettings, "DestinationFolderPath");
            FilterToExtension = GetConfigValue(appSettings, "FilterToExtension");
            UseFoldersDescriptionXMLFile = GetConfigValue(appSettings, "UseFoldersDescriptionXMLFile") == "true";

            TimerInterval = ConvertToInt(GetConfigValue(appSettings, "TimerInterval"));

            // AuthenticationType is matched exactly against certificate; any other non-empty value
            // means login and password, here and in TSALineEngine.
            TestRequiredValue(AuthenticationType, "AuthenticationType");

            if (AuthenticationType == "certificate")
            {
                TestRequiredValue(UserCertificate, "UserCertificate");
            }
            else
            {
                TestRequiredValue(UserLogin, "UserLogin");
                TestRequiredValue(UserPassword, "UserPassword");
            }

            if (!SkipFolderLoading)
            {
                if (UseFoldersDescriptionXMLFile)
                {
                    GetFolderPairs();
                }
                else
                {
                    TestRequiredValue(SourceFolderPath, "SourceFolderPath");
                    TestRequiredValue(DestinationFolderPath, "DestinationFolderPath");

                    // Both folders exist once this pair is recorded, so code that uses FolderPairs
                    // can rely on them.
                    EnsureFolder(SourceFolderPath);
                    EnsureFolder(DestinationFolderPath);
                    FolderPairs.Add(new FolderPair(SourceFolderPath, DestinationFolderPath));
                }
            }
        }

        /// <summary>
        /// Each FolderPair child of the root gives one pair. A missing path element becomes an
        /// empty path, which Directory.CreateDirectory in EnsureFolder rejects with an
        /// ArgumentException.
        /// </summary>
        private void GetFolderPairs()
        {
            FoldersDescriptionFileName = Path.Combine(ApplicationFolderPath, "FoldersDescription.xml");
            var doc = XDocument.Load(FoldersDescriptionFileName);
            var elements = doc.Root.Elements("FolderPair");
            foreach (var item in elements)
            {
                string sourceFolderPath = item.Element("SourceFolderPath")?.Value ?? "";
                EnsureFolder(sourceFolderPath);
                string destinationFolderPath = item.Element("DestinationFolderPath")?.Value ?? "";
                EnsureFolder(destinationFolderPath);
                var filter = item.Element("FilterToExtension")?.Value ?? FilterToExtension;
                FolderPairs.Add(new FolderPair(sourceFolderPath, destinationFolderPath, filter));
            }
        }

        private void EnsureFolder(string folderPath)
        {
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }
        }

        private void TestRequiredValue(string value, string elementName)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentException(string.Format("Není nastavená povinná hodnota v konfiguračním souboru: {0}", elementName));
            }
        }

        /// <summary>
        /// Example: a value made only of alphabet characters is decoded to bytes and read as UTF-8.
        /// A value with a character outside the alphabet, or shorter than two characters, makes
        /// FromBase32 throw, and the text comes back unchanged.
        /// </summary>
        private string DecodeString(string base32String)
        {
            if (!string.IsNullOrEmpty(base32String))
            {
                try
                {
                    return Encoding.UTF8.GetString(Base32Transform.FromBase32(base32String));
                }
                catch (Exception)
                {
                    {
                        // Pokud nebude na vstup Base32 stringu, vrátíme původní hodnotu
                    }
                }
            }
            return base32String;
        }


        /// <summary>
        /// Worked cases: 60 stays 60; 0 and -5 are raised to 1; empty or non-numeric text gives the
        /// default of 300.
        /// </summary>
        private int ConvertToInt(string value, int defaultValue = 300)
        {
            int result;
            if (int.TryParse(value, out result))
            {
                if (result < 1) result = 1;
                return result;
            }
            return defaultValue;
        }

        /// <summary>
        /// Takes the value attribute of the first appSettings child whose key matches exactly, and
        /// HTML-decodes it, so &amp;amp; becomes &amp;. A missing key or empty value gives an empty
        /// string, never null, which is what lets callers compare with == safely and lets
        /// TestRequiredValue treat the value as missing.
        /// </summary>
        static string GetConfigValue(XElement appSettings, string key)
        {
            string result = appSettings.Elements()
                .Where(e => e.Attribute("key").Value == key)
                .Select(e => e.Attribute("value").Value)
                .FirstOrDefault();

            if (!string.IsNullOrEmpty(result))
            {
                return HttpUtility.HtmlDecode(result);
            }

            return "";
        }
    }
}

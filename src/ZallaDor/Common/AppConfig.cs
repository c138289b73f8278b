/*
 * Loads application settings from the appSettings add key/value entries of an XML config file into
 * typed fields, lets callers change them through properties, and writes part of them back with
 * Save. The constructor checks the path and calls LoadConfigFile, which reads each key through
 * GetNodeValue and falls back to a default when a value is missing or does not parse. Activated
 * product/licence pairs come from repeated ActivatedKeyPair entries into the KeyPairs list, which
 * AddNewActivationKeysPair keeps unique by product key. Save reopens the file, updates or creates
 * nodes through GetNode, rewrites all key pairs, and stores the proxy password through
 * EncryptPassword, which DecryptPassword undoes on load.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections;
using System.Windows.Forms;
using System.Text;
using Url = System.Uri;

namespace ZallaDor.Common
{
    /// <summary>
    /// Třída implementující práci s konfigurací aplikace
    /// </summary>
    public class AppConfig
    {

        #region "Constants"

        /// <summary>
        /// Fallback used when ActivationURL is cleared and when the file's ActivationURL entry is
        /// missing or is not an absolute URI.
        /// </summary>
        private const string DEFAULT_ACTIVATION_URL = "https://obtetia.example/obteTiaServer.aspx";

        #endregion

        #region "Fields"
        /// <summary>
        /// ArrayList obsahující všechny aktivované kódy ve tvaru ProductKey|LicenceKey
        /// </summary>
        private ArrayList m_KeyPairs;

        /// <summary>
        /// Read from the file with Convert.ToByte, so only 0 to 255 are accepted and anything else
        /// falls back to 5. Save never writes it back.
        /// </summary>
        private decimal pollLimit = 0;          //limit počtu poll operací, jakmile tohoto limitu dosáhneme, aktualizuje se webová služba
        /// <summary>
        /// Set once by the constructor; LoadConfigFile and Save both reopen this path, so Save
        /// writes into the same file the settings came from.
        /// </summary>
        private string configFilePath = string.Empty;
        /// <summary>
        /// Holds the raw text from the file; ConnectionType maps it to the enum, with Direct, IE
        /// and Custom as the only recognised values.
        /// </summary>
        private string connectionType = string.Empty;		//typ připojení
        /// <summary>
        /// True only when the file value equals true ignoring case; any other text, including a
        /// missing entry, reads as false.
        /// </summary>
        private bool proxyAuthorization = false;			//zda je použito ověřování
        /// <summary>
        /// Read from the file but not written back by Save.
        /// </summary>
        private string securityCode = string.Empty;			//bezpečnostní kód
        private string proxyAddress = string.Empty;			//adresa serveru
        /// <summary>
        /// Kept as text and never parsed as a number in this class.
        /// </summary>
        private string proxyPort = string.Empty;			//port serveru
        private string proxyUserName = string.Empty;		//uživatelské jméno
        /// <summary>
        /// Held as plain text in memory; the file holds the padded Base64 form produced by
        /// EncryptPassword.
        /// </summary>
        private string proxyPassword = string.Empty;		//heslo
        /// <summary>
        /// Null means DEFAULT_ACTIVATION_URL applies; after LoadConfigFile it is never null,
        /// because a missing or bad entry falls back to the default URI.
        /// </summary>
        private Url activationURL = null;						//adresa pro aktivaci
        /// <summary>
        /// productKey, appProductKey and appLicenceKey change only through their properties;
        /// LoadConfigFile and Save neither read nor store them.
        /// </summary>
        private string productKey = string.Empty;			//produktový kód
        private string appProductKey = string.Empty;
        private string appLicenceKey = string.Empty;
        /// <summary>
        /// Defaults to 200000 when the file entry is missing or is not an Int32.
        /// </summary>
        private int m_ConnectionTimeout = 0;
        /// <summary>
        /// Defaults to 5000 when the entry is missing or unparsable; like pollLimit, Save does not
        /// write it back.
        /// </summary>
        private int m_AmazonResponseTimeout = 0;
        #endregion

        #region "Properties"
        /// <summary>
        /// Limit počtu poll operací
        /// </summary>
        public decimal PollLimit
        {
            // There is no setter, so the value changes only when the file is loaded again.
            get
            {
                return this.pollLimit;
            }
        }

        /// <summary>
        /// Get/Set timeout pro zavolání webové služby
        /// </summary>
        public int ConnectionTimeout
        {
            get { return m_ConnectionTimeout; }
            set { m_ConnectionTimeout = value; }
        }

        /// <summary>
        /// Get/Set typu připojení aplikace
        /// </summary>
        public ConnectionTypes ConnectionType
        {
            get
            {
                // Unknown or empty text, including a missing ConnectionType entry, maps to
                // DirectConnection, the same as "Direct".
                switch (connectionType)
                {
                    case "Direct":
                        return AppConfig.ConnectionTypes.DirectConnection;

                    case "IE":
                        return AppConfig.ConnectionTypes.ProxyWithIESettings;

                    case "Custom":
                        return AppConfig.ConnectionTypes.ProxyWithCustomSettings;

                    default:
                        return AppConfig.ConnectionTypes.DirectConnection;
                }
            }
            set
            {
                // Alias members such as Proxy or AutoDetect share the values of the three main
                // members, so they hit these cases; a number outside the enum matches no case and
                // leaves the stored text unchanged.
                switch (value)
                {
                    case AppConfig.ConnectionTypes.DirectConnection:
                        this.connectionType = "Direct";
                        break;

                    case AppConfig.ConnectionTypes.ProxyWithIESettings:
                        this.connectionType = "IE";
                        break;

                    case AppConfig.ConnectionTypes.ProxyWithCustomSettings:
                        this.connectionType = "Custom";
                        break;
                }
            }
        }

        /// <summary>
        /// Get/Set zda je použito ověřování připojení
        /// </summary>
        public bool ProxyAuthorization
        {
            get
            {
                return this.proxyAuthorization;
            }
            set
            {
                this.proxyAuthorization = value;
            }
        }

        /// <summary>
        /// Get/Set bezpečnostního kódu
        /// </summary>
        public string SecurityCode
        {
            get
            {
                return this.securityCode;
            }
            set
            {
                // Null is stored as an empty string so the getter never returns null; the proxy
                // and key properties below keep the same rule.
                if (value == null)
                {
                    this.securityCode = string.Empty;
                }
                else
                {
                    this.securityCode = value;
                }
            }
        }

        /// <summary>
        /// Get/Set adresy Proxy serveru
        /// </summary>
        public string ProxyAddress
        {
            get
            {
                return this.proxyAddress;
            }
            set
            {
                if (value == null)
                {
                    this.proxyAddress = string.Empty;
                }
                else
                {
                    this.proxyAddress = value;
                }
            }
        }

        /// <summary>
        /// Get/Set číslo portu Proxy serveru
        /// </summary>
        public string ProxyPort
        {
            get
            {
                return this.proxyPort;
            }
            set
            {
                if (value == null)
                {
                    this.proxyPort = string.Empty;
                }
                else
                {
                    this.proxyPort = value;
                }
            }
        }

        /// <summary>
        /// Get/Set uživatelského jména
        /// </summary>
        public string ProxyUserName
        {
            get
            {
                return this.proxyUserName;
            }
            set
            {
                if (value == null)
                {
                    this.proxyUserName = string.Empty;
                }
                else
                {
                    this.proxyUserName = value;
                }
            }
        }

        /// <summary>
        /// Get/Set hesla
        /// </summary>
        public string ProxyPassword
        {
            get
            {
                return this.proxyPassword;
            }
            set
            {
                if (value == null)
                {
                    this.proxyPassword = string.Empty;
                }
                else
                {
                    this.proxyPassword = value;
                }
            }
        }

        /// <summary>
        /// Get/Set timeout pro zavolání webové služby
        /// </summary>
        public int AmazonResponseTimeout
        {
            get { return m_AmazonResponseTimeout; }
            set { m_AmazonResponseTimeout = value; }
        }

        /// <summary>
        /// Get/Set adresy předávané do aktivačního serveru Pokud není definována, použije se Default
        /// </summary>
        public string ActivationURL
        {
            // Returns the stored URI's text, or the default when nothing is stored; the catch also
            // maps a failing ToString to the default.
            get
            {
                if (this.activationURL == null)
                {
                    return DEFAULT_ACTIVATION_URL;
                }
                try
                {
                    return this.activationURL.ToString();
                }
                catch
                {
                    return DEFAULT_ACTIVATION_URL;
                }
            }
            set
            {
                // Empty or null clears the URI so the getter falls back to the default. Text that
                // Uri rejects, such as a relative path, also clears it and then throws
                // ArgumentException with the parse error as its inner exception.
                if (value == string.Empty || value == null)
                {
                    this.activationURL = null;
                }
                else
                {
                    try
                    {
                        this.activationURL = new Url(value);
                    }
                    catch (Exception e)
                    {
                        this.activationURL = null;
                        // The field is already null when this exception leaves, so a failed set
                        // also switches the getter to the default.
                        throw new ArgumentException("URL adresa není v platném formátu.", e);
                    }
                }
            }
        }

        /// <summary>
        /// Přístup k aktivovaným kódům
        /// </summary>
        public ArrayList KeyPairs
        {
            get
            {
                // Returns the list field itself, so items added to it directly skip the duplicate
                // check in AddNewActivationKeysPair; Save casts every item to KeyPair.
                return m_KeyPairs;
            }
        }

        /// <summary>
        /// Produktový kód
        /// </summary>
        public string ProductKey
        {
            get
            {
                return this.productKey;
            }

            set
            {
                if (value != null)
                {
                    this.productKey = value;
                }
                else
                {
                    this.productKey = string.Empty;
                }
            }
        }

        /// <summary>
        /// Produktový kód aplikace
        /// </summary>
        public string AppProductKey
        {
            get
            {
                return this.appProductKey;
            }

            set
            {
                if (value != null)
                {
                    this.appProductKey = value;
                }
                else
                {
                    this.appProductKey = string.Empty;
                }
            }
        }

        /// <summary>
        /// Licenční kód aplikace
        /// </summary>
        public string AppLicenceKey
        {
            get
            {
                return this.appLicenceKey;
            }

            set
            {
                if (value != null)
                {
                    this.appLicenceKey = value;
                }
                else
                {
                    this.appLicenceKey = string.Empty;
                }
            }
        }

        #endregion

        /// <summary>
        /// Konstruktor objektu
        /// </summary>
        /// <param name="configFilePath">Cesta ke konfiguračnímu souboru</param>
        public AppConfig(string configFilePath)
        {
            // The checks run in order: null, then empty, then a file that does not exist, each
            // throwing before any field is set.
            if (configFilePath == null)
            {
                throw new ArgumentNullException(configFilePath, "Cesta ke konfiguračnímu souboru aplikace je NULL");
            }

            if (configFilePath.Length == 0)
            {
                throw new ArgumentException("Cesta ke konfiguračnímu souboru aplikace je prázdná.", configFilePath);
            }

            if (!File.Exists(configFilePath))
            {
                throw new ArgumentException(string.Format("Konfigurační soubor \"{0}\" nebyl nalezen.", configFilePath));
            }

            // Must exist before LoadConfigFile runs, because loading adds pairs to it.
            m_KeyPairs = new ArrayList();

            this.configFilePath = configFilePath;

            // Any read or parse failure leaves the constructor as ApplicationException, so no
            // instance is created for an unreadable file.
            LoadConfigFile();
        }

        /// <summary>
        /// Načtení konfiguračního souboru
        /// </summary>
        private void LoadConfigFile()
        {
            // Each value comes from GetNodeValue, which gives an empty string for a missing entry.
            // The numeric settings have their own try blocks, so one bad number resets only that
            // setting, while any other failure becomes an ApplicationException naming the file.
            XmlDocument config = new XmlDocument();
            try
            {
                // A missing or malformed file throws here and goes to the outer catch.
                config.Load(this.configFilePath);

                //nastavení limit počtu poll operací
                try
                {
                    if (GetNodeValue(ref config, "PollLimit").Length > 0)
                    {
                        // Example: "10" gives 10; "300" overflows Convert.ToByte and "abc" fails
                        // to parse, so both land in the catch and get the default 5.
                        this.pollLimit = Convert.ToByte(GetNodeValue(ref config, "PollLimit"));
                    }
                    else
                    {
                        this.pollLimit = 5m;
                    }
                }
                catch
                {
                    this.pollLimit = 5m;
                }
                //nastavení connection timeout pro webové služby
                try
                {
                    if (GetNodeValue(ref config, "ConnectionTimeout").Length > 0)
                    {
                        // Same pattern as PollLimit but parsed as Int32; an empty or non-numeric
                        // entry yields 200000.
                        m_ConnectionTimeout = Convert.ToInt32(GetNodeValue(ref config, "ConnectionTimeout"));
                    }
                    else
                    {
                        m_ConnectionTimeout = 200000;
                    }
                }
                catch
                {
                    m_ConnectionTimeout = 200000;
                }

                //typ připojení
                connectionType = GetNodeValue(ref config, "ConnectionType");

                //zda je použito ověřování proxy serveru
                proxyAuthorization = (GetNodeValue(ref config, "ProxyAuthorization").ToLower() == "true");

                //bezpečnostní kód
                SecurityCode = GetNodeValue(ref config, "SecurityCode");

                //adresa proxy serveru
                proxyAddress = GetNodeValue(ref config, "ProxyAddress");

                //port proxy serveru
                proxyPort = GetNodeValue(ref config, "ProxyPort");

                //uživatelské jméno
                proxyUserName = GetNodeValue(ref config, "ProxyUserName");

                //heslo
                proxyPassword = DecryptPassword(GetNodeValue(ref config, "ProxyPassword"));

                //connection timeout
                try
                {
                    if (GetNodeValue(ref config, "AmazonResponseTimeout").Length > 0)
                    {
                        // Same fallback pattern again, with 5000 as the default.
                        m_AmazonResponseTimeout = Convert.ToInt32(GetNodeValue(ref config, "AmazonResponseTimeout"));
                    }
                    else
                    {
                        m_AmazonResponseTimeout = 5000;
                    }
                }
                catch
                {
                    m_AmazonResponseTimeout = 5000;
                }

                //adresa aktivačního serveru
                try
                {
                    // An empty or relative value makes the Uri constructor throw, so the field
                    // gets the default address instead of staying null.
                    activationURL = new Url(GetNodeValue(ref config, "ActivationURL"));
                }
                catch
                {
                    activationURL = new Url(DEFAULT_ACTIVATION_URL);
                }

                //načtení aktivovaných kódů
                int index = 0;
                // Reads ActivatedKeyPair entries by position until GetNodeValue returns empty.
                // That happens past the last entry, and also at an entry whose value is empty, so
                // entries after such a blank one are never read.
                while (index > -1)
                {
                    string keyPair = GetNodeValue(ref config, "ActivatedKeyPair", index);

                    if (keyPair.Length == 0)
                    {
                        index = -1;
                    }
                    else
                    {
                        // The expected format is "product,licence", the text KeyPair.ToString
                        // writes. A value with more or fewer commas is skipped, but index still
                        // advances.
                        string[] parsedKeyPair = keyPair.Split(new Char[] { ',' });

                        if (parsedKeyPair.Length == 2)
                        {
                            string productKey = parsedKeyPair[0].Trim(new Char[] { ' ' });
                            string licenceKey = parsedKeyPair[1].Trim(new Char[] { ' ' });
                            // Only pairs with an 8-character product key and a 24-character
                            // licence key after trimming spaces are kept; for example " ABCD1234 "
                            // trims to 8 characters and passes, while a 7-character product key is
                            // dropped silently.
                            if (productKey.Length == 8 && licenceKey.Length == 24)
                            {
                                // A later entry with the same product key replaces an earlier one.
                                // On Reload the list is not cleared first, so pairs already in
                                // memory stay unless a pair with the same product key is read.
                                AddNewActivationKeysPair(productKey, licenceKey);
                            }

                        }
                        index++;
                    }
                }
            }
            catch (Exception e)
            {
                // The original error is kept as the inner exception; fields assigned before the
                // failure keep their new values.
                throw new ApplicationException("Nepodařilo se načíst konfigurační soubor \"" + configFilePath + "\".", e);
            }
        }

        /// <summary>
        /// Appends a new add element with key and value attributes under the root's appSettings
        /// element and returns it. The value starts as the key name and callers overwrite it. The
        /// appSettings element must already exist.
        /// </summary>
        private XmlNode AddNode(ref XmlDocument configXml, string elementName)
        {
            XmlElement newElem = configXml.CreateElement("add");

            XmlAttribute newAttrKey = configXml.CreateAttribute("key");
            newAttrKey.Value = elementName;
            newElem.Attributes.Append(newAttrKey);

            XmlAttribute newAttrValue = configXml.CreateAttribute("value");
            newAttrValue.Value = elementName;
            newElem.Attributes.Append(newAttrValue);
            return configXml.DocumentElement.SelectSingleNode("appSettings").AppendChild(newElem);
        }

        /// <summary>
        /// Returns the first add entry with this key and creates one when none exists, so Save can
        /// assign values without checking first.
        /// </summary>
        private XmlNode GetNode(ref XmlDocument configXml, string elementName)
        {
            XmlNode sectionNode = configXml.DocumentElement.SelectSingleNode("appSettings/add[@key='" + elementName + "']");
            if (sectionNode == null)
            {
                sectionNode = AddNode(ref configXml, elementName);
            }

            return sectionNode;
        }

        private string GetNodeValue(ref XmlDocument configXml, string elementName)
        {
            // Only the first matching entry is read; a missing entry gives an empty string rather
            // than null.
            XmlNode sectionNode = configXml.DocumentElement.SelectSingleNode("appSettings/add[@key='" + elementName + "']");
            if (sectionNode != null)
            {
                // An entry without a value attribute throws here; during loading this turns into
                // the ApplicationException.
                string value = sectionNode.Attributes["value"].Value;
                if (value != null)
                {
                    return value;
                }
                return string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// Indexed variant for keys that repeat: index 0 is the first match in document order. An
        /// index at or past the match count returns empty, which is how LoadConfigFile finds the
        /// end of the ActivatedKeyPair list.
        /// </summary>
        private string GetNodeValue(ref XmlDocument configXml, string elementName, int index)
        {
            XmlNodeList sectionNodes = configXml.DocumentElement.SelectNodes(string.Format("appSettings/add[@key='{0}']", elementName));

            if ((sectionNodes.Count > 0) && (sectionNodes.Count > index))
            {
                string value = sectionNodes.Item(index).Attributes["value"].Value;
                if (value != null)
                {
                    return value;
                }
                return string.Empty;
            }

            return string.Empty;
        }

        /// <summary>
        /// Removes every add entry with the given key by finding and removing the first match until
        /// none remain; a null or empty key does nothing. Save calls it so rewritten key pairs
        /// replace the old ones instead of adding to them.
        /// </summary>
        private void DeleteElement(ref XmlDocument config, string elementName)
        {
            if (elementName == null || elementName.Length == 0)
            {
                return;
            }

            XmlNode sectionNode = config.DocumentElement.SelectSingleNode("appSettings");
            XmlNode deletedNode;
            do
            {
                deletedNode = sectionNode.SelectSingleNode("add[@key='" + elementName + "']");
                if (deletedNode != null)
                {
                    sectionNode.RemoveChild(deletedNode);
                }
            } while (deletedNode != null);
        }

        /// <summary>
        /// Wraps the password in ten random characters on each side, with codes 32 to 125 because
        /// Random.Next excludes the upper bound, then Base64-encodes the UTF-8 bytes. Example:
        /// "abc" becomes a 23-character string with abc in the middle. Because the padding is
        /// random, the stored text differs on every Save even when the password is the same.
        /// </summary>
        private string EncryptPassword(string password)
        {
            Random rand = new Random();

            for (int i = 0; i < 10; i++)
            {
                password = ((char)rand.Next(32, 126)).ToString() + password + ((char)rand.Next(32, 126)).ToString();
            }

            return Convert.ToBase64String(Encoding.GetEncoding("utf-8").GetBytes(password));
        }

        /// <summary>
        /// Reverses EncryptPassword: Base64-decodes, reads the bytes as UTF-8 and drops ten
        /// characters from each end. Null and empty values pass through unchanged, so a missing
        /// ProxyPassword entry gives an empty password.
        /// </summary>
        private string DecryptPassword(string password)
        {
            if (password == null)
            {
                return password;
            }

            if (password == string.Empty)
            {
                return password;
            }

            try
            {
                byte[] decodedBytes = Convert.FromBase64String(password);
                // The padding characters are ASCII, so each takes one UTF-8 byte and exactly ten
                // characters come off each end; a decoded 23-character string yields its middle 3.
                password = Encoding.GetEncoding("utf-8").GetString(decodedBytes);
                // Text that is not Base64, or that decodes to fewer than 20 characters, throws and
                // goes to the catch, which sets an empty password instead of failing the load.
                password = password.Substring(10, password.Length - 20);
            }
            catch
            {
                ShowErrorInfo(new ApplicationException("Nepodařilo se dekódovat heslo."));
                password = string.Empty;
            }

            return password;
        }

        private static void ShowErrorInfo(Exception e)
        {
        }

        /// <summary>
        /// Prepare path to external folder
        /// </summary>
        /// <remarks>
        /// Relative paths in config file are relative to this config file
        /// path: if the path doesn't exist as a relative path, it's prepended
        /// with path to this config file and relative .. and . symbols are changed to
        /// appropriate directory path
        /// </remarks>
        /// <param name="relativeFolderPath">Relative path</param>
        /// <param name="rootFolderPath">Root folder path</param>
        /// <returns>Absolute path to external folder</returns>
        private string PrepareFilePath(string relativeFolderPath, string rootFolderPath)
        {
            // Looks only at the first path segment, up to the first directory separator, and
            // passes the rest on unchanged. With no separator the whole string is the segment, and
            // pos is set so that Substring(pos + 1) returns empty.
            int pos = relativeFolderPath.IndexOf(Path.DirectorySeparatorChar);
            string first;
            if (pos < 0)
            {
                first = relativeFolderPath;
                pos = first.Length - 1;
            }
            else
            {
                first = relativeFolderPath.Substring(0, pos);
            }

            switch (first)
            {
                case "":
                    //for rare, but possible, case of "/common" - absolute path without drive
                    return Path.Combine(rootFolderPath, relativeFolderPath.Substring(pos + 1));

                case ".": //keep current folder
                    return Path.Combine(rootFolderPath, relativeFolderPath.Substring(pos + 1));

                // Example: root C:\app\cfg and "..\data" give C:\app\data. Only one leading .. is
                // resolved, so "..\..\data" gives C:\app joined with ..\data. At a root with no
                // parent, the root itself is used.
                case "..": //keep parent folter
                    DirectoryInfo parent = Directory.GetParent(rootFolderPath);

                    if (parent != null)
                    {
                        return Path.Combine(parent.FullName, relativeFolderPath.Substring(pos + 1));
                    }
                    else
                    {
                        return Path.Combine(rootFolderPath, relativeFolderPath.Substring(pos + 1));
                    }

                default:
                    // For any other first segment, an existing folder is returned as given, with a
                    // relative path checked against the process's current directory. Otherwise the
                    // root folder is returned alone, without the relative part appended.
                    if (Directory.Exists(relativeFolderPath))
                    {
                        return relativeFolderPath;
                    }
                    else
                    {
                        return rootFolderPath;
                    }
            }
        }

        /// <summary>
        /// Prepare path to external folder
        /// </summary>
        /// <remarks>Relative paths in config file are relative to this config file
        /// path: if the path doesn't exist as a relative path, it's prepended
        /// with path to this config file and relative .. and . symbols are changed to
        /// appropriate directory path</remarks>
        /// <param name="relativeFolderPath">Relative path</param>
        /// <returns>Absolute path to external folder</returns>
        private string PrepareFilePath(string relativeFolderPath)
        {
            // Uses the config file's directory as the root, so relative folders resolve against
            // where that file lives.
            return this.PrepareFilePath(relativeFolderPath,
                Path.GetDirectoryName(this.configFilePath));
        }

        /// <summary>
        /// Uloží konfigurační soubor
        /// </summary>
        public void Save()
        {
            // Starts from the file as it is now on disk, not from the state read at load. Entries
            // this method never writes, such as PollLimit, SecurityCode, AmazonResponseTimeout,
            // ActivationURL and unrelated keys, keep whatever the file holds.
            XmlDocument config = new XmlDocument();
            try
            {
                //načtení konfigurace
                config.Load(configFilePath);

                //connection timeout
                XmlNode section = GetNode(ref config, "ConnectionTimeout");
                section.Attributes["value"].Value = m_ConnectionTimeout.ToString();

                //typ připojení
                section = GetNode(ref config, "ConnectionType");
                section.Attributes["value"].Value = connectionType;

                //ověřování proxy serveru
                section = GetNode(ref config, "ProxyAuthorization");
                // Written as True or False; LoadConfigFile compares ignoring case, so both read
                // back correctly.
                if (proxyAuthorization)
                {
                    section.Attributes["value"].Value = "True";
                }
                else
                {
                    section.Attributes["value"].Value = "False";
                }

                //adresa proxy serveru
                section = GetNode(ref config, "ProxyAddress");
                section.Attributes["value"].Value = proxyAddress;

                //port proxy serveru
                section = GetNode(ref config, "ProxyPort");
                section.Attributes["value"].Value = proxyPort;

                //uživatelské jméno
                section = GetNode(ref config, "ProxyUserName");
                section.Attributes["value"].Value = proxyUserName;

                //heslo
                section = GetNode(ref config, "ProxyPassword");
                // Stored in the padded Base64 form so that DecryptPassword can read it back on the
                // next load.
                section.Attributes["value"].Value = EncryptPassword(proxyPassword);

                //aktivované kódy
                DeleteElement(ref config, "ActivatedKeyPair");

                // All ActivatedKeyPair entries were removed just above, so the file ends up with
                // exactly the in-memory pairs, in list order, each written as product,licence.
                for (int i = 0; i < m_KeyPairs.Count; i++)
                {
                    section = AddNode(ref config, "ActivatedKeyPair");
                    section.Attributes["value"].Value = ((KeyPair)m_KeyPairs[i]).ToString();
                }

                // Nothing reaches disk before this call, so an exception earlier leaves the file
                // unchanged.
                config.Save(configFilePath);
            }
            catch (Exception e)
            {
                throw new ApplicationException("Nepodařilo se uložit konfigurační soubor \"" + configFilePath + "\".", e);
            }
        }

        /// <summary>
        /// Znovu načte nastavení ze souboru
        /// </summary>
        public void Reload()
        {
            // Reads every setting from the file again over the current values, so unsaved property
            // changes are lost; KeyPairs keeps its existing pairs except those replaced by product
            // key.
            LoadConfigFile();
        }

        /// <summary>
        /// Removes every pair with the same product key, stepping i back after RemoveAt so the item
        /// that shifts into place is still checked, then appends the new pair at the end. Example:
        /// [A1, B1] plus A2 gives [B1, A2]. Unlike LoadConfigFile, this method checks no key
        /// lengths.
        /// </summary>
        public void AddNewActivationKeysPair(string productKey, string licenceKey)
        {
            for (int i = 0; i < m_KeyPairs.Count; i++)
            {
                if (((KeyPair)m_KeyPairs[i]).ProductKey == productKey)
                {
                    m_KeyPairs.RemoveAt(i);
                    i--;
                }
            }
            KeyPair kp = new KeyPair(productKey, licenceKey);
            m_KeyPairs.Add(kp);
        }

        #region "Typedef"
        /// <summary>
        /// Immutable pair stored in KeyPairs; ToString produces the product,licence text that
        /// LoadConfigFile splits on the comma. A default instance has both keys null.
        /// </summary>
        public struct KeyPair
        {
            private string m_ProductKey;
            private string m_LicenceKey;

            public string ProductKey
            {
                get
                {
                    return m_ProductKey;
                }
            }

            public string LicenceKey
            {
                get
                {
                    return m_LicenceKey;
                }
            }

            public KeyPair(string productKey, string licenceKey)
            {
                m_ProductKey = productKey;
                m_LicenceKey = licenceKey;
            }

            public override string ToString()
            {
                return string.Format("{0},{1}", this.m_ProductKey, this.m_LicenceKey);
            }
        }

        /// <summary>
        /// Definuje typ připojení komponenty
        /// </summary>
        public enum ConnectionTypes
        {
            /// <summary>Přímé připojení k internetu</summary>
            DirectConnection,
            /// <summary>Použití proxy serveru s nastavením aplikace Internet Explorer</summary>
            ProxyWithIESettings,
            /// <summary>Použití proxy serveru s uživatelským nastavením</summary>
            ProxyWithCustomSettings,
            // Jména, pod kterými typy připojení čtou formuláře a služby
            None = DirectConnection,
            /// <summary>
            /// Aliases share the numeric values of the three main members, so any of these names
            /// gives the same connection type; Enum.ToString on such a value may return any of the
            /// names that share it.
            /// </summary>
            AutoDetect = ProxyWithIESettings, win = ProxyWithIESettings, System = ProxyWithIESettings,
            /// <summary>
            /// Proxy and proxy differ only in case, so a case-sensitive name lookup resolves either
            /// spelling.
            /// </summary>
            Custom = ProxyWithCustomSettings, Explicit = ProxyWithCustomSettings, Proxy = ProxyWithCustomSettings, proxy = ProxyWithCustomSettings
        }

        #endregion

    }
}

/*
 * Reads, writes and deletes appSettings entries in XML .config files by loading each file into an
 * XmlDocument, and builds database, path and password settings on top of that. Every write call
 * reloads and saves the whole file, so saving a Nastaveni means one load and save per key.
 * Passwords are stored padded with random characters and Base64-encoded in code page 1250, and
 * read back by stripping that padding. The same file path is passed to every call, and nothing is
 * kept between calls.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Security.Cryptography;
using System.Configuration;
using System.Windows.Forms;
using System.IO;


namespace CustomAct1
{
    public class Konfigurace
    {
        /// <summary>
        /// Vrací hodnotu klíče v AppSettings v příslušném konfiguračním souboru
        /// </summary>
        public static string PrectiHodnotuVKonfiguracnimSouboru(string cestaKeKonfiguračnímuSouboru, string názevKlíče, params bool[] vracetNullPokudKlíčNeexistuje)
        {
            bool vracetNull = vracetNullPokudKlíčNeexistuje.Length > 0;

            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
            try
            {
                xmldoc.Load(cestaKeKonfiguračnímuSouboru);
                string hodnotaKlíče = xmldoc.DocumentElement.SelectSingleNode("appSettings/add[@key='" + názevKlíče + "']").Attributes["value"].Value;
                // Outside null mode, a null value is turned into an empty string, so callers such
                // as NactiNastaveni can compare with string.Empty.
                if (hodnotaKlíče == null && vracetNull == false)
                { hodnotaKlíče = string.Empty; }
                return hodnotaKlíče;
            }
            catch
            {
                if (vracetNull)
                    return null;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Zapisuje hodnotu klíče a v AppSettings v příslušném konfiguračním souboru (pokud klíč neexistuje přidá si ho)
        /// </summary>
        void ZapisHodnotuDoKonfiguracnihoSouboru(string cestaKeKonfiguračnímuSouboru, string názevKlíče, string hodnota)
        {
            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
            xmldoc.Load(cestaKeKonfiguračnímuSouboru);
            System.Xml.XmlNode item = xmldoc.DocumentElement.SelectSingleNode("appSettings/add[@key='" + názevKlíče + "']");
            if (item == null)
            {
                System.Xml.XmlElement newElem = xmldoc.CreateElement("add");
                System.Xml.XmlAttribute keyAttr = xmldoc.CreateAttribute("key");
                keyAttr.Value = názevKlíče;
                newElem.Attributes.Append(keyAttr);
                System.Xml.XmlAttribute valueAttr = xmldoc.CreateAttribute("value");
                valueAttr.Value = hodnota;
                newElem.Attributes.Append(valueAttr);
                item = xmldoc.DocumentElement.SelectSingleNode("appSettings").AppendChild(newElem);
            }
            // This runs for new and existing keys alike, so a freshly appended element just gets
            // the same value again.
            item.Attributes["value"].Value = hodnota;
            xmldoc.Save(cestaKeKonfiguračnímuSouboru);
        }

        /// <summary>
        /// Vymaže klíče z konfiguračního souboru
        /// </summary>
        void VymažKlíčeZKonfiguračníhoSouboru(string cestaKeKonfiguračnímuSouboru, params object[] klíče)
        {
            // With no keys, the method returns before the file is loaded, so the file is not
            // rewritten.
            if (klíče.Length == 0)
                return;

            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
            xmldoc.Load(cestaKeKonfiguračnímuSouboru);
            System.Xml.XmlNode appSettingsSection = xmldoc.DocumentElement.SelectSingleNode("appSettings");
            foreach (string klíč in klíče)
            {
                System.Xml.XmlNode item = appSettingsSection.SelectSingleNode("add[@key='" + klíč + "']");
                if (item != null)
                    appSettingsSection.RemoveChild(item);
            }
            xmldoc.Save(cestaKeKonfiguračnímuSouboru);
        }

        /// <summary>
        /// Starts the dialog at AppServerConfigPath from the running application's own config, or
        /// at the executable path if that is empty. Cancelling returns an empty string.
        /// </summary>
        string NajdiCestuKeKonfiguraciAplikačníhoServeru()
        {
            var adresa = ConfigurationSettings.AppSettings["AppServerConfigPath"];
            if (string.IsNullOrEmpty(adresa))
                adresa = Application.ExecutablePath;

            System.Windows.Forms.OpenFileDialog cestaKeKonfiguraciAplikačníhoServeruDialog = new System.Windows.Forms.OpenFileDialog();
            // The checks are off, so a file name that does not exist yet can be returned.
            cestaKeKonfiguraciAplikačníhoServeruDialog.CheckFileExists = false;
            cestaKeKonfiguraciAplikačníhoServeruDialog.CheckPathExists = false;
            cestaKeKonfiguraciAplikačníhoServeruDialog.InitialDirectory = adresa;
            cestaKeKonfiguraciAplikačníhoServeruDialog.Filter = "Konfigurační soubor (*.config)|*.config|Všechny soubory (*.*)|*.*";
            if (cestaKeKonfiguraciAplikačníhoServeruDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            { return ""; }
            return cestaKeKonfiguraciAplikačníhoServeruDialog.FileName;
        }
        /// <summary>
        /// The password is encoded before it is written, and the DbPasswordEncrypted flag is set to
        /// "true" afterwards. A null password throws at Trim and the empty catch swallows it, so
        /// nothing is written.
        /// </summary>
        void UlozHeslo(string cestaKeKonfigu, string heslo)
        {
            try
            {
                string hesloKUlozeni = heslo;
                // The placeholder "<neuvedeno>" is stored as an empty password, which encodes to
                // 20 padding characters only.
                if (hesloKUlozeni.Trim() == "<neuvedeno>") { hesloKUlozeni = string.Empty; }
                if (heslo != null)
                {
                    ZapisHodnotuDoKonfiguracnihoSouboru(cestaKeKonfigu, "DbPassword", ZakryptujHeslo(hesloKUlozeni));
                    ZapisHodnotuDoKonfiguracnihoSouboru(cestaKeKonfigu, "DbPasswordEncrypted", "true");
                    heslo = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Each of the 10 rounds adds one random character from 32 to 125 at each end. For example,
        /// "abc" becomes 23 characters before Base64 encoding, and DekryptujHeslo removes the outer
        /// 10 on each side to get "abc" back.
        /// </summary>
        public static string ZakryptujHeslo(string heslo)
        {
            Random generator = new Random();
            for (int i = 0; i < 10; i++)
            {
                heslo = ((char)generator.Next(32, 126)).ToString() + heslo + ((char)(generator.Next(32, 126))).ToString();
            }
            // Code page 1250 must be available here, and this method does not catch the
            // NotSupportedException.
            return Convert.ToBase64String(Encoding.GetEncoding(1250).GetBytes(heslo));
        }

        /// <summary>
        /// Undoes ZakryptujHeslo. Bad Base64 or a decoded text shorter than the 20 padding
        /// characters is reported to the user and gives an empty string.
        /// </summary>
        public static string DekryptujHeslo(string heslo)
        {
            try {
                heslo = Base64Decode(heslo);
                if (heslo.Length < 20)
                    throw new FormatException();
                // Exactly 20 characters means only padding was stored, which is the case for an
                // empty password.
                if (heslo.Length == 20)
                    heslo = "";
                else
                    heslo = heslo.Substring(10, heslo.Length - 20);
                return heslo;
            }
            catch (FormatException ) {
                MessageBoxHelper.Show("Heslo v konfiguračním souboru bylo porušeno, nelze ho použít.\nPokud jste heslo sami modifikovali, zkuste ho uvést do původního stavu,\njinak kontaktujte zákaznickou podporu."
                    , "Chyba v konfiguračním souboru", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return "";
            }
            catch (NotSupportedException ) {
                MessageBoxHelper.Show("Systém nepodporuje kódovou stránku 1250. Kontaktujte zákaznickou podporu."
                    , "Chyba při spouštění aplikace", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return "";
            }
        }

        /// <summary>
        /// Convert.FromBase64String throws FormatException on invalid input, and DekryptujHeslo
        /// relies on catching that.
        /// </summary>
        public static string Base64Decode(string obsah)
        {
            return (Encoding.GetEncoding(1250)).GetString(Convert.FromBase64String(obsah));
        }


        /// <summary>
        /// Načte nastavení z config souboru
        /// </summary>
        /// <param name="configFilePath"></param>
        /// <returns>Nastavení</returns>
        public Nastaveni NactiNastaveni(string configFilePath)
        {
            Nastaveni nastaveni = new Nastaveni();
            // Missing keys come back as empty strings. DbPassword is returned exactly as stored
            // and is not decoded here.
            nastaveni.DbSource = PrectiHodnotuVKonfiguracnimSouboru(configFilePath, "DbSource");
            nastaveni.DbPassword = PrectiHodnotuVKonfiguracnimSouboru(configFilePath, "DbPassword");
            nastaveni.DbUserId = PrectiHodnotuVKonfiguracnimSouboru(configFilePath, "DbUserId");
            nastaveni.DbName = PrectiHodnotuVKonfiguracnimSouboru(configFilePath, "DbName");
            string DbPasswordEncrypted = PrectiHodnotuVKonfiguracnimSouboru(configFilePath, "DbPasswordEncrypted");
            // A nonempty flag must be text that Convert.ToBoolean accepts, such as "true" or
            // "True". Any other text throws FormatException out of this method.
            if (DbPasswordEncrypted != string.Empty)
                nastaveni.DbPasswordEncrypted = Convert.ToBoolean(DbPasswordEncrypted);
            else
                nastaveni.DbPasswordEncrypted = false;

            // ToLower makes the file name match case-insensitive. AppServerURL is read only for
            // these four names and otherwise stays at the Nastaveni default.
            if (configFilePath.ToLower().Contains("admincon.config") || configFilePath.ToLower().Contains("postline.config") || configFilePath.ToLower().Contains("admincon.exe.config") || configFilePath.ToLower().Contains("postline.exe.config"))
            {
                nastaveni.AppServerURL = PrectiHodnotuVKonfiguracnimSouboru(configFilePath, "AppServerURL");
            }
            return nastaveni;
        }

        /// <summary>
        /// Each key is written in turn, so a failure part way through leaves the earlier keys
        /// already saved. bool.ToString writes "True" or "False", which NactiNastaveni can read
        /// back.
        /// </summary>
        public void UlozNastaveni(string configFilePath, Nastaveni nastaveni)
        {
            ZapisHodnotuDoKonfiguracnihoSouboru(configFilePath, "DbSource", nastaveni.DbSource);
            ZapisHodnotuDoKonfiguracnihoSouboru(configFilePath, "DbName", nastaveni.DbName);
            ZapisHodnotuDoKonfiguracnihoSouboru(configFilePath, "DbPassword", nastaveni.DbPassword);
            ZapisHodnotuDoKonfiguracnihoSouboru(configFilePath, "DbUserId", nastaveni.DbUserId);
            ZapisHodnotuDoKonfiguracnihoSouboru(configFilePath, "DbPasswordEncrypted", nastaveni.DbPasswordEncrypted.ToString());
            // Only the two .exe.config names match here, which is fewer than the four names
            // NactiNastaveni checks.
            if (configFilePath.ToLower().Contains("admincon.exe.config") || configFilePath.ToLower().Contains("postline.exe.config"))
            {
                ZapisHodnotuDoKonfiguracnihoSouboru(configFilePath, "AppServerURL", nastaveni.AppServerURL);
            }
        }

        /// <summary>
        /// Uloží cesty ke sdíleným adresářům
        /// </summary>
        public void UlozCesty(string configFilePath, string readTargetPath)
        {
            // Trailing backslashes are trimmed first, so "C:\data\" and "C:\data" both give
            // "C:\data\archiv_pro_cu".
            readTargetPath = readTargetPath.TrimEnd('\\');
            ZapisHodnotuDoKonfiguracnihoSouboru(configFilePath, "ArchivProCU", Path.Combine(readTargetPath, "archiv_pro_cu"));
            ZapisHodnotuDoKonfiguracnihoSouboru(configFilePath, "ArchivOdCU", Path.Combine(readTargetPath, "archiv_od_cu"));
            ZapisHodnotuDoKonfiguracnihoSouboru(configFilePath, "ArchivVadne", Path.Combine(readTargetPath, "archiv_vadne"));
            ZapisHodnotuDoKonfiguracnihoSouboru(configFilePath, "DirDovozPrilohy", Path.Combine(readTargetPath, "dovoz_prilohy"));
            ZapisHodnotuDoKonfiguracnihoSouboru(configFilePath, "DirDPH", Path.Combine(readTargetPath, "dph"));
        }

        /// <summary>
        /// Ošetří tvrdé cesty
        /// </summary>
        public void OsetriTvrdeCesty(string configFilePath)
        {
            // If the config file is missing, no directories are created and no message is shown.
            if (File.Exists(configFilePath))
            {
                OsetriCestuZKlice(configFilePath, "DirToVAN");
                OsetriCestuZKlice(configFilePath, "DirFromVAN");
                OsetriCestuZKlice(configFilePath, "DirToECR");
            }
        }

        void OsetriCestuZKlice(string configFilePath, string klic)
        {
            // A missing key gives an empty path. Directory.CreateDirectory then throws on it, and
            // the user sees the message with an empty path.
            string cesta = Konfigurace.PrectiHodnotuVKonfiguracnimSouboru(configFilePath, klic);
            try
            {
                if (!Directory.Exists(cesta))
                    Directory.CreateDirectory(cesta);
            }
            catch (Exception ex)
            {
                // Failures are only shown to the user and are not rethrown, so the remaining keys
                // in OsetriTvrdeCesty are still processed.
                MessageBoxHelper.Show("Problém při vytváření adresáře: " + cesta + "\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            }
        }
    }
}

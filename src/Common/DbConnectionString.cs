/*
 * Builds SQL Server connection strings from appSettings entries in a config file next to the
 * executable, reading keys formed from a prefix (default "Db") plus a suffix such as UserId,
 * Password, Source or Name. Load fills static fields that GetConnectionString then formats, so
 * each public factory calls Load before reading Value, and the fields keep whatever the last Load
 * read. When the PasswordEncrypted key is true, the stored password is Base64-decoded with code
 * page 1250 and ten characters of padding are stripped from each side.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace Common
{
    public class DbConnectionString
    {
        /// <summary>
        /// The file is looked up in the application base directory, not the current working
        /// directory.
        /// </summary>
        static string CONFIG_FILE_NAME = "postline.exe.config";

        static string username;
        static string password;
        static string address;
        static string catalog;
        static string instancename;

        /// <summary>
        /// Recomputed on each read from the static fields, so it reflects the most recent Load.
        /// </summary>
        private static string Value => GetConnectionString();

        public static string GetConnectionString()
        {
            string pom;
            // Example: catalog "Main" and address "srv" give "Persist Security Info=False;Initial
            // Catalog=Main;Server=srv".
            pom = string.Format("Persist Security Info=False;Initial Catalog={0};Server={1}", catalog, address);
            if (instancename != null) pom += string.Format(@"\{}", instancename);
            // An empty user name switches to Windows authentication through SSPI, and any
            // non-empty user name selects a SQL login.
            if (!string.IsNullOrEmpty(username)) pom += string.Format(";Integrated Security=false;User ID={0}", username);
            else pom += ";Integrated Security=SSPI";
            if (!string.IsNullOrEmpty(password)) pom += ";Password=" + password;
            return pom;
        }

        public SqlConnection CreateConnection()
        {
            return CreateConnection("Db");
        }
        public SqlConnection CreateConnection(string prefix)
        {
            Load(prefix);
            SqlConnection c = new SqlConnection(Value);
            return c;
        }

        public static string GetConnectionString(string prefix)
        {
            Load(prefix);
            return Value;
        }

        public static SqlConnection CreateOpenedConnection()
        {
            return CreateOpenedConnection("Db");
        }

        public static SqlConnection CreateOpenedConnection(string prefix)
        {
            Load(prefix);
            SqlConnection c = new SqlConnection(Value);
            // The caller owns the returned open connection and is responsible for disposing it.
            c.Open();
            return c;
        }

        public static bool PostlineConfigExists()
        {
            string cestaKeKonfiguračnímuSouboru = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONFIG_FILE_NAME);
            return File.Exists(cestaKeKonfiguračnímuSouboru);
        }
        private static void Load(string prefix)
        {
            try
            {
                string cestaKeKonfiguračnímuSouboru = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONFIG_FILE_NAME);

                username = PrectiHodnotuVKonfiguracnimSouboru(cestaKeKonfiguračnímuSouboru, string.Format("{0}UserId", prefix));
                password = PrectiHodnotuVKonfiguracnimSouboru(cestaKeKonfiguračnímuSouboru, string.Format("{0}Password", prefix));
                address = PrectiHodnotuVKonfiguracnimSouboru(cestaKeKonfiguračnímuSouboru, string.Format("{0}Source", prefix));
                catalog = PrectiHodnotuVKonfiguracnimSouboru(cestaKeKonfiguračnímuSouboru, string.Format("{0}Name", prefix));
                // Load always resets this to null, so GetConnectionString never appends an
                // instance name.
                instancename = null;

                string pom = PrectiHodnotuVKonfiguracnimSouboru(cestaKeKonfiguračnímuSouboru, string.Format("{0}PasswordEncrypted", prefix));
                // A missing or empty flag counts as false and leaves the password as read; a
                // non-boolean value makes Convert.ToBoolean throw, which the outer catch turns
                // into an ApplicationException.
                if (!(string.IsNullOrEmpty(pom) ? false : Convert.ToBoolean(pom))) return;
                string dekodovaneHeslo = "";
                try
                {
                    dekodovaneHeslo = Base64Decode(password);
                    // Example: a decoded length of 25 keeps Substring(10, 5), the middle five
                    // characters; exactly 20 gives an empty password; fewer than 20, including an
                    // empty stored value, is reported as corrupted.
                    if (dekodovaneHeslo.Length < 20) throw new FormatException();
                    if (dekodovaneHeslo.Length == 20) dekodovaneHeslo = "";
                    else dekodovaneHeslo = dekodovaneHeslo.Substring(10, dekodovaneHeslo.Length - 20);
                    password = dekodovaneHeslo;
                }
                catch (FormatException)
                {
                    // Decoding failures are shown to the user and fall back to an empty password,
                    // so Load carries on instead of aborting.
                    MessageBox.Show("Heslo v konfiguračním souboru bylo porušeno, nelze ho použít.\nPokud jste heslo sami modifikovali, zkuste ho uvést do původního stavu,\njinak kontaktujte zákaznickou podporu.", "Chyba v konfiguračním souboru", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    password = "";
                }
                catch (NotSupportedException)
                {
                    MessageBox.Show("Systém nepodporuje kódovou stránku 1250. Kontaktujte zákaznickou podporu.", "Chyba při spouštění aplikace", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    password = "";
                }
            }
            catch
            {
                // Any other failure, for example from the flag conversion, is rethrown without its
                // original exception.
                throw new ApplicationException("Nepodařilo se načíst hodnoty konfigurace");
            }
        }

        public static string Base64Decode(string obsah)
        {
            byte[] arr;
            arr = Convert.FromBase64String(obsah);
            // Code page 1250 must be available, otherwise NotSupportedException is thrown, which
            // Load handles.
            return Encoding.GetEncoding(1250).GetString(arr);
        }

        private static string GetStringFromConfig(AppSettingsReader rd, string key)
        {
            try
            {
                return (string)rd.GetValue(key, typeof(string));
            }
            catch
            {
                return null;
            }
        }
        private static string PrectiHodnotuVKonfiguracnimSouboru(string cestaKeKonfiguračnímuSouboru, string názevKlíče, params bool[] vracetNullPokudKlíčNeexistuje)
        {
            // Passing any flag value, true or false, makes failures return null; without one, a
            // missing file, key or value attribute yields an empty string.
            bool skládatExceptiony = vracetNullPokudKlíčNeexistuje.Length > 0;
            XmlDocument konfigurace = new XmlDocument();
            try
            {
                konfigurace.Load(cestaKeKonfiguračnímuSouboru);
                // The key name is concatenated into the XPath query exactly as given.
                string hodnota = konfigurace.DocumentElement.SelectSingleNode("appSettings/add[@key='" + názevKlíče + "']").Attributes["value"].Value;
                if (hodnota == null && !skládatExceptiony) hodnota = string.Empty;
                return hodnota;
            }
            catch { if (skládatExceptiony) return null; return string.Empty; }
        }
    }
}

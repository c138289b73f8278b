/*
 * Holds database connection settings with built-in defaults and turns them into a SQL Server
 * connection string. When the flag says the password was stored in padded Base64 form, the
 * password is decoded first.
 */
using System;
using System.Text;
using System.Security.AccessControl;
using System.Windows.Forms;

namespace CustomAct1
{
    public class Nastaveni
    {
        /// <summary>
        /// Příznak zakrypotování hesla v konfiguračním souboru
        /// </summary>
        public bool DbPasswordEncrypted = false;
        /// <summary>
        /// Adresa aplikačního serveru
        /// </summary>
        public string AppServerURL = "";
        /// <summary>
        /// Server SQL
        /// </summary>
        public string DbSource = "SQLEXPRESS";
        /// <summary>
        /// Uživatel SQL
        /// </summary>
        public string DbUserId = "sa";
        /// <summary>
        /// Heslo SQL
        /// </summary>
        public string DbPassword = "";
        /// <summary>
        /// Databáze SQL
        /// </summary>
        public string DbName = "POSTLINE";


        public string CreateConnectionString(bool withDatabase)
        {
            // Decodes the same way as Konfigurace.DekryptujHeslo: 10 padding characters are
            // dropped from each end, exactly 20 characters mean an empty password, and fewer mean
            // corruption.
            string dbPassword = DbPassword;
            if (DbPasswordEncrypted)
            {
                try
                {
                    dbPassword = Base64Decode(DbPassword);
                    if (dbPassword.Length < 20)
                        throw new FormatException();
                    if (dbPassword.Length == 20)
                        dbPassword = "";
                    else
                        dbPassword = dbPassword.Substring(10, dbPassword.Length - 20);
                }
                catch (FormatException)
                {
                    // A corrupted password or a missing code page shows a message and then returns
                    // an empty connection string.
                    MessageBoxHelper.Show("Heslo v konfiguračním souboru bylo porušeno, nelze ho použít.\nPokud jste heslo sami modifikovali, zkuste ho uvést do původního stavu,\njinak kontaktujte zákaznickou podporu."
                        , "Chyba v konfiguračním souboru", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return "";
                }
                catch (NotSupportedException)
                {
                    MessageBoxHelper.Show("Systém nepodporuje kódovou stránku 1250. Kontaktujte zákaznickou podporu."
                        , "Chyba při spouštění aplikace", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return "";
                }
            }
            // With DbSource "srv", DbName "db", DbUserId "u", password "p" and withDatabase true,
            // this gives "Persist Security Info=False;Connection Timeout=60;Data
            // Source=srv;Initial Catalog = db;Integrated Security=false;User ID=u;Password=p".
            // With withDatabase false, the Initial Catalog part is left out.
            string scs = String.Format("Persist Security Info=False;Connection Timeout={0};Data Source={1}{2}", 60, DbSource,
                            withDatabase ? ";Initial Catalog = " + DbName : "");

            // An empty user id switches to Windows authentication, but a non-empty password is
            // still appended in that case.
            if (!String.IsNullOrEmpty(DbUserId))
                scs += ";Integrated Security=false;User ID=" + DbUserId;
            else
                scs += ";Integrated Security=SSPI";

            if (!String.IsNullOrEmpty(dbPassword))
                scs += ";Password=" + dbPassword;
            return scs;
        }


        public static string Base64Decode(string obsah)
        {
            return (System.Text.Encoding.GetEncoding(1250)).GetString(Convert.FromBase64String(obsah));
        }
    }
}

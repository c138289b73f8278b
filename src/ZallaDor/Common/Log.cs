/*
 * Appends timestamped messages to a text log whose folder is chosen once, in the static
 * constructor, from the LogPath app setting. Write passes each message through IsError, which
 * keeps only messages containing one of the semicolon-separated keywords read from
 * ErrorKeyList.txt beside the executable, or every message when that list is absent or empty.
 * Writing retries while the file is locked and falls back to the user's local application data
 * folder when access is denied. Every failure is swallowed, so logging never throws to its
 * callers.
 */
using System;
using System.Configuration;
using System.IO;
using System.Security;
using System.Threading;
using System.Windows.Forms;

namespace ZallaDor.Common
{
    /// <summary>
    /// Třída pro zápis do logovacího souboru
    /// </summary>
    public class Log
    {
        static Log()
        {
            try
            {
                string logPath = null;
                // An empty value or "." means the startup folder and ".." its parent, or the
                // startup folder at a drive root. Any other value is used only if that directory
                // exists; a missing setting or folder also gives the startup folder.
                switch (ConfigurationSettings.AppSettings["LogPath"])
                {
                    case "":
                    case ".":
                        logPath = Application.StartupPath;
                        break;
                    case "..":
                        DirectoryInfo dir = Directory.GetParent(Application.StartupPath);
                        logPath = (dir != null) ? dir.FullName : Application.StartupPath;
                        break;
                    default:
                        logPath = (Directory.Exists(ConfigurationSettings.AppSettings["LogPath"])) ? ConfigurationSettings.AppSettings["LogPath"]
                                                              : Application.StartupPath;
                        break;
                }

                logFile = Path.Combine(logPath, FILENAME);

                string  fiErrorKeyList = Path.Combine(Application.StartupPath, "ErrorKeyList.txt");
                if(File.Exists(fiErrorKeyList))
                {
                    // Keywords are uppercased here and messages in IsError, so matching ignores
                    // case; empty entries from doubled or trailing semicolons are skipped there.
                    errorKeyList = File.ReadAllText(fiErrorKeyList).ToUpper().Split(';');
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Cesta k logovacímu souboru
        /// </summary>
        private static string logFile;

        /// <summary>
        /// Konstanta s názvem logovacího souboru
        /// </summary>
        private const string FILENAME  = "POSTLINELog.txt";

        /// <summary>
        ///  Klíčová slova pro zařazení záznamu do logu
        /// </summary>
        private static string[] errorKeyList;

        private Log()
        {
        }

        /// <summary>
        /// Typy akcí, které server zapisuje do logu v databázi (ZapišDoLogu) mimo LogTypAkce.
        /// </summary>
        public enum OznámeníDB
        {
            Uložení_do_tabulky_z_TCP = 300
        }

        /// <summary>
        /// Zapsat záznam do logovacího souboru
        /// </summary>
        public static void Write(string zpráva)
        {
            try
            {
                if (!IsError(zpráva))
                    return;
                // Up to 50 attempts 100 ms apart, about five seconds in all, are made while
                // another writer holds the file; if all fail the message is dropped.
                for (int i = 0; i < 50; i++)
                {
                    StreamWriter sw;
                    try
                    {
                        // Code page 1250 writes Czech characters in the Windows Central European
                        // encoding.
                        sw = new StreamWriter(File.Open(logFile, FileMode.Append, FileAccess.Write), System.Text.Encoding.GetEncoding(1250));
                    }
                    catch (IOException)
                    {
                        System.Threading.Thread.Sleep(100);
                        continue;
                    }
                    catch (SecurityException)
                    {
                        sw = new StreamWriter(File.Open(Path.Combine(Application.LocalUserAppDataPath, FILENAME), FileMode.Append, FileAccess.Write), System.Text.Encoding.GetEncoding(1250));
                    }
                    catch (UnauthorizedAccessException)
                    {
                        sw = new StreamWriter(File.Open(Path.Combine(Application.LocalUserAppDataPath, FILENAME), FileMode.Append, FileAccess.Write), System.Text.Encoding.GetEncoding(1250));
                    }

                    sw.Write(string.Format("{0} {1} {2}", DateTime.Now, zpráva, Environment.NewLine));
                    sw.Close();
                    break;
                }
            }
            catch
            {
            }
        }

        private static bool IsError(string msg)
        {
            if(errorKeyList ==null || errorKeyList.Length==0)
            {
                return true;
            }

            bool isError = false;
            string upperMsg =msg.ToUpper();
            foreach (string errorKey in errorKeyList)
            {
                // One keyword found anywhere in the message is enough; with the list
                // "ERR;TIMEOUT", "Connection timeout" is logged.
                if (errorKey.Length>0 && (upperMsg.IndexOf(errorKey)>=0))
                {
                    isError = true;
                    break;
                }
            }
            return isError;
        }
    }
}

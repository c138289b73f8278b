/*
 * Time-stamps a file by running an external command-line client and packaging what it produces.
 * The client's arguments come from AppConfig: credentials, the hash algorithm, and the endpoint
 * that GetTsaUrl picks. The client writes a .tst token beside the source file. On exit code 0, the
 * captured output in ConsoleOutput supplies a serial number. A line then goes to a monthly log,
 * the output is saved to an info file, and the source, token and info files are zipped into the
 * destination folder and deleted.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;

namespace BRADATIA.TimeStamper
{
    public class TSALineEngine : IDisposable
    {
        /// <summary>
        /// These are the values for the client's -tsa argument; GetTsaUrl chooses among them.
        /// </summary>
        internal const string TEST_LOGIN_SSL_URL = "https://ttsabase.ica.cz/cgi-bin/razitko_base.cgi";
        internal const string TEST_LOGIN_URL = "http://ttsabase.ica.cz/cgi-bin/razitko_base.cgi";
        internal const string TEST_CERTIFICATE_URL = "https://ttsa.ica.cz/cgi-bin/razitko.cgi";
        internal const string LOGIN_SSL_URL = "https://tsa.ica.cz/cgi-bin/razitko_base.cgi";
        internal const string LOGIN_URL = "http://tsabase.ica.cz/cgi-bin/razitko_base.cgi";
        internal const string CERTIFICATE_URL = "https://tsa.ica.cz/cgi-bin/razitko.cgi";

        AppConfig Config { get; set; }

        /// <summary>
        /// LaunchCommandLineApp overwrites this after each run, so it must be read only after the
        /// launch it belongs to.
        /// </summary>
        public string ConsoleOutput { get; internal set; }

        string LastLogFileName { get; set; }
        int Counter { get; set; }

        /// <summary>
        /// Counter 1 means no numbered entry was found, so the column header comes first; it has no
        /// line break at its end, because every entry begins with one.
        /// </summary>
        public TSALineEngine(AppConfig config)
        {
            Config = config;
            Counter = InitializeCounter();
            if (Counter == 1)
            {
                // Vložíme hlavičku
                File.AppendAllText(LastLogFileName, "Pořadí - Datum a čas            SN razítka   Název souboru opatřeného časovým razítkem | Název archivu se souborem opatřeným časovým razítkem", Encoding.UTF8);
            }
        }

        /// <summary>
        /// Walks the log from its last line backward and takes the first line whose first six
        /// characters parse as an integer, so an entry starting 000041 gives 42. The header fails
        /// that parse, and a missing or empty log gives 1. It also sets LastLogFileName, which the
        /// constructor needs.
        /// </summary>
        private int InitializeCounter()
        {
            // Vypočítáme název souboru do kterého bude TSALine zapisovat další informaci
            LastLogFileName = GetLogFileName();
            if (File.Exists(LastLogFileName))
            {
                var content = Enumerable.Reverse(File.ReadAllLines(LastLogFileName));
                foreach (var line in content)
                {
                    int result = 1;
                    if (!string.IsNullOrEmpty(line) && line.Length > 6 && int.TryParse(line.Substring(0, 6), out result))
                    {
                        return result + 1;
                    }
                }
            }
            return 1;
        }

        /// <summary>
        /// Opatří soubor časovým razítkem
        /// </summary>
        /// <param name="fileName"></param>
        public int TimeStampFile(string fileName, string destinationFolderPath)
        {
            var file = new FileInfo(fileName);
            return TimeStampFile(file, destinationFolderPath);
        }

        public int TimeStampFile(FileInfo file, string destinationFolderPath)
        {
            SetFileAttributes(file.FullName);
            return GetTimeStamp(file, destinationFolderPath);
        }

        public void VerifyTimeStamp(string fileName)
        {
        }

        /// <summary>
        /// Setting Normal clears read-only and similar flags before Archive is set alone, so the
        /// File.Delete in ZipTimeStamp can remove the source later.
        /// </summary>
        private void SetFileAttributes(string fileName)
        {
            File.SetAttributes(fileName, FileAttributes.Normal);
            File.SetAttributes(fileName, FileAttributes.Archive);
        }

        /// <summary>
        /// Example: report.pdf with serial 123 gives report.pdf.tst beside it, tst_123_info.txt in
        /// the source folder and report.pdf.tst_123.zip in the destination. A nonzero exit code
        /// skips all of this and leaves the files in place.
        /// </summary>
        private int GetTimeStamp(FileInfo sourceFile, string destinationFolderPath)
        {
            var sourceFileName = sourceFile.FullName;
            var tstFileName = sourceFileName + ".tst";
            var arguments = GetCommandLineArguments(sourceFileName, tstFileName);
            var result = LaunchCommandLineApp(arguments);
            Thread.Sleep(100); // aby se stihly ukončit práce s TSA pohledem
            if (result == 0)
            {
                // The serial number is parsed from the output of this run; a failed parse gives
                // SN-ERROR, which then appears in the log and in the file names.
                var serialNumber = GetSerialNumber();
                var destinationFilename = Path.Combine(destinationFolderPath, string.Format("{0}.tst_{1}.zip", sourceFile.Name, serialNumber));
                LogTimeStamp(sourceFileName, serialNumber, destinationFilename);
                var infoFileName = Path.Combine(sourceFile.Directory.FullName, string.Format("tst_{0}_info.txt", serialNumber));
                File.WriteAllText(infoFileName, ConsoleOutput);
                ZipTimeStamp(destinationFilename, sourceFileName, tstFileName, infoFileName);
            }
            return result;
        }

        /// <summary>
        /// Writes a line break, then the counter padded to six digits (42 gives 000042), local time
        /// as yyyyMMdd HH:mm:ss.ffff, the serial number, the source path, a bar and the archive
        /// path. Any write error is caught, so logging cannot stop the stamping.
        /// </summary>
        private void LogTimeStamp(string sourceFile, string tsSerialNumber, string destinationFile)
        {
            var path = "";
            var line = "";
            try
            {
                line = string.Format("{0}{1} - {2} {3} {4} | {5}", Environment.NewLine, Counter.ToString().PadLeft(6, '0'), DateTime.Now.ToString("yyyyMMdd HH:mm:ss.ffff"), tsSerialNumber, sourceFile, destinationFile);
                path = GetLogFileName();
                File.AppendAllText(path, line, Encoding.UTF8);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// There is one log per calendar month in the application folder, so entries go to a new
        /// file once the month changes.
        /// </summary>
        private string GetLogFileName()
        {
            var fileName = string.Format("TS{0}.log", DateTime.Now.ToString("yyyyMM"));
            var path = System.IO.Path.Combine(Config.ApplicationFolderPath, fileName);
            return path;
        }

        /// <summary>
        /// Entries are stored under bare file names. The originals are deleted only after the zip
        /// is committed, so if zipping throws they stay in place.
        /// </summary>
        private void ZipTimeStamp(string destinationFileName, string sourceFileName, string tstFileName, string infoFileName)
        {

            using (ZipFile z = ZipFile.Create(destinationFileName))
            {
                z.BeginUpdate();
                z.Add(sourceFileName, Path.GetFileName(sourceFileName));
                z.Add(tstFileName, Path.GetFileName(tstFileName));
                z.Add(infoFileName, Path.GetFileName(infoFileName));
                z.CommitUpdate();
                z.Close();
            }
            File.Delete(sourceFileName);
            File.Delete(tstFileName);
            File.Delete(infoFileName);
        }

        /// <summary>
        /// Waits for the client to exit, then reads all of its output, decoded as windows-1250,
        /// into ConsoleOutput and returns the exit code.
        /// </summary>
        private int LaunchCommandLineApp(string arguments)
        {
            // Use ProcessStartInfo class 
            ProcessStartInfo startInfo = new ProcessStartInfo()
            {
                StandardOutputEncoding = Encoding.GetEncoding("windows-1250"),
                WorkingDirectory = Config.ApplicationFolderPath,
                FileName = Path.Combine(Config.ApplicationFolderPath, "ICATSPClient", "ICATspClient.exe"),
                Arguments = arguments,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };
            using (Process p = Process.Start(startInfo))
            {
                p.WaitForExit();
                var exitCode = p.ExitCode;
                if (p.StandardOutput != null)
                {
                    ConsoleOutput = p.StandardOutput.ReadToEnd();
                }
                return exitCode;
            }
        }

        /// <summary>
        /// Splits the output on the first character of Environment.NewLine and keeps the fifth
        /// piece without its first 20 characters. With CR LF line ends, each piece after the first
        /// still begins with the line feed, which is one of the 20 characters skipped. Too few
        /// lines, a short line or null output all give SN-ERROR.
        /// </summary>
        private string GetSerialNumber()
        {
            try
            {
                var lines = ConsoleOutput.Split(Environment.NewLine[0]);
                return lines[4].Substring(20).Trim();
            }
            catch
            {
                return "SN-ERROR";
            }
        }

        /// <summary>
        /// Parametry pro příkaz <code>ICATspClient.exe get</code>
        ///     -doc    jméno souboru s daty pro přípravu písemnosti  [povinný parametr] *
        ///     -tst    jméno souboru s daty pro uložení časového razítka [nepovinný parametr] *
        ///     -tsa    adresa razítkového pracoviště () [nepovinný parametr] *
        ///     -helper adresa pomocného razítkového pracoviště (viz. komentář k adrese tsa) [nepovinný parametr] *
        ///     -timeout čas v sekundách pro čekání na odpověď z razítkového pracoviště [nepovinný parametr] *
        ///     -cert   jméno souboru s daty certifikátu (autentizace vůči CAdES TSA je pomocí osobního certifikátu) [nepovinný parametr] †
        ///     -pass   heslo pro přístup ke klíči v daném certifikátu [nepovinný parametr] †
        ///     -login  jméno účtu pro přístup do aplikace CAdES TSA (pouze v případě použití autentizace pomocí účtu) [nepovinný parametr] †
        ///     -pass   heslo přístup do aplikace CAdES TSA (pouze v případě použití autentizace pomocí účtu) [nepovinný parametr] †
        ///     -hash   identifikátor hašovací funkce (sha1, sha256) [nepovinný parametr]
        /// </summary>
        private string GetCommandLineArguments(string sourceFileName, string tstFileName)
        {
            // Only login and password go through QuoteArgument; the certificate path is wrapped in
            // plain quotes, and the URL and hash name go in unquoted.
            string arguments = "";
            if (Config.AuthenticationType == "certificate")
            {
                arguments = string.Format("get -doc \"{0}\" -tst \"{1}\" -tsa  {2} -hash {3} -cert \"{4}\"",
                sourceFileName,
                tstFileName,
                GetTsaUrl(),
                Config.HashAlgorithm,
                Config.UserCertificate);
            }
            else
            {
                arguments = string.Format("get -doc \"{0}\" -tst \"{1}\" -tsa  {2} -hash {3} -user {4} -pass {5}",
                sourceFileName,
                tstFileName,
                GetTsaUrl(),
                Config.HashAlgorithm,
                QuoteArgument(Config.UserLogin),
                QuoteArgument(Config.UserPassword));
            }
            return arguments;
        }

        /// <summary>
        /// Quotes a value so that standard Windows command-line parsing returns it unchanged. A run
        /// of backslashes before a quote is doubled, plus one more to escape the quote. A run
        /// before the closing quote is doubled, and other backslashes stay as they are. Thus a"b
        /// becomes "a\"b", c:\dir\ becomes "c:\dir\\", and null becomes an empty quoted argument.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (value == null) value = "";
            var builder = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    builder.Append('\\', backslashes * 2 + 1);
                    builder.Append('"');
                }
                else
                {
                    builder.Append('\\', backslashes);
                    builder.Append(c);
                }
                backslashes = 0;
            }
            builder.Append('\\', backslashes * 2);
            builder.Append('"');
            return builder.ToString();
        }

        /// <summary>
        /// Certificate authentication ignores UseSSL; login authentication picks from four
        /// endpoints, so login with UseSSL false and TestMode true gives TEST_LOGIN_URL.
        /// </summary>
        private string GetTsaUrl()
        {
            if (Config.AuthenticationType == "certificate")
            {
                if (!Config.TestMode)
                {
                    return CERTIFICATE_URL;
                }
                else
                {
                    return TEST_CERTIFICATE_URL;
                }
            }
            else
            {
                if (Config.UseSSL)
                {
                    if (!Config.TestMode)
                    {
                        return LOGIN_SSL_URL;
                    }
                    else
                    {
                        return TEST_LOGIN_SSL_URL;
                    }
                }
                else
                {
                    if (!Config.TestMode)
                    {
                        return LOGIN_URL;
                    }
                    else
                    {
                        return TEST_LOGIN_URL;
                    }
                }
            }
        }

        public void Dispose()
        {
        }
    }
}

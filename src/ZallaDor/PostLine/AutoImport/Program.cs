/*
 * Imports files from an input directory into the customs document database and then moves each
 * imported file to an archive directory. Main checks its arguments and reads an XML import
 * specification, whose Code prefix selects one of nine document kinds. It connects through
 * InitDatabase, which reads the connection settings via Config, and resolves the login to a user
 * id. Each unlocked input file is turned by ImportTools into XML strings; each string is parsed
 * into a document, stamped with that user id and stored, and the file is then archived. Results
 * and errors go to Log.txt, which is emptied at the start of each run that is not a second
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;


namespace ZallaDor.PostLine.AutoImport
{
    /// <summary>
    /// Načítá a spravuje hodnoty konfiguračního souboru XML.
    /// </summary>
    public class Config
    {
        // knihovna funkcí pro práci s XML dokumenty (lze číst i starší typy .ini a další textové soubory)
        XmlDocument cfg;

        /// <summary>
        /// Ošetřuje vyhledávání proměnných v konfiguračním souboru.
        /// </summary>
        /// <param name="idx">Název klíče, který slouží jako index</param>
        /// <returns>Textový řetězec</returns>
        public string this[string idx]
        {
            get
            {
                // Selects the value attribute of the appSettings add element whose key equals idx;
                // for idx "DbType" the path is
                // /configuration/appSettings/add[@key='DbType']/@value. A missing key gives null
                // rather than an exception, which InitDatabase relies on when it tests optional
                // settings against null.
                XmlNode nod = cfg.SelectSingleNode(@"/configuration/appSettings/add[@key='" + idx + @"']/@value");
                if (nod == null) return null;
                else return nod.Value;
            }
        }

        /// <summary>
        /// Konstruktor třídy. Vezme a načte vybraný konfigurační soubor.
        /// </summary>
        /// <param name="KonfiguračníSoubor">Cesta ke konfiguračnímu souboru</param>
        public Config(string KonfiguračníSoubor)
        {
            cfg = new XmlDocument();
            try
            {
                cfg.Load(KonfiguračníSoubor);
            }
            catch
            {
                // Any load failure, such as a missing file or malformed XML, is replaced by one
                // ApplicationException that does not carry the original as inner exception, so
                // callers see only that the file could not be read.
                throw new ApplicationException("Nepodařilo se načíst konfigurační soubor.");
            }
        }
    }

    /// <summary>
    /// Holds the shared state for one run: InitDatabase fills db, cis and cfg, and Main sets userId
    /// before any file is processed, since the document branches read these statics.
    /// </summary>
    class Program
    {
        internal static Databáze db;
        internal static Ciselniky cis;
        internal static Config cfg;
        /// <summary>
        /// Id column of the user row matched by login; it is written as owner into each stored
        /// document.
        /// </summary>
        internal static int userId;
        
        static void Main(string[] args)
        {
            // A second copy started from the same executable exits here, before LogClear, so it
            // neither wipes the running copy's log nor touches its input files.
            Process priorProcess = PriorProcess();
            if (priorProcess != null)
                return;

            LogClear();

            // Four positional arguments are required: login, specification file name relative to
            // the executable's directory, input directory and archive directory; extra arguments
            // are ignored.
            if (args == null || args.Count() < 4)
            {
                LogWrite("Error: Málo parametrů!");
                return;
            }

            string login = args[0];
            string specFile = args[1];
            string inputDir = args[2];
            string arhivDir = args[3];

            // specFile is anchored to the executable's directory, whereas Log.txt is opened
            // relative to the current working directory, so the two can lie in different folders.
            string exeDir = Path.GetDirectoryName(Application.ExecutablePath);
            specFile = exeDir + Path.DirectorySeparatorChar + specFile;
            if (!File.Exists(specFile))
            {
                LogWrite("Error: Chybí default!");
                return;
            }

            if (!Directory.Exists(arhivDir))
            {
                LogWrite("Error: Chybný archiv adresář!");
                return;
            }

            string[] fileNames = Directory.GetFiles(inputDir);
            // An empty input directory ends the run here, before InitDatabase, so no database
            // connection is opened when there is nothing to import.
            if (fileNames.Count() == 0)
                return;

            // Called outside the per-file try, so a configuration or connection failure ends the
            // run with an exception rather than a Log.txt entry.
            InitDatabase(Path.Combine(Application.StartupPath, "AppServer.exe.config"));

            // The login is placed in a DataTable filter expression, and doubling each apostrophe
            // keeps it one literal: "a'b" becomes Login='a''b'. If several rows match, the first
            // one's Id is used.
            DataRow[] rows = db.NačtiSeznamUživatelů().Select("Login='" + login.Replace("'", "''") + "'");
            if (rows.Count() == 0)
            {
                LogWrite("Error: Login nenalezen!");
                return;
            }
            userId = (int)(rows[0]["Id"]);

            XmlDocument specDoc = new XmlDocument();
            specDoc.Load(specFile);
            // The Code element's text decides which import branch runs; the checks below use
            // StartsWith, so "DovozDU" followed by any suffix still selects the DovozDU branch.
            string specId = specDoc.SelectSingleNode("//ImportSpecification/Code").InnerText;
            string fileName = "";
            foreach (string f in fileNames)
            {
                // Copied so the catch block can name the file in the log.
                fileName = f;
                // A file another process holds open is skipped without a log entry and stays in
                // the input directory, so a later run picks it up.
                if (!IsFileLocked(f))
                {
                    try
                    {
                        // A new ImportTools is created for each file and shares only the code
                        // lists in cis loaded by InitDatabase.
                        ImportTools importer = new ImportTools(cis);
                        // None of the nine prefixes is a prefix of another (VVyvoz does not start
                        // with Vyvoz), so at most one branch runs per file. A Code matching none
                        // of them stores nothing, yet the file is still archived and logged as OK.
                        if (specId.StartsWith("DovozDU"))
                        {
                            string[] s = importer.importDovozDU(f, specDoc, specId, null);

                            // A null result from importDovozDU is treated as no documents.
                            if(s != null)
                            {
                                foreach(string duStr in s)
                                {
                                    if (duStr.Length > 0)
                                    {
                                        DovozDU dovozDU = duStr.DovozDUFromXml(null);

                                        // Each EF-based branch sets the same four metadata fields:
                                        // active flag, owner, and created and last-modified times
                                        // that both come from a single DateTime.Now read.
                                        dovozDU.Metadata_Aktivni = true;
                                        dovozDU.Metadata_VlastnikId = userId;
                                        dovozDU.Metadata_NaposledyUpraveno = DateTime.Now;
                                        dovozDU.Metadata_Vytvoreno = dovozDU.Metadata_NaposledyUpraveno;

                                        Queries.DocAdd(dovozDU, TypDokladu.DovozDU, false);
                                    }
                                }
                            }
                        }
                        if (specId.StartsWith("TETDO"))
                        {
                            // importTETDO returns a single string; wrapping it in a list lets it
                            // go through the same loop and empty-string check as the branches that
                            // return several documents.
                            List<string> tetdoStrings = new List<string>();
                            tetdoStrings.Add(importer.importTETDO(f, specDoc, specId));
                            foreach (string tetdoStr in tetdoStrings)
                            {
                                if (tetdoStr.Length > 0)
                                {
                                    TETDO tetdo = tetdoStr.TETDOFromXml(null);

                                    tetdo.Metadata_Aktivni = true;
                                    tetdo.Metadata_VlastnikId = userId;
                                    tetdo.Metadata_NaposledyUpraveno = DateTime.Now;
                                    tetdo.Metadata_Vytvoreno = tetdo.Metadata_NaposledyUpraveno;

                                    Queries.DocAdd(tetdo, TypDokladu.TETDO, false);
                                }
                            }
                        }
                        if (specId.StartsWith("TETDU"))
                        {
                            List<string> tetduStrings = new List<string>();
                            tetduStrings.Add(importer.importTETDU(f, specDoc, specId));
                            foreach (string tetduStr in tetduStrings)
                            {
                                if (tetduStr.Length > 0)
                                {
                                    TETDU tetdu = tetduStr.TETDUFromXml(null);

                                    tetdu.Metadata_Aktivni = true;
                                    tetdu.Metadata_VlastnikId = userId;
                                    tetdu.Metadata_NaposledyUpraveno = DateTime.Now;
                                    tetdu.Metadata_Vytvoreno = tetdu.Metadata_NaposledyUpraveno;

                                    Queries.DocAdd(tetdu, TypDokladu.TETDU, false);
                                }
                            }
                        }
                        if (specId.StartsWith("VVyvoz"))
                        {
                            string fileFormat = "";
                            string[] s = importer.importVVyvoz(f, specDoc, specId, null, fileFormat);

                            foreach (string vvStr in s)
                            {
                                if (vvStr.Length > 0)
                                {
                                    VVyvoz vv = vvStr.VVyvozFromXml(null);

                                    vv.Metadata_Aktivni = true;
                                    vv.Metadata_VlastnikId = userId;
                                    vv.Metadata_NaposledyUpraveno = DateTime.Now;
                                    vv.Metadata_Vytvoreno = vv.Metadata_NaposledyUpraveno;

                                    Queries.DocAdd(vv, TypDokladu.VolnyVyvozDoREX, false);
                                }
                            }
                        }
                        if (specId.StartsWith("VystupEXS"))
                        {
                            string[] s = importer.importVystupEXS(f, specDoc, specId);

                            foreach (string eStr in s)
                            {
                                if (eStr.Length > 0)
                                {
                                    VExs e = eStr.VExsFromXml(null);

                                    e.Metadata_Aktivni = true;
                                    e.Metadata_VlastnikId = userId;
                                    e.Metadata_NaposledyUpraveno = DateTime.Now;
                                    e.Metadata_Vytvoreno = e.Metadata_NaposledyUpraveno;

                                    Queries.DocAdd(e, TypDokladu.VystupExport, false);
                                }
                            }
                        }
                        if (specId.StartsWith("DovozCP"))
                        {
                            string ccStr = null;
                            string autocomment = null;
                            string fileFormat = "";
                            string[] s = importer.importDovozCP(f, specDoc, specId, ccStr, autocomment, fileFormat);

                            foreach (string cpStr in s)
                            {
                                if (cpStr.Length > 0)
                                {
                                    // DovozCP documents are parsed with the code lists and
                                    // inserted through db.VlozDovozCP instead of Queries.DocAdd,
                                    // so they get no Metadata_ fields, only VlastnikId.
                                    DovozCP cp = DovozCP.Parse(cis, cpStr);
                                    cp.VlastnikId = userId;
                                    // The item count and the name (the AWB), as the editor's save and the server's import give them.
                                    cp.H43 = cp.G.Count;
                                    cp.Nazev = cp.H06;
                                    db.VlozDovozCP(cp);
                                }
                            }
                        }
                        if (specId.StartsWith("DovozZNH"))
                        {
                            string[] s = importer.importDovozZNH(f, specDoc, specId);

                            foreach (string znhStr in s)
                            {
                                if (znhStr.Length > 0)
                                {
                                    // Held as object because VlozDoklad takes its document by ref
                                    // as object; every document is set to state Rozpracován after
                                    // parsing, whatever the file contained.
                                    object znh = DovozZNH.Parse(znhStr);
                                    ((DovozZNH)znh).Stav = DovozZNHStav.Rozpracován;
                                    ((DovozZNH)znh).VlastnikId = userId;
                                    db.VlozDoklad(ref znh, TypDokladu.DovozZNH);
                                }
                            }
                        }
                        if (specId.StartsWith("Vyvoz"))
                        {
                            string ccStr = null;
                            string fileFormat = "";
                            string[] vyvozStrings = importer.importVyvoz(f, specDoc, specId, ccStr, fileFormat);

                            foreach (string vyvozStr in vyvozStrings)
                            {
                                if (vyvozStr.Length > 0)
                                {
                                    string vyvozStr1 = vyvozStr;
                                    // Everything from the first <NewDataSet> onward is cut before
                                    // parsing, so "<X>…</X><NewDataSet>…" is parsed as "<X>…</X>";
                                    // the untrimmed string is still passed to PZS_PP_Insert below.
                                    if (vyvozStr1.IndexOf("<NewDataSet>") >= 0)
                                        vyvozStr1 = vyvozStr1.Substring(0, vyvozStr1.IndexOf("<NewDataSet>"));
                                    VyvozData vdc = VyvozData.Parse(cis, vyvozStr1, false);
                                    
                                    // The parsed VyvozData is converted to the EF VVyvoz entity
                                    // and stored as TypDokladu.VolnyVyvozDoREX, the same type the
                                    // VVyvoz branch uses.
                                    VVyvoz vyvoz = ConvertVyvoz.ToEFC(vdc, db, false);

                                    vyvoz.Metadata_Aktivni = true;
                                    vyvoz.Metadata_VlastnikId = userId;
                                    vyvoz.Metadata_Vytvoreno = DateTime.Now;
                                    vyvoz.Metadata_NaposledyUpraveno = vyvoz.Metadata_Vytvoreno;

                                    // DocAdd returns the new document's id, which ties the rows
                                    // written by PZS_PP_Insert to this document.
                                    int dokladId = Queries.DocAdd(vyvoz, TypDokladu.VolnyVyvozDoREX, false);

                                    //Ulož data PosilaSe a Predpc
                                    db.PZS_PP_Insert(vyvozStr, dokladId);
                                }
                            }
                        }
                        if (specId.StartsWith("TcpV"))
                        {
                            List<string> tcpVStrings = new List<string>();
                            tcpVStrings.Add(importer.importTcpVydane(f, specDoc, specId));
                            foreach (string tcpVStr in tcpVStrings)
                            {
                                if (tcpVStr.Length > 0)
                                {
                                    // Parsed with the code lists, then converted to the EF TcpV
                                    // entity before storing.
                                    TcpVydane td = TcpVydane.Parse(cis, tcpVStr);
                                    TcpV tcpV = ConvertTcpVydane.ToEFC(td, db, false);

                                    tcpV.Metadata_Aktivni = true;
                                    tcpV.Metadata_VlastnikId = userId;
                                    tcpV.Metadata_Vytvoreno = DateTime.Now;
                                    tcpV.Metadata_NaposledyUpraveno = tcpV.Metadata_Vytvoreno;

                                    Queries.DocAdd(tcpV, TypDokladu.TcpVyvoz, false);
                                }
                            }
                        }


                        // The archived file keeps its name. A file of that name already in the
                        // archive is deleted first because File.Move does not overwrite, and
                        // File.Delete does nothing when the target is absent.
                        string fileNameToMove = Path.Combine(arhivDir, Path.GetFileName(f));
                        File.Delete(fileNameToMove);
                        File.Move(f, fileNameToMove); //doufám, že je to atomická operace....
                        // Written only after all documents of the file were stored and the move
                        // succeeded.
                        LogWrite("OK: " + fileName);
                    }
                    catch (Exception ex)
                    {
                        // A failure while importing or moving leaves the file in the input
                        // directory, and the loop goes on with the next file; ex.ToString()
                        // records type, message and stack trace.
                        string errStr = ex.ToString();
                        LogWrite("Error: " + fileName + Environment.NewLine + errStr);
                    }

                }
            }
        }

        /// <summary>
        /// Treats a file as locked when it cannot be opened for exclusive read and write; the
        /// stream is closed at once, so the check leaves the file unchanged.
        /// </summary>
        internal static bool IsFileLocked(string fileName)
        {
            FileInfo file = new FileInfo(fileName);
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                // Only IOException counts as locked; other exceptions, such as access denied,
                // propagate to the caller.
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            return false;
        }

        private static void LogWrite(string zpráva)
        {
            // Each call opens Log.txt, appends one entry and closes it again, so earlier entries
            // are already on disk if the run stops later. The text is written in code page 1250
            // and consists of current time, message and a newline.
            StreamWriter sw = new StreamWriter(File.Open("Log.txt", FileMode.Append, FileAccess.Write), Encoding.GetEncoding(1250));
            sw.Write(String.Format("{0} {1} {2}", DateTime.Now, zpráva, Environment.NewLine));
            sw.Close();
        }

        private static void LogClear()
        {
            // File.Delete does not throw when Log.txt is absent, so the first run works as well.
            File.Delete("Log.txt");
        }

        /// <summary>
        /// Returns another running process with the same process name and the same executable path,
        /// so a copy of the program started from another folder is not counted.
        /// </summary>
        public static Process PriorProcess()
        {
            Process curr = Process.GetCurrentProcess();
            Process[] procs = Process.GetProcessesByName(curr.ProcessName);

            foreach (Process p in procs)
            {
                if ((p.Id != curr.Id) && (p.MainModule.FileName == curr.MainModule.FileName))
                    return p;
            }
            return null;
        }

        //Prác s databází
        public static string Base64Decode(string obsah)
        {
            // Decodes Base64 and reads the bytes as code page 1250 text; malformed Base64 raises
            // FormatException.
            return Encoding.GetEncoding(1250).GetString(Convert.FromBase64String(obsah));
        }
        /// <summary>
        /// Builds Config from the given file, derives password and timeout, opens an MSSQL database
        /// into db and DatabaseRef.db, and loads the code lists into cis; failures from the
        /// connection step onward surface as one ApplicationException.
        /// </summary>
        public static void InitDatabase(string cfgFN)
        {
            cfg = new Config(cfgFN);

            string heslo = null;
            int timeout = 60;

            if (cfg["DbPassword"] != null)
            {
                // With DbPasswordEncrypted set to "true" in any letter case, the stored value is
                // Base64-decoded and its first and last ten characters are dropped; for a decoded
                // length of 26, Substring(10, 6) keeps characters 10 to 15.
                if (cfg["DbPasswordEncrypted"] != null && cfg["DbPasswordEncrypted"].ToLower() == "true")
                {
                    try
                    {
                        heslo = Base64Decode(cfg["DbPassword"]);
                        // Fewer than 20 decoded characters cannot hold both ten-character ends, so
                        // this is reported as a format error; exactly 20 means an empty password.
                        if (heslo.Length < 20)
                            throw new FormatException();
                        if (heslo.Length == 20)
                            heslo = "";
                        else
                            heslo = heslo.Substring(10, heslo.Length - 20);
                    }
                    catch (FormatException)
                    {
                        // Rethrown unchanged; this block lies before the wrapping try below, so a
                        // bad encrypted password leaves InitDatabase as the original exception.
                        throw;
                    }
                    catch (NotSupportedException)
                    {
                        throw;
                    }
                }
                else
                {
                    heslo = cfg["DbPassword"];
                }
            }

            // A missing, non-numeric or out-of-range DbTimeout keeps the default of 60.
            if (cfg["DbTimeout"] != null)
            {
                try
                {
                    timeout = Convert.ToInt32(cfg["DbTimeout"]);
                }
                catch (FormatException) { }
                catch (OverflowException) { }
            }

            try
            {
                // DbType must be exactly "MSSQL", with case counted; any other value, or a missing
                // one, is reported as a configuration error.
                if (cfg["DbType"] == "MSSQL")
                {
                    try
                    {
                        db = new MSSQL(
                            cfg["DbSource"],
                            cfg["DbName"],
                            cfg["DbUserId"],
                            heslo,
                            timeout);

                        // Also published through DatabaseRef.db; db has to be set here because the
                        // code-list load below goes through it.
                        DatabaseRef.db = db;

                        // Switched on only for "true" in any letter case; otherwise
                        // SetRefTableEnabled is not called.
                        if (cfg["RefTableEnabled"] != null && cfg["RefTableEnabled"].ToLower() == "true")
                        {
                            db.SetRefTableEnabled(true);
                        }
                    }
                    catch (SqlException sqle)
                    {
                        throw new ApplicationException("Nepodařilo se připojit k databázi.", sqle);
                    }
                }
                else
                {
                    throw new ApplicationException("Chyba v konfiguračním souboru (element DbType).");
                }

                // Code lists are loaded for the current time; the second argument is the same
                // moment as text in the form yyyyMMdd HHmmss ffff, down to ten-thousandths of a
                // second.
                cis = db.NačtiČíselníky(
                    DateTime.Now,
                    DateTime.Now.ToString("yyyyMMdd HHmmss ffff"));
            }
            catch (Exception e)
            {
                // Wraps everything thrown inside this try, including the ApplicationExceptions
                // above, so those become the inner exception of this one.
                throw new ApplicationException("Došlo k chybě připojení k databázi.", e);
            }
        }

    }
}

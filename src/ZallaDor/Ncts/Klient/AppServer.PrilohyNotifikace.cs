/*
 * Stores, lists, counts, reads and deletes document attachments on disk, and writes
 * attachment-index and statistics CSV files. It also numbers receipt documents, exports receipts
 * to PDF, sends e-mail notifications and builds the PPFSZ overview table. GetPrilohyBasePath picks
 * the attachment root per document type from config. Under that root each document has a 12-digit
 * zero-padded Id folder, with an optional volne_prilohy subfolder for free attachments, and
 * JeCestaVAdresari keeps resolved paths inside the root. CheckDirectory replaces the shared config
 * object that most methods read, and LoadNotificationConfig fills notificationTable and
 * MailProvider settings that SendNotification later uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml;

using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.PostLine.DataEF;
using HTMLTemplates = ZallaDor.PostLine.DataEF.HTMLTemplates;

namespace ZallaDor.Ncts.Klient
{
    public partial class AppServer : MarshalByRefObject, IAppServer
    {
        #region ÚDAJE O VÝVODU ====================================================================

        /// <summary>
        /// Forwards the edited output template to the database layer for the given user; no checks
        /// are made here.
        /// </summary>
        internal void UpravŠablonuVystup(Vyvoz.VystupData vystup, int uzivatelId)
        {
            db.UpravŠablonuVystup(vystup, uzivatelId);
        }

        #endregion

        #region TcpPřijaté =====================================================================

        /// <summary>
        /// Načte šablonu TcpPřijaté
        /// </summary>
        internal ZallaDor.Ncts.Klient.Tcp.TcpPrijate NačtiŠablonuTcpPřijaté(int uzivatelId)
        {
            // Loads the template using the shared Číselníky code lists, so those lists must be
            // available before this is called.
            return db.NačtiŠablonuTcpPřijaté(Číselníky, uzivatelId);
        }

        internal void UpravŠablonuTcpPřijaté(ZallaDor.Ncts.Klient.Tcp.TcpPrijate TcpP, int uzivatelId)
        {
            db.UpravŠablonuTcpPřijaté(TcpP, uzivatelId);
        }

        #endregion

        #region Import z ReferenceTable
        /// <summary>
        /// Forwards the document to the database layer's reference-table update; the document is
        /// passed as a plain object and its type is not checked here.
        /// </summary>
        internal void UpdateRefTable(object doklad)
        {
            db.UpdateRefTable(doklad);
        }
        #endregion

        #region Načtení seznamu příloh

        /// <summary>
        /// Vrátí kořenový adresář příloh pro daný typ dokladu
        /// </summary>
        /// <param name="typDokladu">Typ dokladu</param>
        /// <returns>Cesta k adresáři nebo null, pokud typ dokladu přílohy nepodporuje</returns>
        private string GetPrilohyBasePath(TypDokladu typDokladu)
        {
            // Each group of related document types shares one config key. The value is returned as
            // stored, so an empty or missing key gives "" or whatever the config indexer returns,
            // not necessarily null.
            switch (typDokladu)
            {
                case TypDokladu.DovozCP:
                case TypDokladu.cpDovoz:
                case TypDokladu.PD_Dovoz:
                case TypDokladu.DDovozCP:
                case TypDokladu.DA_Dovoz_CP:
                    return config["DirDovozPrilohy"];

                case TypDokladu.DDovozZNH:
                case TypDokladu.DZNH_Dovoz:
                    return config["DirDovozZNHPrilohy"];

                case TypDokladu.TcpV:
                case TypDokladu.TrDV_V_U:
                    return config["DirTranzitVydanyPrilohy"];

                case TypDokladu.TcpP:
                case TypDokladu.TrDV_V_D:
                    return config["DirTranzitPrijatyPrilohy"];

                case TypDokladu.Vyvoz:
                case TypDokladu.DD_Vyvoz:
                case TypDokladu.VVyvoz:
                case TypDokladu.PD_Vyvoz:
                    return config["DirVyvozPrilohy"];
            }

            // Any document type not listed above has no attachment folder; every caller treats
            // null as "attachments not supported" and stops.
            return null;
        }

        /// <summary>
        /// Ověří, zda cesta leží uvnitř daného adresáře
        /// </summary>
        private static bool JeCestaVAdresari(string zaklad, string cesta)
        {
            // An empty base is treated as the current directory. Trailing separators are cut and
            // exactly one is added, so "D:\Prilohy" and "D:\Prilohy\" both become "D:\Prilohy\".
            // Without that single separator, a sibling folder such as "D:\PrilohyX" would also
            // pass the prefix test.
            string koren = Path.GetFullPath(string.IsNullOrEmpty(zaklad) ? "." : zaklad)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments before the comparison, so
            // "D:\Prilohy\..\Jine\a.pdf" becomes "D:\Jine\a.pdf" and fails against "D:\Prilohy\".
            // The comparison ignores case.
            return Path.GetFullPath(cesta).StartsWith(koren, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Uloží přílohu na serveru do příslušného adresáře
        /// </summary>
        /// <param name="dirName">název adresáře</param>
        /// <param name="fileName">název souboru pro uložení</param>
        /// <param name="fileBASE64">data souboru v BASE64</param>
        internal void UlozPrilohu(string dirName, string fileName, string fileBASE64, TypDokladu typDokladu)
        {
            // A dirName ending with the separator plus "volne_prilohy" marks a free attachment,
            // for example "000000000057\volne_prilohy". The suffix is stripped so the document
            // folder and the free subfolder can be created one after the other.
            string SUFF_VOLNE_PRILOHY = Path.DirectorySeparatorChar + "volne_prilohy";
            bool is_volne_prilohy = dirName.EndsWith(SUFF_VOLNE_PRILOHY);
            var glb_dir = GetPrilohyBasePath(typDokladu);
            // Unsupported document types return silently; nothing is written and nothing is
            // thrown.
            if (glb_dir == null) return;
            var zakladniAdresar = glb_dir;
            glb_dir = Path.Combine(glb_dir, is_volne_prilohy ? dirName.Substring(0, dirName.Length - SUFF_VOLNE_PRILOHY.Length) : dirName);
            try
            {
                // The full target path, including the suffix and the file name, is checked against
                // the root before any directory is created, so a rejected name leaves no folders
                // behind.
                if (!JeCestaVAdresari(zakladniAdresar, Path.Combine(is_volne_prilohy ? glb_dir + SUFF_VOLNE_PRILOHY : glb_dir, fileName)))
                {
                    throw new ArgumentException("Neplatná cesta přílohy.");
                }
                // The document folder is created first, because the free-attachment subfolder is
                // created inside it.
                if (!Directory.Exists(glb_dir))
                {
                    Directory.CreateDirectory(glb_dir);
                }
                if (is_volne_prilohy)
                {
                    glb_dir += SUFF_VOLNE_PRILOHY;
                }
                if (!Directory.Exists(glb_dir))
                {
                    Directory.CreateDirectory(glb_dir);
                }
                // pokud nahravám přílohu bez "volne_prilohy", smažu přílohu, které mají stejný název bez ohledu na přípoonu (mají různou délku)
                if (!is_volne_prilohy)
                {
                    // Regular attachments replace every file with the same base name, whatever its
                    // extension. Storing "000000000003.pdf" first removes an existing
                    // "000000000003.jpg". Free attachments skip this step, so they can keep
                    // several files with different extensions.
                    string[] z = Directory.GetFiles(glb_dir, System.IO.Path.GetFileNameWithoutExtension(fileName) + ".*");
                    foreach (string q in z)
                    {
                        File.Delete(q);
                    }
                }
                byte[] data = Convert.FromBase64String(fileBASE64);
                // WriteAllBytes overwrites a file of the same name, so a free attachment with an
                // existing name is replaced.
                File.WriteAllBytes(Path.Combine(glb_dir, fileName), data);
            }
            catch (Exception e)
            {
                Log.Write("Nepodařilo se uložit přílohu " + typDokladu.ToString() + " .\r\n" + e.ToString());
                // The failure is logged with the document type and then rethrown, so callers still
                // see the original exception.
                throw;
            }
            // The forced collection runs only when the save succeeded, because the catch block
            // rethrows.
            System.GC.Collect();
        }

        /// <summary>
        /// Returns one row per attachment file. For PD_Dovoz it also returns invoice rows that
        /// carry the invoice fields VytvorPrilohyInfoSoubor needs for its CSV index. If the
        /// document type has no attachment folder, the table keeps its columns but has no rows.
        /// </summary>
        internal DataTable NactiSeznamPriloh(int Id, TypDokladu typDokladu)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("dcFileName", Type.GetType("System.String"));
            //údaje faktur CP pro index příloh (VytvorPrilohyInfoSoubor)
            dt.Columns.Add("dcH01", Type.GetType("System.String"));
            dt.Columns.Add("dcH02", Type.GetType("System.String"));
            dt.Columns.Add("dcG01", Type.GetType("System.String"));
            dt.Columns.Add("dcGPD00", Type.GetType("System.String"));
            dt.Columns.Add("dcGPD01", Type.GetType("System.String"));
            dt.Columns.Add("dcGPD02", Type.GetType("System.String"));
            dt.Columns.Add("dcGPDH01", Type.GetType("System.String"));
            dt.Columns.Add("dcGPDH02", Type.GetType("System.String"));

            var glb_dir = GetPrilohyBasePath(typDokladu);
            if (glb_dir == null) return dt;
            // The document folder name is the Id formatted to 12 digits, so Id 57 becomes
            // "000000000057"; UlozPrilohu, NastavPocetPriloh and VytvorPrilohyInfoSoubor build the
            // same folder name.
            string fileName = string.Format("{0:D12}", Id);
            glb_dir = Path.Combine(glb_dir, fileName);
            string volneDir = Path.Combine(glb_dir, "volne_prilohy");

            //pokud jde o CP, do seznamu přidám vždy faktury
            if (typDokladu == TypDokladu.PD_Dovoz)
            {
                // Only PD_Dovoz reads the document data here. It adds one row per GPDH entry that
                // has a non-empty GPDH02, even when no matching file exists yet.
                DovozCP dovozCPData = NactiDovozCP(Id);
                foreach (G gi in dovozCPData.G)
                {
                    foreach (GPD gpdi in gi.GPD)
                    {
                        foreach (GPDH gpdhi in gpdi.GPDH)
                        {
                            if (gpdhi.GPDH02 != null && gpdhi.GPDH02.Length > 0)
                            {
                                DataRow newRow = dt.NewRow();
                                newRow["dcFileName"] = "";
                                newRow["dcH01"] = dovozCPData.H01;
                                newRow["dcH02"] = dovozCPData.H02;
                                // Fields whose IsSet is false are stored as null, and the CSV
                                // writer later prints those as empty text.
                                newRow["dcG01"] = gi.G01.IsSet ? gi.G01.ToString() : null;
                                newRow["dcGPD00"] = gpdi.GPD00.IsSet ? gpdi.GPD00.ToString() : null;
                                newRow["dcGPD01"] = gpdi.GPD01;
                                newRow["dcGPD02"] = gpdi.GPD02;
                                newRow["dcGPDH01"] = gpdhi.GPDH01.IsSet ? gpdhi.GPDH01.ToString() : null;
                                newRow["dcGPDH02"] = gpdhi.GPDH02;
                                // Left-pads the file number to 12 characters by prefixing twelve
                                // zeros and keeping the last 12. "57" becomes "000000000057", and
                                // a longer value keeps only its last 12 characters.
                                string GPDH_FILENUMBER = ("000000000000" + gpdhi.GPDH_FILENUMBER.ToString().Trim());
                                GPDH_FILENUMBER = GPDH_FILENUMBER.Substring(GPDH_FILENUMBER.Length - 12, 12);
                                if (Directory.Exists(glb_dir))
                                {
                                    string[] a = Directory.GetFiles(glb_dir, GPDH_FILENUMBER + ".*");
                                    // If several files share that number with different
                                    // extensions, only the first one GetFiles returns is used. The
                                    // name stays empty when none is found.
                                    if (a.Length > 0) newRow["dcFileName"] = Path.GetFileName(a[0]);
                                }
                                dt.Rows.Add(newRow);
                            }
                        }
                    }
                }
            }

            // Every file in the document folder is listed again as a plain row, without invoice
            // fields. A file already matched to an invoice row above therefore appears twice.
            // Invoice rows always come first, and VytvorPrilohyInfoSoubor relies on that order.
            if (Directory.Exists(glb_dir))
            {
                string[] x = Directory.GetFiles(glb_dir);
                foreach (string s in x)
                {
                    DataRow newRow = dt.NewRow();
                    newRow["dcFileName"] = Path.GetFileName(s);
                    dt.Rows.Add(newRow);
                }
            }
            // Free attachments from the volne_prilohy subfolder are appended after the document
            // folder's files, also without invoice fields.
            if (Directory.Exists(volneDir))
            {
                string[] x = Directory.GetFiles(volneDir);
                foreach (string s in x)
                {
                    DataRow newRow = dt.NewRow();
                    newRow["dcFileName"] = Path.GetFileName(s);
                    dt.Rows.Add(newRow);
                }
            }

            return dt;
        }

        /// <summary>
        /// Nastaví počet příloh v HČ pro doklad s daným Id
        /// </summary>
        /// <param name="Id">Id dokladu</param>
        internal void NastavPocetPriloh(int Id, TypDokladu typDokladu)
        {
            var glb_dir = GetPrilohyBasePath(typDokladu);
            if (glb_dir == null) return;
            string fileName = string.Format("{0:D12}", Id);
            glb_dir = Path.Combine(glb_dir, fileName);
            string volneDir = Path.Combine(glb_dir, "volne_prilohy");

            // In the document folder only files starting with "CS_" are counted, while every file
            // in volne_prilohy counts. For example, two CS_ files, one other file and three free
            // files give 5.
            int pocet = Directory.Exists(glb_dir) ? Directory.GetFiles(glb_dir, "CS_*.*").Count() : 0;
            pocet += Directory.Exists(volneDir) ? Directory.GetFiles(volneDir).Length : 0;
            // The count is saved before the events fire, so listeners that reload the list see the
            // new value.
            db.NastavPocetPriloh(Id, typDokladu, pocet);
            
            // Dovoz and Vyvoz types use their own change events, with -1 in the unused arguments.
            // The other types raise a list-invalid event under one canonical type for each pair,
            // for example TcpV and TrDV_V_U both report TrDV_V_U. Types without a case save the
            // count but raise nothing.
            switch (typDokladu)
            {
                case TypDokladu.DovozCP:
                case TypDokladu.cpDovoz:
                case TypDokladu.PD_Dovoz:
                    OnZměnaDovoz(new DovozSeznamEventArgs(-1, -1, -1, Id, -1, ""));
                break;

                case TypDokladu.Vyvoz:
                case TypDokladu.DD_Vyvoz:
                     OnZměnaVyvoz(new VyvozSeznamEventArgs(Id, -1, -1, -1, ""));
                    break;

                case TypDokladu.DDovozCP:
                case TypDokladu.DA_Dovoz_CP:
                    RaiseDocListInvalid(Id, TypOperace.Edit, TypDokladu.DA_Dovoz_CP);
                    break;

                case TypDokladu.DDovozZNH:
                case TypDokladu.DZNH_Dovoz:
                    RaiseDocListInvalid(Id, TypOperace.Edit, TypDokladu.DZNH_Dovoz);
                    break;
                case TypDokladu.VVyvoz:
                case TypDokladu.PD_Vyvoz:
                    RaiseDocListInvalid(Id, TypOperace.Edit, TypDokladu.PD_Vyvoz);
                    break;
                case TypDokladu.TcpV:
                case TypDokladu.TrDV_V_U:
                    RaiseDocListInvalid(Id, TypOperace.Edit, TypDokladu.TrDV_V_U);
                    break;
                case TypDokladu.TcpP:
                case TypDokladu.TrDV_V_D:
                    RaiseDocListInvalid(Id, TypOperace.Edit, TypDokladu.TrDV_V_D);
                    break;
            }
        }

        /// <summary>
        /// Vrátí počet příloh pro doklad s daným Id
        /// </summary>
        /// <param name="Id">Id dokladu</param>
        /// <param name="typDokladu">Typ dokladu <see cref="TypDokladu"/></param>
        /// <returns>Počet příloh dokladu</returns>
        internal int? PocetPriloh(int Id, TypDokladu typDokladu)
        {
            var glb_dir = GetPrilohyBasePath(typDokladu);
            if (glb_dir == null) 
                return null;

            string fileName = string.Format("{0:D12}", Id);
            glb_dir = Path.Combine(glb_dir, fileName);
            string volneDir = Path.Combine(glb_dir, "volne_prilohy");

            int pocet = Directory.Exists(glb_dir) ? Directory.GetFiles(glb_dir, "000*.*").Length : 0;
            pocet += Directory.Exists(volneDir) ? Directory.GetFiles(volneDir).Length : 0;
            return pocet;
        }

        /// <summary>
        /// Načte dodanou přílohu včetně obsahu v BASE64
        /// </summary>
        /// <param name="dirName">Název adresáře</param>
        /// <param name="fileName">Název souboru</param>
        /// <returns>Data souboru v BASE64</returns>
        internal string NactiPrilohu(string dirName, string fileName, TypDokladu typDokladu)
        {
            var glb_dir = GetPrilohyBasePath(typDokladu);
            if (glb_dir == null) return null;
            var zakladniAdresar = glb_dir;
            glb_dir = Path.Combine(glb_dir, dirName);
            // The existence test runs before the containment test; both must pass before the file
            // is read.
            if (!File.Exists(Path.Combine(glb_dir, fileName))) return null;
            if (!JeCestaVAdresari(zakladniAdresar, Path.Combine(glb_dir, fileName))) return null;
            string s = null;

            try
            {
                byte[] bytes = File.ReadAllBytes(Path.Combine(glb_dir, fileName));
                s = Convert.ToBase64String(bytes);
            }
            catch (Exception e)
            {
                Log.Write("Nepodařilo se načíst přílohu.\r\n" + e.ToString());
            }
            System.GC.Collect();
            return s;
        }

        /// <summary>
        /// Deletes one attachment, then removes its folder if that is now empty, and the folder
        /// above it if that is empty too. For dirName "000000000057\volne_prilohy", the free folder
        /// goes first and then "000000000057" if nothing else is left.
        /// </summary>
        internal void SmazPrilohu(string dirName, string fileName, TypDokladu typDokladu)
        {
            var glb_dir = GetPrilohyBasePath(typDokladu);
            if (glb_dir ==  null) return;
            string volneDir = Path.Combine(glb_dir, dirName);
            string fullPath = Path.Combine(volneDir, fileName);
            try
            {
                // Both the folder and the full file path must resolve inside the root. Otherwise
                // an ArgumentException is thrown, logged by the catch below and rethrown.
                if (!JeCestaVAdresari(glb_dir, volneDir) || !JeCestaVAdresari(glb_dir, fullPath))
                {
                    throw new ArgumentException("Neplatná cesta přílohy.");
                }
                // A missing file is not an error; the empty-folder cleanup still runs.
                if (File.Exists(fullPath))
                {
                    File.Delete(fullPath);
                }
                if (Directory.Exists(volneDir) 
                    && !Directory.EnumerateFileSystemEntries(volneDir).Any())
                {
                    Directory.Delete(volneDir);

                    var vDirName = Path.GetDirectoryName(volneDir);
                    // Only the direct parent is considered, and it is removed only when it has no
                    // files or subfolders, so a document folder that still holds regular
                    // attachments stays.
                    if (!string.IsNullOrEmpty(vDirName) 
                        && Directory.Exists(vDirName) 
                        && !Directory.EnumerateFileSystemEntries(vDirName).Any())
                    {
                        Directory.Delete(vDirName);
                    }
                }
            }
            catch(Exception e)
            {
                Log.Write("Nepodařilo se smazat přílohu.\r\n" + e.ToString());
                // Errors are logged and rethrown, and the forced collection below runs only on
                // success.
                throw;
            }
            System.GC.Collect();
        }

        /// <summary>
        /// Vytvoří v adresáři příloh dokladu CSV soubor se seznamem příloh
        /// </summary>
        /// <param name="documentId">Id dokladu</param>
        internal void VytvorPrilohyInfoSoubor(int documentId)
        {
            try
            {
                if (config["DirDovozPrilohy"] == null) return;
                string glb_dir = config["DirDovozPrilohy"];
                // Builds the same 12-digit folder name as "{0:D12}" in NactiSeznamPriloh: the Id
                // is prefixed with zeros and the last 12 characters are kept.
                string dirName = "000000000000" + documentId.ToString().Trim();
                dirName = dirName.Substring(dirName.Length - 12, 12);
                glb_dir = Path.Combine(glb_dir, dirName);

                DataTable seznam = NactiSeznamPriloh(documentId, TypDokladu.PD_Dovoz);
                // No file is written when the list is empty.
                if (seznam.Rows.Count > 0)
                {
                    // The file is named after dcH01 from the first row. Invoice rows are added
                    // before plain file rows, so that row carries the value whenever invoice rows
                    // exist. The false argument overwrites an existing file.
                    using (TextWriter writer = new StreamWriter(Path.Combine(glb_dir, (seznam.Rows[0]["dcH01"] as string) + ".csv"), false))
                    {
                        writer.WriteLine("MRN;LRN;CISLO_POLOZKY;CISLO_DOKLADU;DRUH_DOKLADU;OZNACENI_DOKLADU;CISLO_STRANKY_DOKLADU;HASH_HODNOTA;NAZEV_SOUBORU");
                        foreach (DataRow row in seznam.Rows)
                        {
                            // Column order follows the header line, and DBNull fields are written
                            // as empty text. Values are not quoted, so a semicolon inside a value
                            // would shift the columns.
                            writer.WriteLine(string.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8}",
                                row["dcH01"] != DBNull.Value ? row["dcH01"] : "",
                                row["dcH02"] != DBNull.Value ? row["dcH02"] : "",
                                row["dcG01"] != DBNull.Value ? row["dcG01"] : "",
                                row["dcGPD00"] != DBNull.Value ? row["dcGPD00"] : "",
                                row["dcGPD01"] != DBNull.Value ? row["dcGPD01"] : "",
                                row["dcGPD02"] != DBNull.Value ? row["dcGPD02"] : "",
                                row["dcGPDH01"] != DBNull.Value ? row["dcGPDH01"] : "",
                                row["dcGPDH02"] != DBNull.Value ? row["dcGPDH02"] : "",
                                row["dcFileName"] != DBNull.Value ? row["dcFileName"] : ""));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.Write(string.Format("Došlo k chybě při vytváření indexu příloh pro doklad s I={0}: {1}", documentId, e));
            }
        }

        #endregion

        #region Taric
        /// <summary>
        /// Forwards the TARIC code and description history lookup to the database layer.
        /// </summary>
        internal DataTable NactiHistorieTaricKodPopis(string kod, string popis)
        {
            return db.NactiHistorieTaricKodPopis(kod, popis);
        }

        internal void UlozTaricPopis(string taricKod, string popis)
        {
            db.UlozTaricPopis(taricKod, popis);
        }
        #endregion

        /// <summary>
        /// Vyexportuje do adresáře serveru CSV soubory s hodnotami aktivních dokladů
        /// </summary>
        internal void ExportCenaStat()
        {
            string adresar = Path.GetDirectoryName(Application.ExecutablePath);

            DataTable seznamId = db.NactiSeznamId("Select Id From TcpVydane Where Aktivni=1");
            File.Delete(System.IO.Path.Combine(adresar, "ExStatCenaTcpV.csv"));
            StreamWriter writer = File.CreateText(System.IO.Path.Combine(adresar, "ExStatCenaTcpV.csv"));
            writer.WriteLine("MRN;STAV;DATUM PRIJETI;CELNI HODNOTA");
            foreach (DataRow row in seznamId.Rows)
            {
                Tcp.TcpVydane tcpVydane = db.NačtiTcpVydané((int)row["Id"], Číselníky);
                // Sums G18N over the items that have it set; items without a value are skipped
                // rather than counted as zero.
                VelkeCislo celniHodnota = (VelkeCislo)0L;
                foreach (Tcp.G polozka in tcpVydane.G)
                {
                    if (polozka.G18N.IsSet)
                    {
                        celniHodnota = (VelkeCislo)((long)celniHodnota + (long)polozka.G18N);
                    }
                }
                writer.WriteLine(tcpVydane.H01 + ";" + tcpVydane.Stav.ToString() + ";" + tcpVydane.H34.ToString() + ";" + celniHodnota.ToString());
            }
            writer.Close();

            seznamId = db.NactiSeznamId("Select Id From Vyvoz Where Aktivni=1");
            File.Delete(System.IO.Path.Combine(adresar, "ExStatCenaVyvoz.csv"));
            writer = File.CreateText(System.IO.Path.Combine(adresar, "ExStatCenaVyvoz.csv"));
            writer.WriteLine("MRN;STAV;DATUM PRIJETI;CELKOVA FAKTUROVANA CASTKA");
            foreach (DataRow row in seznamId.Rows)
            {
                Vyvoz.VyvozData vyvoz = db.NačtiVyvoz((int)row["Id"], Číselníky);
                // The amount is TRAN02 times TRAN03, with 1 used when TRAN03 is unset. For
                // example, TRAN02 1000 with no TRAN03 gives 1000, and TRAN02 1000 with TRAN03 25.5
                // gives 25500. When TRAN02 is unset the amount stays 0.
                DesetinneCislo castka = (DesetinneCislo)decimal.Zero;
                if (vyvoz.TRAN02.IsSet)
                {
                    castka = (DesetinneCislo)((decimal)vyvoz.TRAN02 * (decimal)(vyvoz.TRAN03.IsSet ? vyvoz.TRAN03 : (DesetinneCislo)decimal.One));
                }
                writer.WriteLine(vyvoz.H01 + ";" + vyvoz.Stav.ToString() + ";" + vyvoz.H34.ToString() + ";" + castka.ToString());
            }
            writer.Close();

            seznamId = db.NactiSeznamId("Select Id From DovozCP Where Aktivni=1");
            File.Delete(System.IO.Path.Combine(adresar, "ExStatCenaDovoz.csv"));
            writer = File.CreateText(System.IO.Path.Combine(adresar, "ExStatCenaDovoz.csv"));
            writer.WriteLine("MRN;STAV;DATUM PODANI;CELNI HODNOTA;KOD ZASTTUPOVANI");
            foreach (DataRow row in seznamId.Rows)
            {
                DovozCP dovozCP = db.NactiDovozCP((int)row["Id"], Číselníky);
                DesetinneCislo celniHodnota = (DesetinneCislo)decimal.Zero;
                foreach (G polozka in dovozCP.G)
                {
                    if (polozka.G38.IsSet)
                    {
                        // Each set G38 is converted to long before it is added to the decimal
                        // total.
                        celniHodnota = (DesetinneCislo)((decimal)celniHodnota + (decimal)(long)polozka.G38);
                    }
                }
                // The filing date is written as yyyyMMdd, followed by the total and H16N.
                writer.WriteLine(dovozCP.H01 + ";" + dovozCP.Stav.ToString() + ";" + dovozCP.QPOD01.ToString("yyyyMMdd") + ";" + celniHodnota.ToString() + ";" + dovozCP.H16N.ToString());
            }
            writer.Close();
        }

        /// <summary>
        /// Forwards to the database layer together with the shared code lists; getDate is passed
        /// through unchanged.
        /// </summary>
        internal string GetDovozSDNEv(string refc, bool getDate = false)
        {
            return db.GetDovozSDNEv(refc, getDate, Číselníky);
        }

        internal string GetDokladNEv(string mrn, int cpol)
        {
            return db.GetDokladNEv(mrn, cpol);
        }

        internal string NajdiDovozSDG44(string G44, CeleCislo mimoId)
        {
            return db.NajdiDovozSDG44(G44, mimoId);
        }

        public void RefillRefTable(DateTime dateFrom, DateTime dateTo)
        {
            db.RefillRefTable(dateFrom, dateTo);
        }

        /// <summary>
        /// Vygeneruje nové číslo příjmového dokladu (pevná část + rostoucí část)
        /// </summary>
        internal string NewPrijmovyDokladCislo()
        {
            string pevnaCast = db.NactiNastaveni("PDCPevna");
            if (pevnaCast == null)
            {
                db.UlozNastaveni("PDCPevna", "");
                pevnaCast = "";
            }
            string rostouciCast = db.NactiNastaveni("PDCRostouci");
            if (rostouciCast == null)
            {
                db.UlozNastaveni("PDCRostouci", "000000");
                rostouciCast = "000000";
            }
            // The counter's original width is remembered so that leading zeros are kept after the
            // increment.
            int delka = rostouciCast.Trim().Length;
            // The counter is read as a number through CeleCislo, increased by one and turned back
            // into text. "000041" becomes 42, then "42", and the loop below pads it back to
            // "000042". When the counter overflows its width, as with "999999" becoming "1000000",
            // the longer text is kept because padding only ever adds zeros.
            rostouciCast = ((CeleCislo)(long)((int)(CeleCislo)rostouciCast + 1)).ToString().Trim();
            while (rostouciCast.Length < delka)
            {
                rostouciCast = "0" + rostouciCast;
            }
            // The new counter is saved before the number is returned, so each call uses up a value
            // even if the caller never uses the number.
            db.UlozNastaveni("PDCRostouci", rostouciCast);
            return pevnaCast.Trim() + rostouciCast;
        }

        /// <summary>
        /// Uloží příjmový doklad jako PDF do adresáře pro Genius
        /// </summary>
        internal bool GeniusSaveToFile(string mrn, string refCislo, string prijmovyDoklad, string userName, TypDokladu typDokladu = TypDokladu.PD_Dovoz)
        {
            bool ulozeno = false;
            string adresar = config["DirToGenius"];
            // A 9-character reference number gets "01" appended, so "123456789" becomes
            // "12345678901".
            if (refCislo != null && refCislo.Length == 9)
            {
                refCislo = string.Format("{0}01", refCislo);
            }
            if (!string.IsNullOrEmpty(adresar) && Directory.Exists(adresar)
                && (!string.IsNullOrEmpty(mrn) || !string.IsNullOrEmpty(refCislo)))
            {
                string soubor = Path.Combine(adresar, string.Format("{0}_ROD", refCislo));
                try
                {
                    // DZNH_Dovoz and DA_Dovoz_CP use the Dovoz receipt report; every other type,
                    // including the default PD_Dovoz, uses PPDReport.
                    if (typDokladu == TypDokladu.DZNH_Dovoz || typDokladu == TypDokladu.DA_Dovoz_CP)
                    {
                        new DovozCPReport.DDovozPrijmovyDokladReport(prijmovyDoklad, userName).PrintPDF(soubor + ".pdf");
                        ulozeno = true;
                    }
                    else
                    {
                        new ZallaDor.Reports.PPDReport.PPDReport(prijmovyDoklad, userName).PrintPDF(soubor + ".pdf");
                        ulozeno = true;
                    }
                }
                catch (Exception e)
                {
                    Log.Write(string.Format("GeniusSaveToFile - pdf: {0}", e.ToString()));
                }
            }
            return ulozeno;
        }

        internal DataTable NajdiVystupMRNPodleNazvu(string nazev)
        {
            return db.NajdiVystupMRNPodleNazvu(nazev);
        }

        internal int NajdiVystupSMrn(string mrn)
        {
            return db.NajdiVystupSMrn(mrn);
        }

        internal int NajdiVyvozSMrn(string mrn)
        {
            return db.NajdiVyvozSMrn(mrn);
        }

        internal int NajdiDovozSDSMrn(string mrn)
        {
            return db.NajdiDovozSDSMrn(mrn);
        }

        internal int NajdiDovozCPSMrn(string mrn)
        {
            return db.NajdiDovozCPSMrn(mrn);
        }

        internal bool RefTableEnabled()
        {
            // The comparison lowercases the value first, so "True" and "TRUE" also enable it.
            return config["RefTableEnabled"] != null && config["RefTableEnabled"].ToLower() == "true";
        }

        #region Soubory v adresáři serveru
        /// <summary>
        /// Reads a text file from the folder of the server executable. Returns "" when the file is
        /// missing or cannot be read, so callers never get null from here.
        /// </summary>
        internal string ReadFileFromServerDir(string fileName)
        {
            string obsah = "";
            // fileName is appended to the executable folder as given, so a name containing
            // separators reaches subfolders.
            string cesta = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar.ToString() + fileName;
            if (File.Exists(cesta))
            {
                try
                {
                    obsah = File.ReadAllText(cesta);
                }
                catch
                {
                }
            }
            return obsah;
        }

        /// <summary>
        /// Writes text next to the server executable, overwriting any existing file; every error is
        /// silently ignored.
        /// </summary>
        internal void WriteFileToServerDir(string fileName, string contents)
        {
            string cesta = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar.ToString() + fileName;
            try
            {
                File.WriteAllText(cesta, contents);
            }
            catch
            {
            }
        }
        #endregion

        #region Notifikace
        /// <summary>
        /// Načte nastavení e-mailových notifikací ze souboru notification.config
        /// </summary>
        internal void LoadNotificationConfig()
        {
            try
            {
                string obsah = ReadFileFromServerDir("notification.config");
                if (obsah != null && obsah.IndexOf("<NewDataSet>") >= 0)
                {
                    string dataSet = obsah.Substring(obsah.IndexOf("<NewDataSet>"));
                    // The head must end before "<NewDataSet>" so that it parses as a document of
                    // its own.
                    obsah = obsah.Substring(0, obsah.IndexOf("<NewDataSet>"));
                    notificationTable = db.ConvertXMLToDataTable(dataSet);

                    XmlDocument xml = new XmlDocument();
                    // Setting XmlResolver to null stops the parser from loading external resources
                    // referenced by the document.
                    xml.XmlResolver = null;
                    xml.LoadXml(obsah);
                    XmlNode node = xml.SelectSingleNode("root/SMTPServer");
                    // Each setting is changed only when its element is present, so missing
                    // elements keep the earlier MailProvider values.
                    if (node != null)
                    {
                        MailProvider.SmtpServer = node.InnerText;
                    }
                    node = xml.SelectSingleNode("root/SSL");
                    if (node != null)
                    {
                        MailProvider.Ssl = node.InnerText.ToUpper() == "TRUE";
                    }
                    node = xml.SelectSingleNode("root/Odesilatel");
                    if (node != null)
                    {
                        MailProvider.Sender = node.InnerText;
                    }
                    node = xml.SelectSingleNode("root/Jmeno");
                    if (node != null)
                    {
                        MailProvider.Login = node.InnerText;
                    }
                    node = xml.SelectSingleNode("root/Heslo");
                    if (node != null)
                    {
                        // The stored Heslo value is passed through Base64Decode before it is used
                        // as the SMTP password.
                        MailProvider.Password = Base64Decode(node.InnerText);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends one e-mail for each notificationTable row whose dcTypZpravy matches the message
        /// type after trimming, ignoring case. Several matching rows send several e-mails. Messages
        /// without a type, or a table without dcEmails, send nothing, and any error is logged
        /// rather than thrown.
        /// </summary>
        internal void SendNotification(Zpráva z)
        {
            try
            {
                string typZpravy = z.TypZpravy?.Trim();
                if (string.IsNullOrEmpty(typZpravy))
                {
                    return;
                }
                if (notificationTable == null || !notificationTable.Columns.Contains("dcEmails"))
                {
                    return;
                }
                // The column check is inside the filter, so a table without dcTypZpravy simply
                // matches no rows instead of throwing.
                foreach (DataRow row in notificationTable.AsEnumerable().Where(r =>
                    r.Table.Columns.Contains("dcTypZpravy")
                    && string.Equals(r.Field<string>("dcTypZpravy")?.Trim(), typZpravy, StringComparison.OrdinalIgnoreCase)))
                {
                    SendEmailNotification(z, row.Field<string>("dcEmails"));
                }
            }
            catch (Exception e)
            {
                Log.Write("Server98/AppServer/SendNotification - " + e.ToString());
            }
        }

        /// <summary>
        /// Sends an HTML e-mail about the message to the addresses parsed from emails by
        /// MailProvider.GetRecipients; nothing happens when that yields no recipients.
        /// </summary>
        internal void SendEmailNotification(Zpráva z, string emails)
        {
            List<string> prijemci = MailProvider.GetRecipients(emails);
            if (prijemci.Count > 0)
            {
                // A message whose content mentions TemplateId is switched from the user template
                // to the e-mail template and expanded. This replaces z.Obsah on the caller's
                // object.
                if (z.Obsah.Contains("TemplateId"))
                {
                    z.Obsah = HTMLTemplates.EmbeddedResourceHelper.UpdateTemplate(z.Obsah.Replace("UserMessageTemplate", "EmailMessageTemplate"));
                }
                string predmet = string.Format("Přijata zpráva od CÚ {0} pro doklad s MRN {1}", z.TypZpravy, z.Mrn);
                // The type label gets a colour for Chyba, Informace and Varování, and black
                // otherwise. It is left empty for Neurčeno. Line breaks in the content become
                // <br/>.
                string telo = string.Format("<h1>{0}</h1><p style=\"color: {1}\">{2}</p><div>{3}</div><br/><br/><br/><br/><i>PS: Toto je generovaný e-mail. Prosím neodpovídejte.</i>",
                    z.Titulek,
                    z.Typ == TypZprávy.Chyba ? "#7B241C" : z.Typ == TypZprávy.Informace ? "#00467C" : z.Typ == TypZprávy.Varování ? "#D68910" : "black",
                    z.Typ != TypZprávy.Neurčeno ? z.Typ.ToString() : "",
                    z.Obsah.Replace(Environment.NewLine, "<br/>"));
                // The send is started asynchronously and not awaited, so delivery errors do not
                // reach this method's caller.
                MailProvider.SendMessageAsync(predmet, telo, prijemci, MailProvider.Sender, true, MailPriority.Normal);
            }
        }
        #endregion

        /// <summary>
        /// Funkce prověří, zda lze pro daný typ dokladu pracovat s přílohami
        /// </summary>
        /// <param name="typDokladu"></param>
        /// <returns>Vrací true pokud je typ dokladu povolen a nastaveny příslušné konfigurační parametry pro práci s přílohami, jinak false</returns>
        public bool CheckDirectory(TypDokladu typDokladu)
        {
            // The config is reloaded from konfiguracniSoubor on every call, so later attachment
            // calls also use the fresh values.
            config = new Config(konfiguracniSoubor);

            var isEnabled = false;

            // Attachments are allowed only when the type's folder key exists and is not empty; the
            // folder itself is not checked on disk. The type groups and keys match
            // GetPrilohyBasePath.
            switch (typDokladu)
            {
                case TypDokladu.DovozCP:
                case TypDokladu.cpDovoz:
                case TypDokladu.PD_Dovoz:
                case TypDokladu.DDovozCP:
                case TypDokladu.DA_Dovoz_CP:
                    if ((config["DirDovozPrilohy"] != null) && (config["DirDovozPrilohy"] != "")) isEnabled = true;
                    break;

                case TypDokladu.DDovozZNH:
                case TypDokladu.DZNH_Dovoz:
                    if ((config["DirDovozZNHPrilohy"] != null) && (config["DirDovozZNHPrilohy"] != "")) isEnabled = true;
                    break;

                case TypDokladu.TcpV:
                case TypDokladu.TrDV_V_U:
                    if ((config["DirTranzitVydanyPrilohy"] != null) && (config["DirTranzitVydanyPrilohy"] != "")) isEnabled = true;
                    break;

                case TypDokladu.TcpP:
                case TypDokladu.TrDV_V_D:
                    if ((config["DirTranzitPrijatyPrilohy"] != null) && (config["DirTranzitPrijatyPrilohy"] != "")) isEnabled = true;
                    break;

                case TypDokladu.Vyvoz:
                case TypDokladu.DD_Vyvoz:
                case TypDokladu.VVyvoz:
                case TypDokladu.PD_Vyvoz:
                    if ((config["DirVyvozPrilohy"] != null) && (config["DirVyvozPrilohy"] != "")) isEnabled = true;
                    break;
            }

            return isEnabled;
        }

        #region PPFSZ
        public global::Common.PPFSZ PripravDataProPPFSZ(Uživatel uživatel, bool justCount)
        {
            // With justCount only the record count is returned, and Data is not filled.
            if (justCount)
            {
                return new global::Common.PPFSZ() { Count = SpocitejPocetZaznamu(uživatel) };
            }

            // Each Prepare method appends its module's rows to the same table, in this order.
            global::Common.PPFSZ data = PreparePPFSZData();
            PrepareDovozCPPPFSZ(uživatel, data);
            PrepareDDovozCPPPFSZ(uživatel, data);
            PrepareVVyvozPPFSZ(uživatel, data);
            PrepareTcpVPPFSZ(uživatel, data);
            PrepareTcpPPPFSZ(uživatel, data);
            return data;
        }

        private int SpocitejPocetZaznamu(Uživatel uživatel)
        {
            int pocet = 0;

            // DovozCP uses the user's saved filter only while that filter is active; otherwise
            // null is passed.
            DataTable seznamDovozCP = db.NačtiSeznamDovozCP(uživatel, uživatel.Nastavení.FiltrAktivní ? uživatel.Nastavení.Filtr : null);
            pocet += seznamDovozCP.Rows.Count;

            // DDovozCP records count only when Metadata_DovozSOId is null; the other modules count
            // every record their query returns.
            int pocetDDovozCP = Queries.GetQSDDovozCP(uživatel, (List<int>)null).Count(x => x.Metadata_DovozSOId == null);
            pocet += pocetDDovozCP;

            int pocetVVyvoz = Queries.GetQSVVyvoz(uživatel, (List<int>)null).Count();
            pocet += pocetVVyvoz;

            int pocetTcpV = Queries.GetQSTcpV(uživatel, (List<int>)null).Count();
            pocet += pocetTcpV;

            int pocetTcpP = Queries.GetQSTcpP(uživatel, (List<int>)null).Count();
            pocet += pocetTcpP;

            return pocet;
        }

        /// <summary>
        /// Creates the empty PPFSZ table; the Prepare methods fill these column names, so a rename
        /// must be made in both places.
        /// </summary>
        private global::Common.PPFSZ PreparePPFSZData()
        {
            global::Common.PPFSZ data = new global::Common.PPFSZ();
            data.Data = new DataTable("PPFSZ");
            data.Data.Columns.Add(new DataColumn("MODUL", Type.GetType("System.String")));
            data.Data.Columns.Add(new DataColumn("CU", Type.GetType("System.String")));
            data.Data.Columns.Add(new DataColumn("NAZEV", Type.GetType("System.String")));
            data.Data.Columns.Add(new DataColumn("REF_CISLO", Type.GetType("System.String")));
            data.Data.Columns.Add(new DataColumn("DATUM_VYTVORENI", Type.GetType("System.DateTime")));
            data.Data.Columns.Add(new DataColumn("DATUM_PODANI", Type.GetType("System.DateTime")));
            data.Data.Columns.Add(new DataColumn("DATUM_ZAPISU", Type.GetType("System.DateTime")));
            data.Data.Columns.Add(new DataColumn("MRN", Type.GetType("System.String")));
            data.Data.Columns.Add(new DataColumn("EORI", Type.GetType("System.String")));
            data.Data.Columns.Add(new DataColumn("ODESILATEL", Type.GetType("System.String")));
            data.Data.Columns.Add(new DataColumn("PRIJEMCE", Type.GetType("System.String")));
            data.Data.Columns.Add(new DataColumn("POCET_POLOZEK", Type.GetType("System.Int32")));
            data.Data.Columns.Add(new DataColumn("STAV", Type.GetType("System.String")));
            data.Data.Columns.Add(new DataColumn("CELNI_HODNOTA", Type.GetType("System.Decimal")));
            data.Data.Columns.Add(new DataColumn("CELNI_DLUH", Type.GetType("System.Decimal")));
            data.Data.Columns.Add(new DataColumn("INFO", Type.GetType("System.String")));
            data.Data.Columns.Add(new DataColumn("PODEPSAN", Type.GetType("System.String")));
            return data;
        }

        private void PrepareDovozCPPPFSZ(Uživatel uživatel, global::Common.PPFSZ data)
        {
            foreach (DataRow row in db.NačtiSeznamDovozCP(uživatel, uživatel.Nastavení.FiltrAktivní ? uživatel.Nastavení.Filtr : null).Rows)
            {
                // The full document is loaded for each list row. When a Vymer is present, the data
                // parsed from it replaces the loaded document for all fields below.
                DovozCP dovozCP = NactiDovozCP((int)row["Id"]);
                if (dovozCP.Vymer != null)
                {
                    dovozCP = DovozCP.Parse(Číselníky, dovozCP.Vymer);
                }

                DataRow newRow = data.Data.NewRow();
                newRow["MODUL"] = "DovozCP";
                newRow["CU"] = dovozCP.COIMP01;
                // Name, reference number, dates, parties, item count, state and info come from the
                // list row. Office, MRN, EORI, customs value, debt and signature come from the
                // loaded or parsed document.
                newRow["NAZEV"] = row["Nazev"];
                newRow["REF_CISLO"] = row["Refc"];
                newRow["DATUM_VYTVORENI"] = row["Vytvoreno"];
                newRow["DATUM_PODANI"] = row["DeklaracePodana"];
                newRow["DATUM_ZAPISU"] = row["DatumZapisu"];
                newRow["MRN"] = dovozCP.H01;
                newRow["EORI"] = dovozCP.TCE07;
                newRow["ODESILATEL"] = row["Odesilatel"];
                newRow["PRIJEMCE"] = row["Prijemce"];
                newRow["POCET_POLOZEK"] = row["PocetPolozek"];
                newRow["STAV"] = row["Stav"];
                newRow["CELNI_HODNOTA"] = SpocitejCelníHodnotu(dovozCP);
                // CELNI_DLUH stays DBNull when POPL02 is not set.
                if (dovozCP.POPL02.IsSet)
                {
                    newRow["CELNI_DLUH"] = (decimal)dovozCP.POPL02;
                }
                newRow["INFO"] = row["Info"];
                newRow["PODEPSAN"] = dovozCP.REP01;
                data.Data.Rows.Add(newRow);
            }
        }
        #endregion
    }
}

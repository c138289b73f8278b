/*
 * Imports XML files dropped into a watched folder. A watcher or scanner raises an event for each
 * new file, the handler queues its path under a lock, and a single background worker takes the
 * paths one at a time and passes them to a registry of three handlers. The Handle methods first
 * move each file into a Zpracovani subfolder, so a repeated event for the same file finds nothing
 * left to move. For each row of a CZ529C message, the data file with the matching UCR that waits
 * in that subfolder becomes a stored export document, with an optional printed PDF copy, an exit
 * document and an info file, and the resulting MRN is written back into the message. Custom import
 * files are deserialized and saved as an import or an export document unless one with the same
 * name already exists; finished files are archived with a timestamp suffix, and unreadable ones go
 * to the Chyba subfolder of the archive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ObreTia;
using fsServerExternalImport;


namespace ZallaDor.Ncts.Klient
{

    /// <summary>
    /// Each instance starts a watcher and a worker as soon as it is built, so it must be disposed
    /// to end the worker loop and stop the watcher.
    /// </summary>
    internal class ServerImportExternal : IDisposable
    {
        /// <summary>
        /// Archiv is used only when no archive directory is passed in. Chyba is always nested
        /// inside whichever archive folder is used, and Zpracovani inside the watched folder.
        /// </summary>
        private const string ARCHIVE_FILES = "Archiv";
        private const string CORUPTED_FILES = "Chyba";
        private const string IN_PROCESS = "Zpracovani";
        /// <summary>
        /// These are compared against the upper-cased Type of a custom import file, so 'import' and
        /// 'Import' also match.
        /// </summary>
        private const string IMPORT = "IMPORT";
        private const string EXPORT = "EXPORT";

        private readonly AppServer appServer;
        private readonly string fromDir;
        private readonly string archiveDir;
        private readonly string coruptedDir;
        private readonly string inProcessDir;

        /// <summary>
        /// Stays null when the watched folder did not exist at construction, and then no path
        /// reaches the queue.
        /// </summary>
        private HlídačPříchozíchSouborů triggerServerImportExternal = null;

        /// <summary>
        /// Built with MoveToCorupted as its callback and the three handlers registered in the
        /// constructor; Process passes every dequeued path to it.
        /// </summary>
        private readonly FileHandlerRegistry _registry;

        /// <summary>
        /// Owner id written into every document this instance stores; the constructor always
        /// replaces the initial value.
        /// </summary>
        private readonly int userId = -1;

        /// <summary>
        /// Shared between the event handler, which enqueues, and the worker thread, which dequeues.
        /// Every access happens while holding queueLock, which is also the monitor used for Wait
        /// and Pulse.
        /// </summary>
        private readonly Queue<string> fileQueue = new Queue<string>();
        private readonly object queueLock = new object();
        private Thread workerThread;
        /// <summary>
        /// Cleared only by StopWorker, under queueLock. The worker checks it before waiting and
        /// again after each wake-up.
        /// </summary>
        private bool isRunning = true;

        /// <summary>
        /// Name of the template file that is read from the directory of the executing assembly when
        /// an exit document is built.
        /// </summary>
        private const string DEF_PRIRAVIK529C = "ServerImDefPriravik529C.xml";

        /// <summary>
        /// The watcher starts before the worker thread. Events raised in between are simply queued,
        /// and the worker drains them because it checks the queue count before it waits.
        /// </summary>
        public ServerImportExternal(AppServer appServer, bool manualScan, string fromDir, string archiveDir, int userId)
        {
            this.appServer = appServer;
            this.fromDir = fromDir;
            // With no archive directory given, e.g. fromDir D:\in, the archive becomes
            // D:\in\Archiv and the corrupted folder D:\in\Archiv\Chyba.
            this.archiveDir = archiveDir ?? Path.Combine(fromDir, ARCHIVE_FILES);
            this.userId = userId;

            coruptedDir = Path.Combine(this.archiveDir, CORUPTED_FILES);
            inProcessDir = Path.Combine(fromDir, IN_PROCESS);

            _registry = new FileHandlerRegistry(MoveToCorupted);
            _registry.Register(new CZ529CMessageHandler(this));
            _registry.Register(new CZ529CProcessMessageHandler(this));
            _registry.Register(new CustomImportHandler(this));

            InitializeWatcher(manualScan);
            InitializeWorkThread();
        }

        private int UserId { get => userId; }

        #region InicializeMetods

        /// <summary>
        /// Inicializuje FileSystemWatcher,nebo ManualScan
        /// </summary>
        /// <param name="manualScan"></param>
        private void InitializeWatcher(bool manualScan)
        {
            // With a missing folder nothing is watched and no error is raised; Dispose copes
            // through its null-conditional call.
            if (FromDirectoryExist())
            {
                // The queueing handler is subscribed before watching starts, so the first files
                // found are not missed.
                triggerServerImportExternal = manualScan ? (HlídačPříchozíchSouborů)new ManualScanImport(fromDir) : new FSWatcherImport(fromDir);
                triggerServerImportExternal.NovýSoubor += Trigger_NewFileServerImportExternam;
                triggerServerImportExternal.ZačniHlídat();
            }
        }

        private void InitializeWorkThread()
        {
            // The background flag lets the process end while the worker is still waiting. The
            // apartment state can only be set before Start, so it is set first.
            workerThread = new Thread(ProcessQueueWorker) { IsBackground = true };
            workerThread.SetApartmentState(ApartmentState.STA);
            workerThread.Start();
        }

        #endregion

        /// <summary>
        /// Runs on whatever thread the watcher raises its event on and only enqueues, without
        /// waiting for processing. The same path may be queued more than once; TryMoveToInProcess
        /// turns the later copies into logged failures.
        /// </summary>
        private void Trigger_NewFileServerImportExternam(object sender, HlídačPříchozíchSouborů.NovýSouborEventArgs fileArgs)
        {
            lock (queueLock)
            {
                fileQueue.Enqueue(fileArgs.NázevSCestou);
                // Wakes the worker if it is blocked in Monitor.Wait. If it is busy, the item is
                // picked up on its next check of the queue count.
                System.Threading.Monitor.Pulse(queueLock);
            }
        }

        /// <summary>
        /// Zpracovává soubor pro daný typ handleru 
        /// </summary>
        /// <param name="filePath"></param>
        private void Process(string filePath)
        {
            _registry.Dispatch(filePath);
        }

        #region CZ529C.xml and processing
        /// <summary>
        /// Only parks the data file in the in-process folder. The file stays there until a message
        /// row with the matching UCR is processed and looks it up by name.
        /// </summary>
        internal void HandleCZ529CDataFile(string filePath)
        {
            TryMoveToInProcess(filePath, out _);
        }

        /// <summary>
        /// The message is archived only after all its rows are handled and WriteBackMrn has written
        /// to the in-process copy, so that copy is the one archived.
        /// </summary>
        internal void HandleCZ529CMessageFile(string filePath)
        {
            if (!TryMoveToInProcess(filePath, out var inProcessPath))
                return;

            ProcessCZ529CMessage(inProcessPath);
            MoveToArchive(inProcessPath);
        }

        /// <summary>
        /// Errors are caught per row, so one bad row does not stop the others. Rows whose document
        /// was built get their MRN before the whole list is written back to the same file.
        /// </summary>
        private void ProcessCZ529CMessage(string filePath)
        {
            List<CZ529CProcessMessageRow> rows = CZ529CProcessMessageParser.Parse(filePath);
            rows.ForEach(row => ProcessCZ529CMessageRow(row));
            CZ529CProcessMessageParser.WriteBackMrn(filePath, rows);
        }

        /// <summary>
        /// Najde datový soubor odpovídající danému záznamu a pokusí se sestavit celnicí zpracovanou zásilku (VDD),
        /// výstup a informační soubor.
        /// Soubor s VDD je zapsán do databáze.
        /// </summary>
        private void ProcessCZ529CMessageRow(CZ529CProcessMessageRow row)
        {
            try
            {
                // Data files are matched by UCR prefix. For UCR 'ABC1', 'ABC1_01.xml' matches but
                // 'ABC10_01.xml' does not, because the underscore must follow the UCR directly; if
                // several files match, only the first one enumerated is used.
                string allowedUserFilePattern = row.Ucr + "_*.xml";
                string filePath = Directory.EnumerateFiles(inProcessDir, allowedUserFilePattern).FirstOrDefault();

                // With no matching data file, the row is skipped silently and keeps whatever MRN
                // the parser gave it.
                if (filePath == null)
                {
                    return;
                }
                BuildCZ529CDocuments(filePath, row);
            }
            catch (Exception e)
            {
                ZallaDor.Common.Log.Write($"ServerImportExternal/RunCZ529CProcessMessageRow: Error processing row with AWB '{row.Awb}': {e.GetType().Name} - {e.Message}");
            }
        }

        /// <summary>
        /// Sestaví VDD dokument z dat v datovém souboru, zkopíruje PDF do Geniu a vytvoří informační soubor.
        /// </summary>
        private void BuildCZ529CDocuments(string filePath, CZ529CProcessMessageRow row)
        {
            // An unreadable file has already been moved to the corrupted folder by TryReadVVyvoz.
            // A file that parses to null is left in the in-process folder.
            if (!TryReadVVyvoz(filePath, out VVyvoz vv))
                return;

            try
            {
                // Rows ready for an exit document are stored as Ukončeno, the rest as
                // CekaNaVystup.
                int stav = row.IsReadyToGenerateVystup
                    ? (int)VVyvozStav.Ukončeno
                    : (int)VVyvozStav.CekaNaVystup;

                // One timestamp is used for both created and last-modified, so the two values
                // match exactly.
                DateTime created = DateTime.Now;
                vv.Metadata_Aktivni = true;
                vv.Metadata_Stav = stav;
                vv.Metadata_Vytvoreno = created;
                vv.Metadata_NaposledyUpraveno = created;
                vv.Metadata_VlastnikId = UserId;
                // These values from the message row override whatever the data file held for the
                // same fields.
                vv.Metadata_Nazev = row.Ucr;
                vv.Metadata_Poznamka = row.Awb;
                vv.CustomsOfficeOfExitActual_referenceNumber = row.CustomsOfficeOfExit;
                vv.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = row.Location;

                // The document is stored before the PDF, the exit document and the info file are
                // made. An exception in any later step except the exit document is caught below;
                // the data file then stays in the in-process folder, although the document is
                // already stored.
                Queries.DocAdd(vv, TypDokladu.VVyvoz);

                // Kopírování PDF do Geniu
                string dirVddPdf = appServer.config["DirVDDvPDF"];
                string dirGenius = appServer.config["DirToGenius"];

                // Either missing config key skips the PDF print and copy, but not the rest of the
                // row's processing.
                if (string.IsNullOrEmpty(dirVddPdf))
                {
                    Log.Write("ServerImportExternal/BuildCZ529CDocuments: Konfigurační klíč 'DirVDDvPDF' není nastaven, kopie pro Genius se přeskakuje.");
                }
                else if (string.IsNullOrEmpty(dirGenius))
                {
                    Log.Write("ServerImportExternal/BuildCZ529CDocuments: Konfigurační klíč 'DirToGenius' není nastaven, kopie pro Genius se přeskakuje.");
                }
                else
                {
                    string loginUzivatele = appServer.NačtiLoginUživatele(UserId);
                    // The PDF path is built from the exporter name, the owner's login, the
                    // configured folder and the MRN. The PDF is printed there and then copied to
                    // the Genius folder together with the row's AWB.
                    string pathVDDPDF = PřijetíZprávy.SestavNazevPdfVDD(vv.Exporter_name, loginUzivatele, dirVddPdf, vv.ExportOperation_MRN);
                    ZprávaZGřc zpravaZGrc = new ZpravaZGrcVyvozV2 { páťa = appServer, Config = appServer.config };
                    zpravaZGrc.TiskVDD(vv, pathVDDPDF, null);
                    CZ529CProcessMessageParser.CopyToGenius(pathVDDPDF, row.Awb, dirGenius);
                }

                // Doklad Výstup
                if (row.IsReadyToGenerateVystup)
                {
                    // Has its own try block, so a failed exit document is logged and processing
                    // goes on to the info file and archiving.
                    try
                    {
                        // A missing template yields null, and that null is still passed to the
                        // conversion.
                        string defXml = TryLoadDefXml(DEF_PRIRAVIK529C);
                        var vystup = ConvertVyvoz.ToVVystup(vv, defXml);
                        Queries.DocAdd(vystup, TypDokladu.VVystup);
                    }
                    catch (Exception ex)
                    {
                        Log.Write($"ServerImportExternal/BuildCZ529CDocuments: Nepodařilo se vytvořit doklad Výstup pro UCR '{row.Ucr}': {ex.GetType().Name} - {ex.Message}");
                    }
                }

                // Informační soubor
                CZ529CProcessMessageParser.ExportToInfoFile(vv, appServer.Číselníky, appServer.config);
                // Copies the MRN from the data file onto the row so WriteBackMrn can store it in
                // the message. It is set only after the info file was written.
                row.Mrn = vv.ExportOperation_MRN;

                // The data file is archived only when every step above succeeded.
                MoveToArchive(filePath);
            }
            catch (Exception error)
            {
                Log.Write($"ServerImportExternal/ProcessCZ529C: Chyba při ukládání dokladu pro UCR '{row.Ucr}': {error}");
            }
        }

        /// <summary>
        /// Returns false in two cases. A read or parse exception also moves the file to the
        /// corrupted folder; a null result leaves the file where it is.
        /// </summary>
        private bool TryReadVVyvoz(string filePath, out VVyvoz vv)
        {
            try
            {
                string xml = File.ReadAllText(filePath);
                vv = xml.VVyvozFromXml();
                return vv != null;
            }
            catch (Exception error)
            {
                MoveToCorupted(filePath);
                Log.Write($"ServerImportExternal/ProcessCZ529C: Soubor '{filePath}' nelze načíst. {error}");
                vv = null;
                return false;
            }
        }

        private string TryLoadDefXml(string defFileName)
        {
            try
            {
                // The template is looked up next to the running assembly, not in the watched
                // folders. A missing or unreadable file gives null and a log entry.
                string defPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), defFileName);
                if (!File.Exists(defPath))
                {
                    Log.Write($"ServerImportExternal/TryLoadDefXml: DEF soubor nebyl nalezen: '{defPath}'");
                    return null;
                }
                return File.ReadAllText(defPath, Encoding.UTF8);
            }
            catch (Exception e)
            {
                Log.Write($"ServerImportExternal/TryLoadDefXml: Chyba při čtení DEF souboru '{defFileName}': {e.GetType().Name} - {e.Message}");
                return null;
            }
        }
        #endregion


        #region CustomImport.xml and processing

        /// <summary>
        /// Unlike a CZ529C message, the file is archived inside ProcessCustomImportFile, and only
        /// when it passes the save check.
        /// </summary>
        internal void HandleCustomImport(string filePath)
        {
            if (!TryMoveToInProcess(filePath, out var inProcessPath))
                return;

            ProcessCustomImportFile(inProcessPath);
        }

        private void ProcessCustomImportFile(string filePath)
        {
            // A file that fails this check without an exception stays in the in-process folder;
            // that is a null deserialization result or an existing document of the same name. A
            // Type that is neither import nor export passes the check, saves nothing and is still
            // archived.
            if (IsReadyToSave(filePath, out CustomImportFile importFile))
            {
                // SaveVVyvoz logs its own errors, so a failed export save is archived as well.
                // SaveDovoz has no catch, so its exception leaves before the move and the file
                // stays in the in-process folder.
                SaveData(importFile);
                MoveToArchive(filePath);
            }
        }

        private bool IsReadyToSave(string filePath, out CustomImportFile importFile)
        {
            // The duplicate check runs only after a successful deserialization, so importFile is
            // not null there.
            return ReadFile(filePath, out importFile) && !DocumentExists(importFile);
        }

        private bool ReadFile(string filePath, out CustomImportFile importFile)
        {
            importFile = null;
            try
            {
                importFile = LoadFromXml(filePath);
                if (importFile == null)
                    return false;

                // The document-name check uses this name without extension, e.g. 'ORDER42.xml' is
                // checked as 'ORDER42'.
                importFile.FileName = Path.GetFileNameWithoutExtension(filePath);
                return true;
            }
            catch (Exception ex)
            {
                // Only an exception moves the file to the corrupted folder; a null result returns
                // false and leaves the file in place.
                MoveToCorupted(filePath);
                ZallaDor.Common.Log.Write($"ServerImportExternal/ReadFile: Soubor '{filePath}' nelze načíst: {ex.GetType().Name} - {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// XmlSerializer reports malformed XML as InvalidOperationException, which ReadFile
        /// catches. The reader is disposed before returning, so the file can be moved afterwards.
        /// </summary>
        public static CustomImportFile LoadFromXml(string filePath)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(CustomImportFile));
            using (var reader = new StreamReader(filePath))
            {
                return (CustomImportFile)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Only the two recognised types are checked against stored documents; any other Type
        /// counts as not existing.
        /// </summary>
        private bool DocumentExists(CustomImportFile importFile)
        {
            string name = importFile.FileName;
            if (IsImport(importFile)) return DovozExists(name);
            if (IsExport(importFile)) return VyvozExists(name);

            return false;
        }

        private bool VyvozExists(string name)
        {
            return Queries.VVyvozNameExists(name);
        }

        private bool DovozExists(string name)
        {
            return appServer.db.DovozNazevExists("DovozCP", name);
        }

        /// <summary>
        /// Upper-casing makes the comparison case-insensitive. A null Type throws
        /// NullReferenceException here, and this call sits outside ReadFile's try.
        /// </summary>
        private bool IsImport(CustomImportFile importFile) => importFile.Type.ToUpper() == IMPORT;

        private bool IsExport(CustomImportFile importFile) => importFile.Type.ToUpper() == EXPORT;

        /// <summary>
        /// These are two separate ifs, but a Type cannot equal both constants, so at most one save
        /// runs.
        /// </summary>
        private void SaveData(CustomImportFile importFile)
        {
            if (IsImport(importFile))
            {
                SaveDovoz(importFile);
            }

            if (IsExport(importFile))
            {
                SaveVVyvoz(importFile);
            }
        }

        private void SaveVVyvoz(CustomImportFile importFile)
        {
            try
            {
                var cif = importFile;

                // Agent maps to exporter, seller to consignor, buyer to consignee and declarant to
                // declarant. The item count is the number of goods entries, and the document
                // starts in state Rozpracovano.
                var vvyvoz = new VVyvoz
                {
                    Metadata_Aktivni = true,
                    Metadata_NaposledyUpraveno = DateTime.Now,
                    Metadata_PocetPolozek = cif.CollectedShipmentGoods.ShipmentGoods.Count,
                    Metadata_Stav = (int)VVyvozStav.Rozpracovano,
                    Metadata_Vytvoreno = DateTime.Now,
                    Metadata_VlastnikId = UserId,
                    Metadata_Nazev = cif.Reference,
                    Exporter_identificationNumber = cif.Agent.Eori,
                    Exporter_name = cif.Agent.Name,
                    Exporter_Address_streetAndNumber = cif.Agent.Address.Address1,
                    Exporter_Address_postcode = cif.Agent.Address.PostalCode,
                    Exporter_Address_city = cif.Agent.Address.City,
                    Exporter_Address_country = cif.Agent.Address.Country,
                    GoodsShipment_Consignment_Consignor_identificationNumber = cif.Seller.Eori,
                    GoodsShipment_Consignment_Consignor_name = cif.Seller.Name,
                    GoodsShipment_Consignment_Consignor_Address_streetAndNumber = cif.Seller.Address.Address1,
                    GoodsShipment_Consignment_Consignor_Address_postcode = cif.Seller.Address.PostalCode,
                    GoodsShipment_Consignment_Consignor_Address_city = cif.Seller.Address.City,
                    GoodsShipment_Consignment_Consignor_Address_country = cif.Seller.Address.Country,
                    GoodsShipment_Consignment_Consignee_identificationNumber = cif.Buyer.Eori,
                    GoodsShipment_Consignment_Consignee_name = cif.Buyer.Name,
                    GoodsShipment_Consignment_Consignee_Address_streetAndNumber = cif.Buyer.Address.Address1,
                    GoodsShipment_Consignment_Consignee_Address_postcode = cif.Buyer.Address.PostalCode,
                    GoodsShipment_Consignment_Consignee_Address_city = cif.Buyer.Address.City,
                    GoodsShipment_Consignment_Consignee_Address_country = cif.Buyer.Address.Country,
                    Declarant_identificationNumber = cif.Declarant.Eori,
                    Declarant_name = cif.Declarant.Name,
                    Declarant_Address_streetAndNumber = cif.Declarant.Address.Address1,
                    Declarant_Address_postcode = cif.Declarant.Address.PostalCode,
                    Declarant_Address_city = cif.Declarant.Address.City,
                    Declarant_Address_country = cif.Declarant.Address.Country,
                    GoodsShipment_countryOfExport = cif.OriginCountry,
                    GoodsShipment_countryOfDestination = cif.DestinationCountry,
                    GoodsShipment_DeliveryTerms_incotermCode = cif.Incoterm.Code,
                    GoodsShipment_DeliveryTerms_text = cif.Incoterm.Name,
                    GoodsShipment_DeliveryTerms_location = cif.IncotermLocation,
                    GoodsShipment_DeliveryTerms_country = cif.MeansOfTransport,
                };

                // Select pairs each goods entry with its zero-based position, which GetGoodsItem
                // turns into a one-based item number.
                foreach (var (sg, index) in cif.CollectedShipmentGoods.ShipmentGoods.Select((sg, index) => (sg, index)))
                {
                    GoodsItem gi = GetGoodsItem(sg, index, importFile);
                    // Each goods item gets exactly one packaging entry and one supporting document
                    // for each listed document.
                    gi.Packaging.Add(GetPackaging(sg));

                    sg.Documents.Document.ForEach(doc =>
                    {
                        gi.SupportingDocument.Add(GetDocument(sg, doc));
                    });

                    vvyvoz.GoodsShipment_GoodsItem.Add(gi);
                }

                // Each shipment overwrites the countries and the consignor and consignee names and
                // addresses set above, so with several shipments the last one wins. The transport
                // mode is overwritten only by a shipment whose mode maps to a code; the
                // identification numbers from seller and buyer are kept.
                foreach (var shi in cif.Shipments.Shipment)
                {
                    if (TryGetMode(shi, out var modeOfTransport))
                    {
                        vvyvoz.GoodsShipment_Consignment_inlandModeOfTransport = modeOfTransport;
                    }

                    vvyvoz.GoodsShipment_countryOfExport = shi.DispatchingCountry;
                    vvyvoz.GoodsShipment_countryOfDestination = shi.ReceivingCountry;

                    vvyvoz.GoodsShipment_Consignment_Consignor_name = shi.Shipper.Name;
                    vvyvoz.GoodsShipment_Consignment_Consignor_Address_streetAndNumber = shi.Shipper.Address.Address1;
                    vvyvoz.GoodsShipment_Consignment_Consignor_Address_postcode = shi.Shipper.Address.PostalCode;
                    vvyvoz.GoodsShipment_Consignment_Consignor_Address_city = shi.Shipper.Address.City;
                    vvyvoz.GoodsShipment_Consignment_Consignor_Address_country = shi.Shipper.Address.Country;

                    vvyvoz.GoodsShipment_Consignment_Consignee_name = shi.Consignee.Name;
                    vvyvoz.GoodsShipment_Consignment_Consignee_Address_streetAndNumber = shi.Consignee.Address.Address1;
                    vvyvoz.GoodsShipment_Consignment_Consignee_Address_postcode = shi.Consignee.Address.PostalCode;
                    vvyvoz.GoodsShipment_Consignment_Consignee_Address_city = shi.Consignee.Address.City;
                    vvyvoz.GoodsShipment_Consignment_Consignee_Address_country = shi.Consignee.Address.Country;
                }

                // Stored only after all goods and shipments are mapped. Any exception above, such
                // as a short commodity code, drops the whole document with only a log entry.
                Queries.DocAdd(vvyvoz, TypDokladu.VVyvoz);
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write($"ServerImportExternal/SaveVVyvoz: Soubor '{importFile.FileName}' nelze uložit: {ex.GetType().Name} - {ex.Message}");
            }
        }

        /// <summary>
        /// Index 0 becomes item 1 and index 4 becomes item 5. The commodity code needs at least 8
        /// characters: '12345678' splits into '123456' and '78'; a shorter code throws
        /// ArgumentOutOfRangeException, and characters beyond the eighth are ignored.
        /// </summary>
        private GoodsItem GetGoodsItem(ShipmentGoods sg, int index, CustomImportFile importFile)
        {
            var gi = new GoodsItem
            {
                declarationGoodsItemNumber = ++index,
                Commodity_descriptionOfGoods = sg.Description,
                Commodity_GoodsMeasure_netMass = sg.NetWeight,
                Commodity_GoodsMeasure_grossMass = sg.GrossWeight,
                Commodity_CommodityCode_harmonizedSystemSubHeadingCode = sg.CommodityCode.Substring(0, 6),
                Commodity_CommodityCode_combinedNomenclatureCode = sg.CommodityCode.Substring(6, 2),
                Origin_countryOfOrigin = sg.CountryOfOrigin,
                Commodity_GoodsMeasure_supplementaryUnits = sg.Quantity,
                countryOfExport = importFile.OriginCountry,
                countryOfDestination = importFile.DestinationCountry
            };

            return gi;
        }

        private Packaging GetPackaging(ShipmentGoods sg)
        {
            var packaging = new Packaging
            {
                numberOfPackages = sg.NumberOfPackages,
                typeOfPackages = sg.TypeOfPackages,
            };

            return packaging;
        }

        /// <summary>
        /// Amount and currency come from the goods entry, not from the document, so every document
        /// of one goods entry carries the same value.
        /// </summary>
        private SupportingDocument GetDocument(ShipmentGoods sg, Document doc)
        {
            var supportingDocument = new SupportingDocument
            {
                type = doc.Type,
                referenceNumber = doc.Reference,
                amount = sg.ValueOfGoods,
                currency = sg.ValueOfGoodsCurrency,
                validityDate = doc.Date,
            };
            return supportingDocument;
        }

        /// <summary>
        /// Unlike SaveVVyvoz, there is no try block here. Any exception, such as a missing party
        /// element or a short commodity code, propagates to the caller, and nothing is stored.
        /// </summary>
        private void SaveDovoz(CustomImportFile importFile)
        {
            var cif = importFile;

            var now = new DatumCas(DateTime.Now);
            // Stored as Prijato, with Nove as the previous state. H43 comes from the file's own
            // ShipmentGoodsCount rather than from counting the goods list.
            var dovozCP = new Dovoz_CP.DovozCP
            {
                Stav = Dovoz_CP.DovozCPStav.Prijato,
                PredchoziStav = Dovoz_CP.DovozCPStav.Nove,
                Vytvoreno = now,
                NaposledyUpraveno = now,
                VlastnikId = UserId,
                Nazev = cif.Reference,
                H43 = cif.ShipmentGoodsCount,
                H06 = cif.Reference,
                H09 = cif.OriginCountry,
                H04 = cif.DestinationCountry,
                DODP01 = cif.Incoterm.Code,
                DODP02 = cif.IncotermLocation,
                REP07N = cif.Agent.Eori,
                REP01 = cif.Agent.Name,
                REP02N = cif.Agent.Address.Address1,
                REP03N = cif.Agent.Address.PostalCode,
                REP04N = cif.Agent.Address.City,
                REP05N = cif.Agent.Address.Country,
                TCR01 = cif.Seller.Name,
                TCR02 = cif.Seller.Address.Address1,
                TCR03 = cif.Seller.Address.PostalCode,
                TCR04 = cif.Seller.Address.City,
                TCR05 = cif.Seller.Address.Country,
                TCE07 = cif.Buyer.Eori,
                TCE01 = cif.Buyer.Name,
                TCE02 = cif.Buyer.Address.Address1,
                TCE03 = cif.Buyer.Address.PostalCode,
                TCE04 = cif.Buyer.Address.City,
                TCE05 = cif.Buyer.Address.Country,
                TDKL07 = cif.Declarant.Eori,
                TDKL01 = cif.Declarant.Name,
                TDKL02 = cif.Declarant.Address.Address1,
                TDKL03 = cif.Declarant.Address.PostalCode,
                TDKL04 = cif.Declarant.Address.City,
                TDKL05 = cif.Declarant.Address.Country
            };

            foreach (var (sg, index) in cif.CollectedShipmentGoods.ShipmentGoods.Select((sg, index) => (sg, index)))
            {
                var goods = GetGoods(sg, index);
                goods.GPD.Add(GetGPD(sg));
                goods.GP.Add(GetGP(sg));
                sg.Documents.Document.ForEach(doc =>
                {
                    goods.GPA.Add(GetGPA(doc));
                });
                dovozCP.G.Add(goods);
            }

            // Each pass overwrites the same fields, so only the last invoice's number and date,
            // currency and amount remain.
            foreach (var inv in cif.Invoices.Invoice)
            {
                dovozCP.DV104 = GetInvoiceNumberAndDate(inv);
                dovozCP.TRAN01 = inv.Currency;
                dovozCP.TRAN02 = inv.Amount;
            }

            // H17 ends up with the mode of the last shipment whose mode maps to a code; if none
            // maps, H17 is never assigned here.
            foreach (var shi in cif.Shipments.Shipment)
            {
                if (TryGetMode(shi, out var modeOfTransport))
                {
                    dovozCP.H17 = modeOfTransport;
                }
            }

            appServer.VlozDovozCP(dovozCP);
        }

        /// <summary>
        /// The value of goods is rounded up to a whole number: 12.01 becomes 13, 12.00 stays 12,
        /// and -1.5 becomes -1.
        /// </summary>
        private Dovoz_CP.G GetGoods(ShipmentGoods sg, long index)
        {
            var amount = new CeleCislo(Value: (long)Math.Ceiling(sg.ValueOfGoods));
            // G01 is ++ applied to the zero-based position wrapped in CeleCislo, following the
            // one-based numbering in GetGoodsItem.
            var i = new CeleCislo(index);

            var g = new Dovoz_CP.G
            {
                G01 = ++i,
                G04 = sg.Description,
                G08 = sg.NetWeight,
                G06 = sg.GrossWeight,
                GZB01 = sg.CommodityCode.Substring(0, 6),
                GZB02 = sg.CommodityCode.Substring(6, 2),
                GMJ02 = sg.Quantity,
                G13 = amount,
            };

            return g;
        }

        private Dovoz_CP.GPD GetGPD(ShipmentGoods sg)
        {
            var gpd = new Dovoz_CP.GPD
            {
                GPD03 = sg.CountryOfOrigin,
            };

            return gpd;
        }

        private Dovoz_CP.GP GetGP(ShipmentGoods sg)
        {
            var gp = new Dovoz_CP.GP
            {
                GP03 = sg.TypeOfPackages,
                GP04 = sg.NumberOfPackages,
            };

            return gp;
        }

        private Dovoz_CP.GPA GetGPA(Document doc)
        {
            var gpa = new Dovoz_CP.GPA
            {
                GPA01 = doc.Type,
                GPA02 = doc.Reference,
                QGPA02 = doc.Date,
            };

            return gpa;
        }

        /// <summary>
        /// Looks up in reverse: it finds the first entry whose description equals the shipment's
        /// mode exactly and parses that entry's key as the numeric code. No match gives a default
        /// pair with a null key, which TryParse rejects, as it does a non-numeric key, so both
        /// cases return false.
        /// </summary>
        private bool TryGetMode(Shipment shi, out int modeOfTransport)
        {
            string code = Registry.modeOfTransportDescription.FirstOrDefault(x => x.Value == shi.ModeOfTransport).Key;
            return int.TryParse(code, out modeOfTransport);
        }

        /// <summary>
        /// Number and date are joined by one space, each in its default string form.
        /// </summary>
        private string GetInvoiceNumberAndDate(Invoice inv)
        {
            return $"{inv.Number} {inv.Date}";
        }

        #endregion

        #region MovingFiles

        /// <summary>
        /// Přesune soubor do InProcess — zabraňuje duplicitnímu zpracování
        /// když FSWatcher zachytí stejný soubor opakovaně (Changed/Renamed)
        /// Vrací false pokud přesun selhal.
        /// </summary>
        private bool TryMoveToInProcess(string filePath, out string inProcessPath)
        {
            inProcessPath = null;
            try
            {
                CheckInProcessDirectoryExist();

                var fileName = Path.GetFileName(filePath);
                inProcessPath = Path.Combine(inProcessDir, fileName);

                // A leftover file of the same name in the in-process folder is deleted. An older
                // data file still waiting for its message row is therefore replaced by the new
                // one.
                if (File.Exists(inProcessPath))
                {
                    File.Delete(inProcessPath);
                }

                // When a repeated event arrives after the first move, the source no longer exists
                // and Move throws. The duplicate then ends as a logged false.
                File.Move(filePath, inProcessPath);
                return true;
            }
            catch (Exception ex)
            {
                Log.Write($"ServerImportExternal/TryMoveToInProcess: Soubor '{filePath}' nelze přesunout do InProcess: {ex.GetType().Name} - {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Archived names get a timestamp to the second: 'a.xml' becomes 'a_yyyyMMdd_HHmmss.xml'. A
        /// file archived under the same name within the same second replaces the earlier one.
        /// Failures are only logged and leave the file where it was.
        /// </summary>
        private void MoveToArchive(string filePath)
        {
            try
            {
                CheckArchiveDirectoryExist();

                var fileWithoutExntension = Path.GetFileNameWithoutExtension(filePath);
                var timestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                var fileExtension = Path.GetExtension(filePath);

                var dest = Path.Combine(archiveDir, fileWithoutExntension + "_" + timestamp + fileExtension);
                if (File.Exists(dest))
                {
                    File.Delete(dest);
                }

                File.Move(filePath, dest);
            }
            catch (Exception ex)
            {
                Log.Write($"ServerImportExternal/MoveToArchive: Soubor '{filePath}' nelze přesunout do archivu: {ex.GetType().Name} - {ex.Message}");
            }
        }

        /// <summary>
        /// Uses the same naming as MoveToArchive, but the extension is always .xml, so 'x.txt'
        /// becomes 'x_yyyyMMdd_HHmmss.xml'. The handler registry also calls it, and failures are
        /// only logged.
        /// </summary>
        private void MoveToCorupted(string filePath)
        {
            try
            {
                CheckCoruptedDirectoryExist();

                var fileWithoutExntension = Path.GetFileNameWithoutExtension(filePath);
                var timestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");

                var dest = Path.Combine(coruptedDir, fileWithoutExntension + "_" + timestamp + ".xml");
                if (File.Exists(dest))
                {
                    File.Delete(dest);
                }

                File.Move(filePath, dest);
            }
            catch (Exception ex)
            {
                Log.Write($"ServerImportExternal/MoveToCorupted: Soubor '{filePath}' nelze přesunout do corupted: {ex.GetType().Name} - {ex.Message}");
            }
        }

        #endregion

        #region CheckingDirectories

        /// <summary>
        /// Called before every move, so a folder deleted while running is recreated;
        /// CreateDirectory also builds any missing parent folders.
        /// </summary>
        private void CheckArchiveDirectoryExist()
        {
            if (!ArchiveDirectoryExist())
                Directory.CreateDirectory(archiveDir);
        }

        private void CheckCoruptedDirectoryExist()
        {
            if (!CoruptedDirectoryExist())
                Directory.CreateDirectory(coruptedDir);
        }

        private void CheckInProcessDirectoryExist()
        {
            if (!InProcessDirectoryExist())
                Directory.CreateDirectory(inProcessDir);
        }

        private bool FromDirectoryExist() => Directory.Exists(fromDir);

        private bool InProcessDirectoryExist() => Directory.Exists(inProcessDir);

        private bool ArchiveDirectoryExist() => Directory.Exists(archiveDir);

        private bool CoruptedDirectoryExist() => Directory.Exists(coruptedDir);

        #endregion

        /// <summary>
        /// Stops the worker before the watcher, so paths signalled in between are queued but no
        /// longer processed. StopWorker's Join waits for the file being handled to finish.
        /// </summary>
        public void Dispose()
        {
            StopWorker();
            triggerServerImportExternal?.PřestaňHlídat();
        }

        /// <summary>
        /// Hlavní smyčka vlákna. Čeká na nové soubory ve frontě a zpracovává je jeden po druhém.
        /// </summary>
        private void ProcessQueueWorker()
        {
            // The outer loop restarts the inner one after an unexpected exception. The one-second
            // pause keeps a repeating failure from spinning.
            while (isRunning)
            {
                try
                {
                    
                    while (isRunning)
                    {
                        string filePath = null;

                        lock(queueLock)
                        {
                            // Waiting in a loop covers wake-ups that find the queue still empty.
                            // Checking the count before the first wait means paths queued before
                            // the thread started are not missed.
                            while (fileQueue.Count == 0 && isRunning)
                            {
                                System.Threading.Monitor.Wait(queueLock);
                            }

                            // Stopping wins over remaining items: once isRunning is false, queued
                            // paths are left unprocessed and the outer loop exits too.
                            if (!isRunning)
                            {
                                break;
                            }

                            // The path is removed before processing, so a file whose processing
                            // throws is not retried from the queue.
                            filePath = fileQueue.Dequeue();
                        }

                        // Runs without holding queueLock, so the watcher can keep enqueueing while
                        // a file is being handled.
                        Process(filePath);
                    }

                }
                catch (Exception ex)
                {
                    Log.Write($"ServerImportExternal/ProcessQueueWorker: Fatální chyba, vlákno bude restartováno: {ex.ToString()}");

                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Signalizuje vláknu by mělo se ukončit a čeká dokud se nedokončí.
        /// </summary>
        public void StopWorker()
        {
            lock (queueLock)
            {
                isRunning = false;
                // Wakes the worker if it is waiting. If it is processing a file, it sees the
                // cleared flag at its next loop check.
                System.Threading.Monitor.Pulse(queueLock);
            }

            // Blocks until the current file is done; a second call returns at once because the
            // thread has already ended.
            workerThread?.Join();
        }
    }
}

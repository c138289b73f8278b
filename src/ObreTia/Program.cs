/*
 * Console program that exports customs declarations from the last N days into one CSV file. Main
 * reads the day count and stops at zero. It opens one SqlConnection, builds an import loader and
 * an export loader, and loads the code lists that both Parsers share. It then appends XML-based
 * import declarations, XML-based export declarations and finally EF-loaded VVyvoz declarations to
 * the same CsvWriter. For each document it skips excluded declaration kinds, fills a header row,
 * then writes one CSV line per goods item, or a single line when there are none. The day count,
 * document count, GUID list and EF context are cached in static fields on first access, and any
 * exception is logged and ends the run.
 */
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ObreTia
{
    internal class Program
    {
        /// <summary>
        /// Matched exactly and case-sensitively by List.Contains, so a null or empty kind is not in
        /// the list and the document is kept.
        /// </summary>
        private static readonly List<string> excludedDruhProhlaseniStredniCast = new List<string> { "X", "Y", "Z" }; // neposílat tyto druhy prohlášení

        private static readonly Logger logger = new Logger(Registry.LogFullFileName, Registry.LogFullOldFileName);
        /// <summary>
        /// Captured at type initialisation, before Main runs, and used as the start of the run
        /// duration.
        /// </summary>
        private static readonly DateTime startingTime = DateTime.Now;
        /// <summary>
        /// These placeholders are replaced by LoadDials, which must run before the Parsers are
        /// built, because the Parsers receive these tables at construction.
        /// </summary>
        private static DataTable druhDopravyCis = new DataTable();
        private static DataTable uplacsCis = new DataTable();
        private static DataTable dtCelu = new DataTable();

        /// <summary>
        /// The value -1 means not yet computed, for both the day count and the document count.
        /// </summary>
        private static int numberDaysBack = -1;
        private static int loadedDocumentsCount = -1;

        /// <summary>
        /// Both loaders are created in Main, and LoadedDocumentsCount dereferences them, so it must
        /// not be read earlier.
        /// </summary>
        private static DatabaseLoader dovozDatabaseLoader;
        private static DatabaseLoader vyvozDatabaseLoader;

        /// <summary>
        /// Stays null until VVyvozGuids is first read; that read also creates dataContext.
        /// </summary>
        private static IList<Guid> guids = null;

        /// <summary>
        /// ExecuteVVyvoz uses this context, which is set as a side effect of reading VVyvozGuids.
        /// Its foreach evaluates VVyvozGuids before the first query, so the context exists by then.
        /// </summary>
        private static GarvovanContext dataContext;

        private static void Main()
        {
            WriteInitialMessage();
            // A failed parse leaves the count at 0, so an invalid registry setting also ends here
            // after being logged, without touching the database.
            if (NumberDaysBack == 0)
            {
                WriteZeroMessage();
                return;
            }

            try
            {
                // One connection serves both loaders and closes only after all three export passes
                // have finished.
                using (SqlConnection connection = new SqlConnection(Registry.ConnectionString))
                {
                    connection.Open();
                    dovozDatabaseLoader = new DatabaseLoader(DruhProhlaseni.DovozCP, connection, NumberDaysBack);
                    vyvozDatabaseLoader = new DatabaseLoader(DruhProhlaseni.Vyvoz, connection, NumberDaysBack);

                    // The code lists are loaded through the import loader only and are shared by
                    // both parsers.
                    LoadDials(dovozDatabaseLoader);
                    Parser dovozParser = new Parser(DruhProhlaseni.DovozCP, druhDopravyCis, uplacsCis, dtCelu);
                    Parser vyvozParser = new Parser(DruhProhlaseni.Vyvoz, druhDopravyCis, uplacsCis, dtCelu);

                    // This reads LoadedDocumentsCount, which queries both loaders and reads
                    // VVyvozGuids. The GUID query therefore runs and the EF context is created
                    // here, before any document is exported.
                    WriteStartMessage();
                    CsvWriter exportFile = new CsvWriter(Registry.ExportFullFileName, "~", Registry.EmptyExportTable);
                    // The order is import, then export, then VVyvoz, and all three append to the
                    // same export file.
                    ExecuteDocuments(dovozDatabaseLoader, dovozParser, exportFile);
                    ExecuteDocuments(vyvozDatabaseLoader, vyvozParser, exportFile);

                    ExecuteVVyvoz(exportFile);
                    // The logged count is the cached loaded count, which still includes documents
                    // later skipped as excluded kinds.
                    WriteEndMessage();
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the whole run after being logged, and WriteEndMessage is not
                // reached.
                logger.WriteException(ex);
            }
        }

        private static void LoadDials(DatabaseLoader loader)
        {
            druhDopravyCis = loader.LoadDruhDopravyCis();
            uplacsCis = loader.LoadUplacsCis();
            dtCelu = loader.LoadCelu();
        }

        private static int NumberDaysBack
        {
            get
            {
                // If the stored value is literally -1, it matches the sentinel and the registry is
                // read again on every access.
                if (numberDaysBack == -1)
                {
                    String value = Registry.NumberDaysBack;
                    if (!int.TryParse(value, out numberDaysBack))
                    {
                        logger.WriteException("Nastavení počtu dnů zpět v registru (" + value + ") není platné číslo.");
                    }
                }

                return numberDaysBack;
            }
        }

        private static int LoadedDocumentsCount
        {
            get
            {
                // Computed once on first read; later reads return the same number.
                if (loadedDocumentsCount == -1)
                {
                    int dovozLoadedDocumentsCount = dovozDatabaseLoader.GetDocumentCount();
                    int vyvozLoadedDocumentsCount = vyvozDatabaseLoader.GetDocumentCount();
                    // Reading VVyvozGuids here triggers its database query if it has not run yet.
                    int guidsCount = VVyvozGuids.Count;
                    loadedDocumentsCount = dovozLoadedDocumentsCount + vyvozLoadedDocumentsCount + guidsCount;
                }

                return loadedDocumentsCount;
            }
        }

        private static void ExecuteVVyvoz(CsvWriter exportFile)
        {
            foreach (Guid documentUuid in VVyvozGuids)
            {
                VVyvoz document = Queries.VVyvozGet(documentUuid, dataContext, true, true);

                // Excluded kinds produce no CSV line at all.
                if (HasAdditionalDeclaration(document))
                {
                    continue;
                }

                // The header call adds one row, and each goods item overwrites that row in place
                // before it is written.
                DataTable table = Registry.EmptyExportTable;
                ParserVVyvoz.FillExportTableWithHeaderItems(table, document, dtCelu);
                if (HasGoodsItem(document))
                {
                    // A document with 3 goods items gives 3 CSV lines that share the same header
                    // values.
                    foreach (GoodsItem goodsItem in document.GoodsShipment_GoodsItem)
                    {
                        ParserVVyvoz.FillExportTableWithGItems(table, goodsItem);

                        //Tady se ta tabulka uloží.
                        exportFile.AddToFile(table);
                    }
                }
                else
                {
                    // A document without goods items still gives one line, with only the header
                    // columns filled.
                    exportFile.AddToFile(table);
                }
            }
        }

        private static bool HasAdditionalDeclaration(VVyvoz vv)
        {
            string kontrola = vv.ExportOperation_additionalDeclarationType;

                return excludedDruhProhlaseniStredniCast.Contains(
                    kontrola
                );
        }

        private static bool HasGoodsItem(VVyvoz vv)
        {
            // Any throws ArgumentNullException if the goods item collection is null.
            return vv.GoodsShipment_GoodsItem.Any();
        }

        private static IList<System.Guid> VVyvozGuids
        {
            get
            {
                if (guids == null)
                {
                    // The window runs from now minus N days up to now; for example, N = 7 covers
                    // the preceding 168 hours. Both ends are fixed at the first read.
                    DateTime dateFrom = DateTime.Now.AddDays(-NumberDaysBack);
                    DateTime dateTo = DateTime.Now;
                    // For example "2,5,7" gives {2, 5, 7}. Surrounding spaces are accepted by
                    // int.Parse, but an empty entry such as "2,,5" throws FormatException.
                    HashSet<int> stateIds = DatabaseLoader.VyvozStateIds.Split(',').Select(s => int.Parse(s)).ToHashSet();
                    dataContext = new GarvovanContext();

                    guids = Queries.GetGarvovanVVyvozUUIDs(
                        dateFrom,
                        dateTo,
                        dataContext,
                        stateIds
                    );
                }

                return guids;
            }
        }

        private static void ExecuteDocuments(DatabaseLoader databaseLoader, Parser parser, CsvWriter exportFile)
        {
            // Same per-document flow as ExecuteVVyvoz, but for documents loaded as XML by id.
            foreach (int documentId in databaseLoader.GetDocumentIds())
            {
                SimpleXml document = databaseLoader.LoadDocument(documentId);

                if (HasAdditionalDeclaration(document))
                {
                    continue;
                }

                DataTable table = Registry.EmptyExportTable;

                parser.FillExportTableWithHeaderItems(table, document);

                // The sequence is lazy, so Any and foreach each enumerate the descendants and
                // build new wrappers.
                IEnumerable<SimpleXml> gElements = document.GetGElements();
                if (gElements.Any())
                {
                    foreach (SimpleXml element in gElements)
                    {
                        parser.FillExportTableWithGItem(table, element);
                        exportFile.AddToFile(table);
                    }
                }
                else
                {
                    exportFile.AddToFile(table);
                }
            }
        }

        private static bool HasAdditionalDeclaration(SimpleXml document)
        {
                // The kind comes from the H03b element; it is empty when H03b is missing or
                // appears more than once.
                return excludedDruhProhlaseniStredniCast.Contains(
                    document.GetDruhProhlaseniStredniCast()
                );
        }

        private static void WriteInitialMessage()
        {
            Console.WriteLine("Probíhá export dokumentů z aplikace Postline.");
        }

        private static void WriteStartMessage()
        {
            logger.CheckOldLogFile();
            ShowStartMessage();
        }

        private static void ShowStartMessage()
        {
            Console.WriteLine();
            Console.WriteLine(String.Format("Počet dnů zpět:  {0}", NumberDaysBack));
            Console.WriteLine(String.Format("Počet dokumentů: {0}", LoadedDocumentsCount));
            Console.WriteLine("Soubor exportu   " + Registry.ExportFullFileName);
            Console.WriteLine("Log soubor:      " + Registry.LogFullFileName);
            Console.WriteLine("Back log soubor: " + Registry.LogFullOldFileName);
            Console.WriteLine("Nastavení:       App.config");
        }

        private static void WriteEndMessage()
        {
            // Logs the timing summary first, then the document count and export file path.
            WriteBasicMessage();
            logger.Write(
                String.Format("Počet dokumentů: {0}", LoadedDocumentsCount),
                "Soubor exportu:  " + Registry.ExportFullFileName,
                String.Empty
            );
        }

        private static void WriteZeroMessage()
        {
            WriteBasicMessage();
            logger.Write(String.Empty);
        }

        private static void WriteBasicMessage()
        {
            // Minutes include whole hours, so 125 seconds gives "2:05" and 75 minutes gives
            // "75:00".
            TimeSpan timeSpan = DateTime.Now - startingTime;
            logger.Write(
                String.Format("Export spuštěn:   {0}", startingTime),
                String.Format("Export dokončen:  {0}", DateTime.Now),
                String.Format("Doba trvání:      {0}:{1:00}", (int)timeSpan.TotalMinutes, timeSpan.Seconds),
                String.Format("Počet dnů zpět:   {0}", NumberDaysBack)
            );
        }
    }
}

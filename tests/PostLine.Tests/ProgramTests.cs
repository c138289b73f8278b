/*
 * Runs the standalone programs' jobs end to end against one local database: the database updater's
 * zip and batch runner, the code-list updater's restore, download and folder update, the export
 * and auto-import executables started under mono, and the client's MRN status window in an
 * application domain of its own. Each test seeds its own rows, files or logins under GUID-based
 * names, drives the program through its own classes or its command line, checks the result with
 * direct Npgsql queries, and removes or restores what it changed in a finally block. Count and
 * Scalar open a fresh connection for each query, so nothing is held open between tests. Private
 * members are reached by reflection, so their names must match the programs exactly.
 */
extern alias DatabaseUpdate;
extern alias AktualizaceCiselniku;
using System;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Npgsql;
using Xunit;
using DbUpdate = DatabaseUpdate::ZallaDor.Ncts.DatabaseUpdate.FormMain;
using UpdateSql = DatabaseUpdate::System.Data.SqlClient;
using CodeListUpdater = AktualizaceCiselniku::AktualizaceCiselniku.Form1;

namespace PostLine.Tests
{
    // The standalone programs' jobs, each through the program's own classes.
    public class ProgramTests
    {
        /// <summary>
        /// Connection string in SqlClient form, handed to the programs' own classes; the test's own
        /// checks use the Npgsql form on the next line, which names the same host, database and
        /// login.
        /// </summary>
        const string TestDb = "Data Source=127.0.0.1;Initial Catalog=POSTLINE;User ID=postline;Password=postline";
        const string TestDbNpgsql = "Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline";

        /// <summary>
        /// Builds a zip in a fresh temp folder holding two text entries and two timestamp-named SQL
        /// scripts, and returns the zip's path. initialScript defaults to a bare SQL comment, so
        /// the first script does nothing unless a test supplies one. The temp folder is not removed
        /// here.
        /// </summary>
        static string ScriptZip(string updateScript, string initialScript = "-- applied")
        {
            // The "N" format gives 32 hex digits without dashes, so repeated or parallel runs get
            // separate folders.
            string dir = Path.Combine(Path.GetTempPath(), "du-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string zip = Path.Combine(dir, "_scripts.zip");
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                // The "00_" and "01_" prefixes sort ahead of the timestamped scripts, and the
                // assertion after ExtractZip expects these two text entries to be left out of its
                // result.
                foreach (var (name, text) in new[] { ("00_readme.txt", "scripts"), ("01_notes.txt", "notes"),
                    ("20240101000000_Initial.sql", initialScript), ("20261214000000_ProgramTests.sql", updateScript) })
                    using (var w = new StreamWriter(archive.CreateEntry(name).Open())) w.Write(text);
            }
            // The caller passes this path to ExtractZip, which returns the extraction folder that
            // the tests later hand to CleanUpTempFolder.
            return zip;
        }

        static long Count(string sql, params object[] values)
        {
            using (var c = new NpgsqlConnection(TestDbNpgsql))
            {
                c.Open();
                // The command is not disposed separately; disposing the connection at the end of
                // the using block is what closes it.
                var cmd = new NpgsqlCommand(sql, c);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, values[i]);
                // A query that yields no row gives null, and Convert.ToInt64(null) returns 0, so a
                // query without a result reads as 0.
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        // 081 DatabaseUpdate: the zip's scripts, sorted by name and without the first two, run batch by batch (split on GO)
        // in one transaction.
        [Fact]
        public void DatabaseUpdateRunsTheScriptsOfItsZip()
        {
            // Three batches separated by GO lines: a CREATE TABLE and two inserts, the first
            // written with bracketed identifiers, so a correct split and run leaves two rows.
            string zip = ScriptZip("CREATE TABLE dbo.programtests_update (id int)\nGO\nINSERT INTO [dbo].[programtests_update] (id) VALUES (1)\nGO\nINSERT INTO dbo.programtests_update (id) VALUES (2)\n");
            // ExtractZip returns the folder it extracted into and the SQL scripts in name order;
            // the assertion below shows the text entries are not among them.
            var (folder, files) = DbUpdate.ExtractZip(zip);
            Assert.Equal(new[] { "20240101000000_Initial.sql", "20261214000000_ProgramTests.sql" }, files.Select(Path.GetFileName));
            try
            {
                using (var connection = new UpdateSql.SqlConnection(TestDb))
                {
                    connection.Open();
                    // files[1] is the update script; with doNotSplit false the GO lines break it
                    // into batches, and with useTransaction true those batches share one
                    // transaction.
                    DbUpdate.CallFileScript(connection, files[1], includeUseDatabase: false, databaseName: "PostLine", doNotSplit: false, useTransaction: true);
                }
                // Two rows, one from each INSERT batch.
                Assert.Equal(2L, Count("SELECT count(*) FROM dbo.programtests_update"));
            }
            finally
            {
                // The table is dropped in finally, so a failing assertion does not leave it
                // behind, where the next run's CREATE TABLE would fail.
                using (var c = new NpgsqlConnection(TestDbNpgsql)) { c.Open(); new NpgsqlCommand("DROP TABLE IF EXISTS dbo.programtests_update", c).ExecuteNonQuery(); }
                // Removes the extraction folder that ExtractZip returned.
                DbUpdate.CleanUpTempFolder(folder);
            }
        }

        // A failing batch makes the whole script roll back, the batches before it included.
        [Fact]
        public void DatabaseUpdateRollsBackAScriptWithAFailingBatch()
        {
            // The first batch succeeds and the second names a table that does not exist, so the
            // failure comes after work that then has to be undone.
            string zip = ScriptZip("CREATE TABLE dbo.programtests_rollback (id int)\nGO\nINSERT INTO dbo.no_such_table (id) VALUES (1)\nGO\n");
            var (folder, files) = DbUpdate.ExtractZip(zip);
            try
            {
                using (var connection = new UpdateSql.SqlConnection(TestDb))
                {
                    connection.Open();
                    // ThrowsAny accepts any exception type, since the test only needs the call to
                    // fail.
                    Assert.ThrowsAny<Exception>(() => DbUpdate.CallFileScript(connection, files[1], includeUseDatabase: false, databaseName: "PostLine", doNotSplit: false, useTransaction: true));
                }
                // information_schema is queried instead of the table itself, so a missing table
                // gives 0 rather than an error; 0 shows the CREATE in the first batch was rolled
                // back.
                Assert.Equal(0L, Count("SELECT count(*) FROM information_schema.tables WHERE table_name = 'programtests_rollback'"));
            }
            finally
            {
                // No DROP is needed here because the created table is expected not to persist.
                DbUpdate.CleanUpTempFolder(folder);
            }
        }

        // A database without a migration history gets the zip's first script, batch by batch (split on GO); the scripts
        // after it follow once it has recorded its migration.
        [Fact]
        public void DatabaseUpdateWithoutMigrationHistoryRunsTheFirstScriptOfItsZip()
        {
            // The update script is only a comment; the initial script carries two batches, a
            // CREATE TABLE and one insert.
            string zip = ScriptZip("-- next", "CREATE TABLE dbo.programtests_legacy (id int)\nGO\nINSERT INTO dbo.programtests_legacy (id) VALUES (1)\n");
            var (folder, files) = DbUpdate.ExtractZip(zip);
            try
            {
                // The form instance only carries the private state that UpdateDatabaseOld reads;
                // the three using blocks dispose the form, timer and connection together.
                using (var connection = new UpdateSql.SqlConnection(TestDb))
                using (var form = new DbUpdate())
                using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    // A message box of a failing batch is closed, so the test fails instead of waiting.
                    timer.Tick += (o, e) =>
                    {
                        // Forms are matched by type name and copied into a list with ToList before
                        // closing, because closing a form changes OpenForms while it is being
                        // enumerated.
                        foreach (var okno in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                            okno.Close();
                    };
                    // A Windows Forms timer ticks only while messages are pumped, which a modal
                    // message box does, so the handler gets a chance to close it.
                    timer.Start();
                    connection.Open();
                    // The field names "connection" and "orderedFiles" and the method name must
                    // match the form's private members; otherwise GetField or GetMethod returns
                    // null and the next call throws.
                    var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                    typeof(DbUpdate).GetField("connection", flags).SetValue(form, connection);
                    typeof(DbUpdate).GetField("orderedFiles", flags).SetValue(form, files);
                    // Invoke runs UpdateDatabaseOld on the form with no arguments, using the
                    // connection and file list set just above.
                    typeof(DbUpdate).GetMethod("UpdateDatabaseOld", flags).Invoke(form, null);
                }
                // One row from the initial script's single insert shows that its batches ran.
                Assert.Equal(1L, Count("SELECT count(*) FROM dbo.programtests_legacy"));
            }
            finally
            {
                using (var c = new NpgsqlConnection(TestDbNpgsql)) { c.Open(); new NpgsqlCommand("DROP TABLE IF EXISTS dbo.programtests_legacy", c).ExecuteNonQuery(); }
                DbUpdate.CleanUpTempFolder(folder);
            }
        }

        /// <summary>
        /// Unlike Count, returns the raw value, which may be null or DBNull, so text settings can
        /// be compared and later written back unchanged.
        /// </summary>
        static object Scalar(string sql)
        {
            using (var c = new NpgsqlConnection(TestDbNpgsql))
            {
                c.Open();
                return new NpgsqlCommand(sql, c).ExecuteScalar();
            }
        }

        // 019 AktualizaceCiselniku: the downloaded PostlineCodeLists.bin (a DataSet of code-list tables) replaces the rows
        // of each table and records the file's date as the code-list version; a file it cannot read gives exit code 3.
        [Theory]
        [InlineData(true, 0)]
        [InlineData(false, 3)]
        public void CodeListUpdaterRestoresTheDownloadedCodeLists(bool validFile, int expectedExitCode)
        {
            // RestoreCodeListsStatic is a private static method, so it is found with NonPublic and
            // Static flags and later invoked with a null target.
            var restore = typeof(CodeListUpdater).GetMethod("RestoreCodeListsStatic", BindingFlags.NonPublic | BindingFlags.Static);
            // A unique file name in the temp folder keeps runs from reading each other's file.
            string file = Path.Combine(Path.GetTempPath(), "PostlineCodeLists-" + Guid.NewGuid().ToString("N") + ".bin");
            // A DataSet with one table, cs_uplacs, of five columns and two rows, so a successful
            // restore leaves exactly two rows in dbo.cs_uplacs.
            var codeLists = new DataSet("PostlineCodeLists");
            DataTable uplacs = codeLists.Tables.Add("cs_uplacs");
            foreach (var (name, type) in new[] { ("UUID", typeof(Guid)), ("UPLACS", typeof(string)), ("POPIS", typeof(string)), ("OD", typeof(DateTime)), ("DO", typeof(DateTime)) })
                uplacs.Columns.Add(name, type);
            uplacs.Rows.Add(Guid.NewGuid(), "A00", "Clo", new DateTime(2000, 1, 1), new DateTime(2099, 12, 31));
            uplacs.Rows.Add(Guid.NewGuid(), "B00", "DPH", new DateTime(2000, 1, 1), new DateTime(2099, 12, 31));
            // A valid run stores the BinaryFormatter-serialized DataSet; an invalid one gets three
            // raw bytes that cannot be deserialized.
            using (var stream = File.Create(file))
                if (validFile) new BinaryFormatter().Serialize(stream, codeLists);
                else stream.Write(new byte[] { 1, 2, 3 }, 0, 3);
            // The file's write time is what the restore records as the code-list version, checked
            // at the third assertion in its year, month and day digits.
            File.SetLastWriteTime(file, new DateTime(2026, 12, 1));
            // The version and row count are read before the run, so the invalid case can be
            // checked for no change and the finally block can restore them.
            object version = Scalar("SELECT hodnota FROM dbo.nastaveni WHERE klic = 'CiselnikyVerze'");
            long rowsBefore = Count("SELECT count(*) FROM dbo.cs_uplacs");
            // The filled list is put back afterwards: the editors' lists and the later tests read it.
            Scalar("DROP TABLE IF EXISTS dbo.programtests_uplacs; CREATE TABLE dbo.programtests_uplacs AS SELECT * FROM dbo.cs_uplacs");
            try
            {
                // Arguments: the connection string, the file, a progress callback that ignores its
                // messages, and a last slot for the exit code, which Invoke writes back into the
                // array because that parameter is passed by reference.
                var args = new object[] { TestDb, file, (Action<string, bool>)((message, add) => { }), 0 };
                restore.Invoke(null, args);

                // 0 for the valid file and 3 for the unreadable one, as the InlineData rows give.
                Assert.Equal(expectedExitCode, (int)args[3]);
                // A valid file replaces the table's rows with the DataSet's two; an unreadable one
                // leaves the count as it was.
                Assert.Equal(validFile ? 2L : rowsBefore, Count("SELECT count(*) FROM dbo.cs_uplacs"));
                // After a failed restore the stored version must equal the value read before the
                // run.
                Assert.Equal(validFile ? "20261201" : version, Scalar("SELECT hodnota FROM dbo.nastaveni WHERE klic = 'CiselnikyVerze'"));
            }
            finally
            {
                using (var c = new NpgsqlConnection(TestDbNpgsql))
                {
                    c.Open();
                    // Restores the saved version, removes any CiselnikyServerUpdate setting,
                    // refills cs_uplacs from the copy made before the run and drops that copy, all
                    // in one command.
                    var reset = new NpgsqlCommand("UPDATE dbo.nastaveni SET hodnota = @v WHERE klic = 'CiselnikyVerze'; DELETE FROM dbo.nastaveni WHERE klic = 'CiselnikyServerUpdate'; DELETE FROM dbo.cs_uplacs; INSERT INTO dbo.cs_uplacs SELECT * FROM dbo.programtests_uplacs; DROP TABLE dbo.programtests_uplacs", c);
                    // A null version is sent as DBNull.Value, because an Npgsql parameter needs
                    // DBNull rather than null to carry SQL NULL.
                    reset.Parameters.AddWithValue("v", version ?? DBNull.Value);
                    reset.ExecuteNonQuery();
                }
                // The temp .bin file is deleted whichever way the test ended.
                File.Delete(file);
            }
        }

        // 053 ObreTia: the import and export declarations released in the last NumberDaysBack days land in one
        // "~"-delimited CSV in ExportFolder (ObreTia.exe with its shipped ObreTia.exe.config, run as the program runs).
        [Fact]
        public void ObreTiaExportsTheReleasedDeclarationsToCsv()
        {
            // ObreTia.exe is expected beside the test assembly, together with the config it ships
            // with.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ObreTia.exe");
            string dir = Path.Combine(Path.GetTempPath(), "gcr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Yesterday at 10:00 local time, so both seeded declarations fall inside a look-back
            // window of at least one day.
            string released = "date_trunc('day', localtimestamp) - interval '1 day' + interval '10 hours'";
            using (var c = new NpgsqlConnection(TestDbNpgsql))
            {
                c.Open();
                // Seeds one import declaration into dovozcp and one export into vyvoz, each with
                // an XML whose H01 is the entry the CSV must carry; both are named 'programtests'
                // so the finally block can delete them.
                new NpgsqlCommand("INSERT INTO dbo.dovozcp (vlastnikid, nazev, stavid, aktivni, vytvoreno, naposledyupraveno, pocetpolozek, kopiezakazana, propusteno, xml) VALUES (1, 'programtests', 5, true, localtimestamp, localtimestamp, 1, false, " + released + ", '<root><H><H01>PT-IMPORT-1</H01></H><G><G01>1</G01><G06>12.5</G06></G></root>');"
                    + "INSERT INTO dbo.vyvoz (vlastnikid, nazev, stavid, aktivni, vytvoreno, naposledyupraveno, pocetpolozek, propusteno, xml) VALUES (1, 'programtests', 11, true, localtimestamp, localtimestamp, 1, " + released + ", '<root><H><H01>PT-EXPORT-1</H01></H><G><G01>1</G01><G06>40</G06></G></root>')", c).ExecuteNonQuery();
            }
            try
            {
                // Runs the exe under mono with its path quoted for spaces; the working directory
                // is the temp folder, under which the test then looks for the Export folder.
                var start = new System.Diagnostics.ProcessStartInfo("mono", "\"" + exe + "\"") { WorkingDirectory = dir, UseShellExecute = false };
                // As the README runs it: under the Czech culture it reads its dates back in.
                start.EnvironmentVariables["LANG"] = "cs_CZ.UTF-8";
                // WaitForExit returns false after 120 seconds without an exit, which fails the
                // assertion instead of hanging the test.
                using (var run = System.Diagnostics.Process.Start(start)) Assert.True(run.WaitForExit(120000));

                // Single requires exactly one CSV matching the name pattern, so a second or
                // missing export fails the test.
                string csv = File.ReadAllText(Directory.GetFiles(Path.Combine(dir, "Export"), "CZ_GCR_CZECH_POSTLINE_*.csv").Single());
                // Matching the quoted entry followed by the "~" delimiter means the number must
                // stand as a whole field.
                Assert.Contains("\"PT-IMPORT-1\"~", csv);
                Assert.Contains("\"PT-EXPORT-1\"~", csv);
            }
            finally
            {
                using (var c = new NpgsqlConnection(TestDbNpgsql))
                {
                    c.Open();
                    new NpgsqlCommand("DELETE FROM dbo.dovozcp WHERE nazev = 'programtests'; DELETE FROM dbo.vyvoz WHERE nazev = 'programtests'", c).ExecuteNonQuery();
                }
            }
        }

        // 057 PostLineAutoImport: every file of the input folder goes through the importer that the specification's
        // code names, the documents land in the database and the file in the archive (PostLineAutoImport.exe run as the
        // program runs; the specification is read next to the exe).
        static string RunAutoImport(string dir, string specFile, string inputDir, string login = "admin")
        {
            // The exe is expected beside the test assembly; the archive folder is created first so
            // the program has somewhere to move processed files.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PostLineAutoImport.exe");
            Directory.CreateDirectory(Path.Combine(dir, "archiv"));
            // Arguments in order: login, specification file name, quoted input folder, quoted
            // archive folder. The specification name is not quoted, so it must contain no spaces.
            var start = new System.Diagnostics.ProcessStartInfo("mono", "\"" + exe + "\" " + login + " " + specFile + " \"" + inputDir + "\" \"" + Path.Combine(dir, "archiv") + "\"") { WorkingDirectory = dir, UseShellExecute = false };
            // The run must end within 120 seconds; otherwise the assertion fails.
            using (var run = System.Diagnostics.Process.Start(start)) Assert.True(run.WaitForExit(120000));
            // The log is read as code page 1250, so Czech characters such as those in "Chybí"
            // compare correctly against the assertions.
            return File.ReadAllText(Path.Combine(dir, "Log.txt"), System.Text.Encoding.GetEncoding(1250));
        }

        /// <summary>
        /// Builds a TETDO specification and a two-row workbook, runs the importer, and expects both
        /// rows stored under a unique UCR prefix with the workbook moved to the archive.
        /// </summary>
        [Fact]
        public void AutoImportStoresTheRowsOfAnExcelFileAsTheSpecificationSays()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ai-" + Guid.NewGuid().ToString("N"));
            string input = Path.Combine(dir, "in");
            Directory.CreateDirectory(input);
            // A unique UCR prefix lets the LIKE count below see only this run's rows, whatever
            // earlier runs left.
            string ucr = "PT-" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The specification of code TETDO001: a TETDO whose first item is the pattern of every imported row.
            var etdo = new ZallaDor.PostLine.DataEF.Models.TETDO.TETDO();
            var hc = new ZallaDor.PostLine.DataEF.Models.TETDO.HouseConsignment();
            var ci = new ZallaDor.PostLine.DataEF.Models.TETDO.ConsignmentItem();
            ci.Packaging.Add(new ZallaDor.PostLine.DataEF.Models.TETDO.Packaging());
            ci.PreviousDocument.Add(new ZallaDor.PostLine.DataEF.Models.TETDO.PreviousDocument());
            hc.ConsignmentItem.Add(ci);
            etdo.Consignment_HouseConsignment.Add(hc);
            var spec = new System.Xml.XmlDocument();
            // The TETDO is serialized to XML and loaded, so an ImportSpecification element can be
            // appended to its root.
            spec.LoadXml(ZallaDor.PostLine.DataEF.Extensions.TETDO_ToXmlExtension.ToXml(etdo));
            // Appends ImportSpecification with a Code child whose text is TETDO001, the code that
            // selects the importer.
            spec.DocumentElement.AppendChild(spec.CreateElement("ImportSpecification")).AppendChild(spec.CreateElement("Code")).InnerText = "TETDO001";
            string specFile = "spec-" + ucr + ".xml";
            // The specification is saved beside the exe, where RunAutoImport's program reads it.
            spec.Save(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, specFile));
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = wb.AddWorksheet("List1");
                // A header row of column letters followed by two data rows, each with a distinct
                // UCR suffix, -1 and -2.
                string[][] rows = { new[] { "A", "B", "C", "D", "E", "F", "G", "H", "I" },
                    new[] { ucr + "-1", "", "DE", "3", "12.5", "Knihy", "24CZ590000000001A1", "1", "100" },
                    new[] { ucr + "-2", "", "AT", "1", "4", "Hracky", "24CZ590000000001A1", "2", "50" } };
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        ws.Cell(r + 1, c + 1).SetValue(rows[r][c]);
                // The workbook is saved into the input folder, which is the folder the program is
                // given to process.
                wb.SaveAs(Path.Combine(input, "etd.xlsx"));
            }
            try
            {
                string log = RunAutoImport(dir, specFile, input);

                // "OK: " in the log is taken as the program's report of a successful import.
                Assert.Contains("OK: ", log);
                // Two stored consignment items with this run's UCR prefix, one for each data row.
                Assert.Equal(2, Count("SELECT count(*) FROM dbo.tetdo_consignmentitem WHERE referencenumberucr LIKE @p0", ucr + "-%"));
                // The processed workbook must be moved to the archive, leaving the input folder
                // empty, as the next assertion checks.
                Assert.True(File.Exists(Path.Combine(dir, "archiv", "etd.xlsx")));
                Assert.Empty(Directory.GetFiles(input));
            }
            finally
            {
                // Only the specification beside the exe is removed; the temp folder stays.
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, specFile));
            }
        }

        /// <summary>
        /// Names a specification file that does not exist and expects the importer to log an error
        /// and leave the input file untouched.
        /// </summary>
        [Fact]
        public void AutoImportRefusesASpecificationThatIsNotThere()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ai-" + Guid.NewGuid().ToString("N"));
            string input = Path.Combine(dir, "in");
            Directory.CreateDirectory(input);
            // The file holds one character, not a real workbook; it only has to exist in the input
            // folder.
            File.WriteAllText(Path.Combine(input, "soubor.xlsx"), "x");

            string log = RunAutoImport(dir, "neni-" + Guid.NewGuid().ToString("N") + ".xml", input);

            // The log must carry this exact error line.
            Assert.Contains("Error: Chybí default!", log);
            // The file is neither archived nor deleted when the specification is missing.
            Assert.True(File.Exists(Path.Combine(input, "soubor.xlsx")));
        }

        // A row of a workbook: the given cells (column index, text) in a row of that many columns.
        static string[] Row(int columns, params (int column, string text)[] cells)
        {
            // Cells not named stay null, and string.Join writes null as an empty field. Row(4, (1,
            // "x")) gives null, "x", null, null, which joins as "|x||". A repeated index
            // overwrites, and an index of columns or more throws.
            var row = new string[columns];
            foreach (var (column, text) in cells)
                row[column] = text;
            return row;
        }

        /// <summary>
        /// Each specification shipped beside PostLineAutoImport.exe, with a workbook of two goods rows: one document of two
        /// items (VystupEXS001 makes a document of one item per row), owned by the login, in the state a new document of its
        /// kind has; the file goes to the archive. TcpV001 and Vyvoz004 store each row's gross and net mass from the columns
        /// their specifications name, DovozCP004 its item count and its AWB (Q) as its name, DovozZNH003 the sum of its rows'
        /// gross masses (U) as H45.
        /// </summary>
        [Fact]
        public void AutoImport_EachShippedSpecification_GivesOneDocumentOfTwoItems_OwnedByTheLogin_InTheStateOfANewOne()
        {
            // 36 header names, S0 to S35, as wide as the widest row (the znh rows), so the header
            // row covers every column any row uses.
            string[] header = Enumerable.Range(0, 36).Select(c => "S" + c).ToArray();
            // A DovozDU row of 33 fields: the fixed values plus the gross mass m at index 20 and
            // the description d at index 29.
            Func<string, string, string> du = (d, m) => string.Join("|", Row(33, (0, "CZ"), (1, "CN"), (5, "AWB-1"), (6, "Shop"), (10, "Jan"), (16, "12345678901"), (20, m), (29, d), (31, "EUR"), (32, "10")));
            // A TETDU row of 32 fields with the commodity code hs at index 13 and the description
            // d at index 14.
            Func<string, string, string> tetdu = (hs, d) => string.Join("|", Row(32, (1, "AWB-TETDU"), (7, "1"), (8, "2.5"), (13, hs), (14, d), (16, "CZ"), (17, "Shop"), (24, "Jan")));
            // An EXS row of 17 fixed fields where only the AWB in the first field varies, giving
            // two rows that become separate documents.
            Func<string, string> exs = awb => string.Join("|", awb, "INV-1", "CZ12345678", "Odesilatel", "Ulice 1", "Praha", "11000", "CZ", "Prijemce", "Street 1", "Berlin", "10115", "DE", "2", "3.5", "Knihy", "CZ590201");
            // A DovozZNH row of 36 fields with the gross mass at index 20 and the commodity code
            // at index 30; the two rows' masses, 0.8 and 0.4, sum to the 1.2 expected in H45.
            Func<string, string, string> znh = (hs, gross) => string.Join("|", Row(36, (0, "CZ12345678"), (1, "CN"), (5, "12345678901"), (6, "Shop"), (10, "Jan"), (16, "12345678901"), (20, gross), (24, "CT"), (25, "1"), (28, "2"), (29, "INV-1"), (30, hs), (31, "EUR"), (32, "10")));
            // Joins each item's gross and net mass as "gross/net", ordered by gross mass. The
            // float8 cast drops trailing zeros, so items with 2.5/2 and 4/3 read "2.5/2 4/3".
            string masses = "SELECT string_agg(i.commodity_goodsmeasure_grossmass::float8 || '/' || i.commodity_goodsmeasure_netmass::float8, ' ' ORDER BY i.commodity_goodsmeasure_grossmass) ";
            // Specification, its two goods rows under a header row, the documents of the owner (state, items), and for some
            // a value stored from the rows with what it must be.
            var cases = new (string spec, string[] rows, string documents, int state, string values, string expected)[]
            {
                ("ImportDefDovozDU004.xml", new[] { du("Rakety", "1.5"), du("Brusle", "2") },
                    "SELECT d.metadata_stav, (SELECT count(*) FROM dbo.dovozdu_goodsitem i JOIN dbo.dovozdu_consignmenthouselevel h ON h.uuid = i.consignmenthouseleveluuid WHERE h.dovozduuuid = d.uuid) FROM dbo.dovozdu d WHERE d.metadata_vlastnikid = @p0",
                    (int)ZallaDor.Ncts.Klient.Dovoz_DU.DovozDUStav.Porizovano, null, null),
                ("ImportDefTETDO001.xml", new[] { "UCR-1||DE|3|12.5|Knihy|24CZ590000000001A1|1|100", "UCR-2||AT|1|4|Hracky|24CZ590000000001A1|2|50" },
                    "SELECT d.metadata_stav, (SELECT count(*) FROM dbo.tetdo_consignmentitem i JOIN dbo.tetdo_houseconsignment h ON h.uuid = i.houseconsignmentuuid WHERE h.tetdouuid = d.uuid) FROM dbo.tetdo d WHERE d.metadata_vlastnikid = @p0", 1, null, null),
                ("ImportDefTETDU004.xml", new[] { tetdu("950691", "Rakety"), tetdu("950670", "Brusle") },
                    "SELECT d.metadata_stav, (SELECT count(*) FROM dbo.tetdu_consignmentitem i JOIN dbo.tetdu_houseconsignment h ON h.uuid = i.houseconsignmentuuid WHERE h.tetduuuid = d.uuid) FROM dbo.tetdu d WHERE d.metadata_vlastnikid = @p0", 51, null, null),
                ("ImportDefVVyvoz007.xml", new[] { "Rakety|CN|95069190|3|12.5|11||100|CZK|UCR-VV", "Brusle|CN|95067000|1|4|3.5||50|CZK|UCR-VV" },
                    "SELECT d.metadata_stav, (SELECT count(*) FROM dbo.vvyvoz_goodsitem i WHERE i.vvyvozuuid = d.uuid) FROM dbo.vvyvoz d WHERE d.metadata_vlastnikid = @p0", 1, null, null),
                ("ImportDefVystupEXS001.xml", new[] { exs("AWB-EXS-1"), exs("AWB-EXS-2") },
                    "SELECT d.metadata_stav, (SELECT count(*) FROM dbo.vexs_consignmentitem i WHERE i.vexsuuid = d.uuid) FROM dbo.vexs d WHERE d.metadata_vlastnikid = @p0",
                    (int)ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXSStav.Porizovano, null, null),
                ("ImportDefDovozCP004.xml", new[] { "|FA-1|||||3||100|CZK|||95069190|Rakety|||AWB-CP-1", "|FA-1|||||1||50|CZK|||95067000|Brusle|||AWB-CP-1" },
                    "SELECT d.stavid, (length(d.xml::text) - length(replace(d.xml::text, '<G>', ''))) / 3 FROM dbo.dovozcp d WHERE d.vlastnikid = @p0",
                    (int)ZallaDor.Ncts.Klient.Dovoz_CP.DovozCPStav.Pořizováno,
                    "SELECT pocetpolozek || ' ' || nazev FROM dbo.dovozcp WHERE vlastnikid = @p0", "2 AWB-CP-1"),
                ("ImportDefDovozZNH003.xml", new[] { znh("950691", "0.8"), znh("950670", "0.4") },
                    "SELECT d.stavid, (length(d.xml::text) - length(replace(d.xml::text, '<G>', ''))) / 3 FROM dbo.dovozznh d WHERE d.vlastnikid = @p0",
                    (int)ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNHStav.Rozpracován,
                    "SELECT (xpath('/root/H/H45/text()', xml::xml))[1]::text FROM dbo.dovozznh WHERE vlastnikid = @p0", "1.2"),
                ("ImportDefVyvoz004.xml", new[] { "Z-1|95069190|1|FA-1||Rakety||2|2.5|||100|CZK", "Z-1|95067000|1|FA-1||Brusle||3|4|||50|CZK" },
                    "SELECT d.metadata_stav, (SELECT count(*) FROM dbo.vvyvoz_goodsitem i WHERE i.vvyvozuuid = d.uuid) FROM dbo.vvyvoz d WHERE d.metadata_vlastnikid = @p0", 1,
                    masses + "FROM dbo.vvyvoz d JOIN dbo.vvyvoz_goodsitem i ON i.vvyvozuuid = d.uuid WHERE d.metadata_vlastnikid = @p0", "2.5/2 4/3"),
                ("ImportDefTcpV001.xml", new[] { "12345678901|FA-1|95069190||3|2|2.5|x|100|2", "12345678901|FA-1|95067000||1|3|4|x|50|1" },
                    "SELECT d.metadata_stav, (SELECT count(*) FROM dbo.tcpv_consignmentitem i JOIN dbo.tcpv_houseconsignment h ON h.uuid = i.houseconsignmentuuid WHERE h.tcpvuuid = d.uuid) FROM dbo.tcpv d WHERE d.metadata_vlastnikid = @p0",
                    (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Porizovano,
                    masses + "FROM dbo.tcpv d JOIN dbo.tcpv_houseconsignment h ON h.tcpvuuid = d.uuid JOIN dbo.tcpv_consignmentitem i ON i.houseconsignmentuuid = h.uuid WHERE d.metadata_vlastnikid = @p0", "2.5/2 4/3"),
            };
            // Each specification runs in its own temp folder with its own new login, so the owner
            // filter in the queries sees only that run's documents.
            foreach (var (spec, rows, documents, state, values, expectedValues) in cases)
            {
                string dir = Path.Combine(Path.GetTempPath(), "ai-" + Guid.NewGuid().ToString("N"));
                string input = Path.Combine(dir, "in");
                Directory.CreateDirectory(input);
                // The login's first ten hex digits of a GUID keep it unique across cases and runs.
                string login = "ai" + Guid.NewGuid().ToString("N").Substring(0, 10);
                // Count returns the new user's id through RETURNING id; the cast to int matches
                // the owner parameter in the later queries.
                int owner = (int)Count("INSERT INTO dbo.uzivatel (login, jmeno, pracoviste, opravneni, aktivni) VALUES (@p0, 'Import', 'PostLine', 0, true) RETURNING id", login);
                using (var wb = new ClosedXML.Excel.XLWorkbook())
                {
                    var ws = wb.AddWorksheet("List1");
                    // The header row comes first and each data row is split on '|', so the
                    // pipe-joined rows become cells.
                    var all = new[] { header }.Concat(rows.Select(r => r.Split('|'))).ToArray();
                    for (int r = 0; r < all.Length; r++)
                        for (int c = 0; c < all[r].Length; c++)
                            if (!string.IsNullOrEmpty(all[r][c]))
                                ws.Cell(r + 1, c + 1).SetValue(all[r][c]);
                    wb.SaveAs(Path.Combine(input, "data.xlsx"));
                }
                try
                {
                    // The program runs as this case's login, so the documents it creates belong to
                    // that owner.
                    string log = RunAutoImport(dir, spec, input, login);

                    // The failure message carries the specification name and the whole log.
                    Assert.True(log.Contains("OK: "), spec + ": " + log);
                    Assert.True(File.Exists(Path.Combine(dir, "archiv", "data.xlsx")), spec);
                    // Reads each document's state and item count. For dovozcp and dovozznh the
                    // count is how much the XML shrinks with every "<G>" removed, divided by its
                    // three characters: two G elements remove 6 characters, giving 2.
                    var stored = new System.Collections.Generic.List<(int state, long items)>();
                    using (var c = new NpgsqlConnection(TestDbNpgsql))
                    {
                        c.Open();
                        var cmd = new NpgsqlCommand(documents, c);
                        cmd.Parameters.AddWithValue("p0", owner);
                        using (var r = cmd.ExecuteReader())
                            while (r.Read())
                                stored.Add((Convert.ToInt32(r.GetValue(0)), Convert.ToInt64(r.GetValue(1))));
                    }
                    // VystupEXS001 makes one document per row, so two one-item documents; every
                    // other specification makes one document of two items. SequenceEqual is
                    // order-sensitive, but the two EXS tuples are equal, so their order does not
                    // matter.
                    var expected = spec == "ImportDefVystupEXS001.xml" ? new[] { (state, 1L), (state, 1L) } : new[] { (state, 2L) };
                    Assert.True(expected.SequenceEqual(stored), spec + ": " + string.Join(", ", stored));
                    // Only the cases with a value query check a stored value beyond state and item
                    // count.
                    if (values != null)
                        using (var c = new NpgsqlConnection(TestDbNpgsql))
                        {
                            c.Open();
                            var cmd = new NpgsqlCommand(values, c);
                            cmd.Parameters.AddWithValue("p0", owner);
                            // Both sides are prefixed with the specification name, so a mismatch
                            // shows which case failed; the scalar is compared as text.
                            Assert.Equal(spec + ": " + expectedValues, spec + ": " + cmd.ExecuteScalar());
                        }
                }
                finally
                {
                    // Removes the case's user row; RETURNING 0 gives Count a value to convert.
                    Count("DELETE FROM dbo.uzivatel WHERE id = @p0 RETURNING 0", owner);
                }
            }
        }

        // 019 AktualizaceCiselniku, "Stáhnout číselníky (xml) z CS ČR do adresáře": Servicedata (at the address the updater's
        // config gives) names each code list's file (SadaZmenyDat), which lands in the folder; "Aktualizovat z adresáře" then
        // loads the folder's files into their tables.
        [Fact]
        public void CodeListUpdaterDownloadsTheCustomsFilesAndUpdatesFromTheFolder()
        {
            // Port 0 lets the system pick a free port, which Start returns; the server serves rows
            // from CodeListRows.xml beside the test assembly.
            int port = CodeListServer.Program.Start(0, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CodeListRows.xml"));
            // Updater is looked up by name in the code-list updater's assembly, since the test
            // reaches it only through reflection.
            Type updaterType = typeof(CodeListUpdater).Assembly.GetType("AktualizaceCiselniku.Updater");
            // The folder path ends with the directory separator.
            string folder = Path.Combine(Path.GetTempPath(), "cis-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            // The version is saved so the finally block can write it back after Run.
            object version = Scalar("SELECT hodnota FROM dbo.nastaveni WHERE klic = 'CiselnikyVerze'");
            try
            {
                // Passing true to CreateInstance allows a non-public constructor.
                object download = Activator.CreateInstance(updaterType, true);
                updaterType.GetProperty("UseWebService").SetValue(download, true);
                ((System.Web.Services.Protocols.SoapHttpClientProtocol)updaterType.GetProperty("ServiceData").GetValue(download)).Url = "http://127.0.0.1:" + port + "/Servicedata.asmx";
                // Download gets the same folder for both of its arguments.
                updaterType.GetMethod("Download").Invoke(download, new object[] { folder, folder });
                Assert.True(File.Exists(Path.Combine(folder, "tarzbozi.xml")));
                Assert.True(File.Exists(Path.Combine(folder, "kn.xml")));
                Assert.Contains("<baleni>CT</baleni>", File.ReadAllText(Path.Combine(folder, "baleni.xml")));
                // a code list the service names no file for is not written
                Assert.False(File.Exists(Path.Combine(folder, "odpady.xml")));

                // Both tables are emptied first, so the counts after Run show that it loaded them
                // from the folder's files.
                using (var c = new NpgsqlConnection(TestDbNpgsql)) { c.Open(); new NpgsqlCommand("DELETE FROM dbo.cs_baleni; DELETE FROM dbo.cs_kn", c).ExecuteNonQuery(); }
                object update = Activator.CreateInstance(updaterType, true);
                // Run gets the folder twice, two false flags and two callbacks, one returning
                // false and one true.
                updaterType.GetMethod("Run").Invoke(update, new object[] { folder, folder, false, false, (Func<bool>)(() => false), (Func<bool>)(() => true) });
                // One cs_baleni row with CT, the value the downloaded baleni.xml was shown to
                // contain.
                Assert.Equal(1L, Count("SELECT count(*) FROM dbo.cs_baleni WHERE baleni = 'CT'"));
                Assert.Equal(1L, Count("SELECT count(*) FROM dbo.cs_kn WHERE kn = '84713000'"));
            }
            finally
            {
                using (var c = new NpgsqlConnection(TestDbNpgsql))
                {
                    c.Open();
                    var reset = new NpgsqlCommand("UPDATE dbo.nastaveni SET hodnota = @v WHERE klic = 'CiselnikyVerze'", c);
                    reset.Parameters.AddWithValue("v", version ?? DBNull.Value);
                    reset.ExecuteNonQuery();
                }
                // Deletes the download folder and everything in it.
                Directory.Delete(folder, true);
            }
        }

        // The client's "Stav MRN" window (FormStavMrn, opened from a module list's MRN column) asks the customs MRN status
        // service at the client config's StavMRNWebServiceURL (073 StavMrn.Get) and lists the state of an MRN customs
        // allocated: its LRN, centre and state; for an MRN customs did not allocate it lists the service's "not found" row.
        [Fact]
        public void StavMrnAsksTheCustomsServiceForTheStateOfAnMrn()
        {
            string dir = Path.Combine(Path.GetTempPath(), "stavmrn-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The service's certificate and key go into a PKCS#12 file protected by the password
            // "stavmrn".
            string p12 = Path.Combine(dir, "stavmrn.p12");
            // the service's certificate for 127.0.0.1 (README: makecert, again while Mono cannot read its key back)
            System.Security.Cryptography.X509Certificates.X509Certificate2 certificate;
            do SendingTests.Run("makecert", "-r -n \"CN=127.0.0.1\" -p12 \"" + p12 + "\" stavmrn");
            while (!(certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(p12, "stavmrn")).HasPrivateKey);
            // what the customs stand-in kept when it allocated the MRN (Celnice.PřidělMrn)
            File.WriteAllText(Path.Combine(dir, "mrn.log"), "26CZ000000010001J2 LRN-STAV-1 2026-12-15T10:00:00" + Environment.NewLine);
            // Spusť(0) starts the service on a free port; its LocalEndpoint gives the port used in
            // the config.
            var service = new Customs.StavMrnSluzba(certificate, dir).Spusť(0);
            // the client's config with the setting pointed at the service, read as the client reads it (a domain of its own)
            string config = Path.Combine(dir, "PostLine.exe.config");
            // A minimal client config whose only setting is StavMRNWebServiceURL, pointing over
            // HTTPS at the local service.
            File.WriteAllText(config, "<configuration><appSettings><add key=\"StavMRNWebServiceURL\" value=\"https://127.0.0.1:"
                + ((System.Net.IPEndPoint)service.LocalEndpoint).Port + "/stavmrn_ws/StavMRNWebService.asmx\" /></appSettings></configuration>");
            // The new domain uses this file as its configuration file, so the client classes
            // loaded there read the URL from it rather than from the test's own config.
            AppDomain client = AppDomain.CreateDomain("StavMrn", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            // the client trusts that certificate (on a machine: cert-sync --user, README)
            client.SetData("trusted", certificate.GetCertHashString());
            try
            {
                // DoCallBack runs the static AskStavMrn inside the client domain, which stores its
                // results as domain data.
                client.DoCallBack(AskStavMrn);
                // The known MRN lists one row with its LRN, centre and state; the string arrays
                // come back across the domain boundary.
                Assert.Equal(new[] { "LRN-STAV-1|NCTS|A" }, (string[])client.GetData("known"));
                Assert.Equal(new[] { "Nenalezeno" }, (string[])client.GetData("unknown"));
            }
            finally
            {
                // The domain is unloaded before the service stops and the folder is deleted.
                AppDomain.Unload(client);
                service.Stop();
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Runs inside the client domain: sets certificate checking there, then stores the rows the
        /// window lists for both MRNs as domain data for the test to read.
        /// </summary>
        static void AskStavMrn()
        {
            string trusted = (string)AppDomain.CurrentDomain.GetData("trusted");
            // Any server certificate whose hash equals the trusted one is accepted, whatever chain
            // errors are reported; any other is refused.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => certificate.GetCertHashString() == trusted;
            // This MRN matches the one written to mrn.log; the columns LRN, Centrum and State are
            // read from each row.
            AppDomain.CurrentDomain.SetData("known", StavMrnRows("26CZ000000010001J2", "LRN", "Centrum", "State"));
            // An MRN absent from mrn.log; only the Desc column of the service's row is read.
            AppDomain.CurrentDomain.SetData("unknown", StavMrnRows("26CZ999999990001J9", "Desc"));
        }

        // The rows the window lists for the MRN, the named columns of each.
        static string[] StavMrnRows(string mrn, params string[] columns)
        {
            // The window is built for the given MRN and disposed after its rows are read.
            using (var form = new ZallaDor.Ncts.Klient.FormStavMrn(mrn))
            {
                // The rows are read right after Show returns, so the grid has to be filled by
                // then.
                form.Show();
                // grid is a private field of the window, read by reflection.
                var grid = (System.Windows.Forms.DataGridView)typeof(ZallaDor.Ncts.Klient.FormStavMrn).GetField("grid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // Each row becomes its named cells' values joined with "|", which is the form of
                // the expected rows in the test.
                return grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => string.Join("|", columns.Select(c => r.Cells[c].Value))).ToArray();
            }
        }

        // 053 ObreTia: an import declaration's row carries its item's invoice value (G13) as the line value and the freight.
        [Fact]
        public void ObreTiaImportRowCarriesTheLineValueAndFreightOfItsItem()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ObreTia.exe");
            string dir = Path.Combine(Path.GetTempPath(), "gcr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // A unique entry number keeps the row from matching any other declaration in the
            // export.
            string entry = "PT-G13-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The XML is passed as a parameter; its G13 of 1234.5 is the value every checked
            // column must carry. RETURNING 0 gives Count a value to convert.
            Count("INSERT INTO dbo.dovozcp (vlastnikid, nazev, stavid, aktivni, vytvoreno, naposledyupraveno, pocetpolozek, kopiezakazana, propusteno, xml) VALUES (1, 'programtests-g13', 5, true, localtimestamp, localtimestamp, 1, false, date_trunc('day', localtimestamp) - interval '1 day' + interval '10 hours', @p0) RETURNING 0",
                "<root><H><H01>" + entry + "</H01></H><G><G01>1</G01><G06>12.5</G06><G13>1234.5</G13></G></root>");
            try
            {
                var start = new System.Diagnostics.ProcessStartInfo("mono", "\"" + exe + "\"") { WorkingDirectory = dir, UseShellExecute = false };
                // Same Czech culture as the export test, so dates are read back as the program
                // expects.
                start.EnvironmentVariables["LANG"] = "cs_CZ.UTF-8";
                using (var run = System.Diagnostics.Process.Start(start)) Assert.True(run.WaitForExit(120000));

                string[] lines = File.ReadAllLines(Directory.GetFiles(Path.Combine(dir, "Export"), "CZ_GCR_CZECH_POSTLINE_*.csv").Single());
                // The first line is the header; its "~"-separated names give each column's index.
                var columns = lines[0].Split('~').ToList();
                // Single requires exactly one line starting with this entry as a quoted first
                // field.
                string[] row = lines.Single(l => l.StartsWith("\"" + entry + "\"~")).Split('~');
                foreach (string column in new[] { "LineValueHS", "ValueFreightCharges", "ValueFreightChargesLocal" })
                    Assert.Equal("1234.5", row[columns.IndexOf(column)]);
            }
            finally
            {
                // Removes the seeded declaration by its name, 'programtests-g13'.
                Count("DELETE FROM dbo.dovozcp WHERE nazev = 'programtests-g13' RETURNING 0");
            }
        }
    }
}

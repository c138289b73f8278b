/*
 * Imports Intrastat report items from a semicolon-separated file into database header and item
 * tables, and exports a stored report back to CSV, either as a file or as a string. Import runs
 * inside a modal FormWait. Import opens the dialog, and the dialog's Shown handler calls
 * ImportExecute on the UI thread. The result comes back through the static FormWait.ReturnValue.
 * Export picks positive or negative data by the report's DRUH value, reshapes and merges the rows,
 * lets the user stop on a "GB" country code, and writes through ToolsForIo. FormWait keeps its
 * progress in static state, which ImportExecute resets through Initialize.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Common;
using ZallaDor.Intrastat.ImportExport.Database;
using System.IO;
using System.Threading;
using DevExpress.XtraEditors;

namespace ZallaDor.Intrastat.ImportExport
{
    public class Exporter : IExporter
    {
        #region Private constants

        private const bool mergeRows = true;

        /// <summary>
        /// User-facing result texts passed to ToolsForIo.ShowMessage at the end of import and
        /// export.
        /// </summary>
        private const string importingResultMessagePositive = "Doklad byl importován.";
        private const string importingResultMessageNegative = "Doklad nebyl importován.";
        private const string exportingResultMessagePositive = "Doklad byl exportován.";
        private const string exportingResultMessageNegative = "Doklad se nepodařilo exportovat.";

        #endregion

        #region Private variables

        private string connectionString;
        private char exportingDelimiter = ';';
        /// <summary>
        /// Both folders start at the desktop and are later replaced by the folder of the last
        /// chosen file, but only if that directory exists (see the property setters).
        /// </summary>
        private string importingFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        private string exportingFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

        #endregion

        #region Constructors

        public Exporter(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Spouští import položek dokladů z importního souboru 
        /// </summary>
        /// <returns>
        /// -1 .. import byl zrušen nebo soubor nebyl načten (VYSKAKUJE HLÁŠKA).
        /// >0 .. záznamy byly úspěšně načteny (což je číslo hlavičky dokladu)
        /// </returns>
        public int Import(Form parentForm, int reportId = -1)
        {
            // ShowDialog blocks until FormSave_Shown has run ImportExecute and closed the form, so
            // the import is finished when the using block ends.
            using (var formWait = new FormWait(this, parentForm, reportId))
            {
                formWait.ShowDialog(parentForm);
            }

            // Read after the dialog closes. FormSave_Shown stores ImportExecute's return here, so
            // this is -1 or the header id.
            return FormWait.ReturnValue;
        }

        /// <summary>
        /// Returns -1 when the options dialog is cancelled, no file is chosen, validation finds
        /// errors or any exception occurs. Otherwise it returns the header id the items were
        /// written under. A reportId above -1 tells the options dialog that items are being added
        /// to an existing report.
        /// </summary>
        public int ImportExecute(Form parentForm, int reportId = -1)
        {
            string resultMessage = importingResultMessagePositive;

            try
            {
                // Starts as reportId so that, when no new header is inserted, the items are tied
                // to the existing report.
                var result = reportId;

                // Если выбор параметров импорта был отменен (то есть с кнопки "Cancel"), импорт завершается.
                // В противном случае, информация для импорта попадает в переменную "p".
                var p = ToolsForIo.ShowImportingDialog(parentForm, ConnectionString, reportId > -1);
                // Item1 is true when the options dialog was cancelled.
                if (p.Item1)
                {
                    result = -1;
                    return result;
                }

                // Получение значений полей импорта.
                var doInsert = p.Item2;
                var doMultiply = p.Item3;
                var idOsby = p.Item4;

                // Если файл не был выбран (то есть оператор закрыл диалоговое окно выбора файла, 
                // не нажав кнопку "Открыть"), импорт завершается.
                var fileName = ToolsForIo.ShowLoadingFileDialog(parentForm, ImportingFolder);

                if (string.IsNullOrEmpty(fileName))
                {
                    result = -1;
                    return result;
                }

                var fileNameShort = Path.GetFileName(fileName);
                // The setter ignores directories that do not exist, so the folder is remembered
                // only for real paths.
                ImportingFolder = Path.GetDirectoryName(fileName);

                // Import file to DataTable dataIn.

                DataTable dataIn = ToolsForIo.CsvToDataTable(new DataTable(), fileName, ";");
                // Blank rows are dropped first, so the progress total and the validation below
                // count only real rows.
                ToolsForIo.RemoveEmptyRows(dataIn);

                // Подготовка окна ожидания (FormWait).
                FormWait.Initialize("Probíhá import hlášení ze souboru", 2, dataIn.Rows.Count);

                // Проверка данных dataIn на правильность.
                var errors = ToolsForIo.CheckImportingData(dataIn, doMultiply, idOsby, ConnectionString);

                // The database is written only when validation returned no errors; otherwise
                // nothing is inserted.
                if (errors.Count == 0)
                {
                    var tableHeader = Model.GetHlavickyEmptyTable(ConnectionString);
                    var tableItems = Model.GetPolozkyEmptyTable(ConnectionString);

                    ToolsForIo.CopyImportingDataToReportingTables(
                        dataIn, 
                        tableHeader,
                        tableItems,
                        doMultiply, 
                        idOsby, 
                        ConnectionString, 
                        0);

                    ToolsForAnything.ConvertTypFromIdes(tableHeader);
                    ToolsForAnything.SetColumnValue(tableHeader, "XMLSloucene", true);
                    ToolsForAnything.SetColumnValue(tableHeader, "OldXMLSloucene", true);

                    // Builds a note text of the form: Import ze souboru "name.csv".
                    var pozn = "Import ze souboru" + @" """ + fileNameShort + @"""";

                    ToolsForAnything.FormatDecimalNumbers(tableItems);

                    // Keeps the note within 255 characters: 251 characters plus "..." plus a
                    // closing quote gives exactly 255.
                    ToolsForAnything.SetColumnValue(
                        tableHeader,
                        "pozn",
                        pozn.Length > 255 ? pozn.Substring(0, 251) + @"..." + @"""" : pozn);

                    // Если значения не умножены при импорте, выполняется умножение на mn и перезапись константами.
                    if (!doMultiply)
                    {
                        ToolsForAnything.MultiplyValuesWithMn(tableItems, idOsby, ConnectionString);
                        ToolsForAnything.OverrideValuesWithConst(tableItems, idOsby, ConnectionString);
                    }

                    // With doInsert, a new header is inserted and its generated id_IS_H, read from
                    // the returned row, becomes the result.
                    if (doInsert)
                    {
                        result = (int)Model
                            .AddData(tableHeader, ConnectionString)
                            .Rows[0]["id_IS_H"];
                    }
                    else
                    {
                        // Otherwise Column1 of GetPCount holds the current count for the existing
                        // report. The pre-incremented value goes to Renumber; for example, a count
                        // of 12 passes 13.
                        var pCount = (int)Model
                            .GetPCount(result, ConnectionString)
                            .Rows[0]["Column1"];

                        ToolsForAnything.Renumber(tableItems, ++pCount);
                    }

                    // Every item row gets the header id as a string, which is why the header has
                    // to be inserted first.
                    ToolsForAnything.SetColumnValue(tableItems, "id_IS_H", result.ToString());

                    // For Progress.
                    System.Threading.Thread.CurrentThread.Join(0);

                    // Items are written last, after the header exists and the ids are set.
                    Model.AddData(tableItems, ConnectionString);
                }
                else
                {
                    resultMessage = ToolsForAnything.GerErrorsMessage(
                        "Doklad nebyl importován. Importní soubor" + @" """ + fileNameShort + @""" není správný.",
                        errors);

                    ToolsForIo.ShowMessage(resultMessage, "Import", false);

                    result = -1;
                }

                ToolsForIo.ShowMessage(resultMessage, "Import", false);
                return result;
            }
            catch
            {
                // Any exception ends the import with the generic negative message and -1; the
                // exception itself is not logged here.
                resultMessage = importingResultMessageNegative;

                ToolsForIo.ShowMessage(resultMessage, "Import", false);

                return -1;
            }
        }

        /// <summary>
        /// Экспорт доклада в CSV файл.
        /// </summary>
        ///<param name="parentForm">Родительская форма</param>
        public void ExportToCsv(int hReportId, Form parentForm)
        {
            // In file mode the returned string is discarded.
            Export(hReportId, parentForm, true);
        }

        /// <summary>
        /// Экспорт доклада в строку в формате CSV.
        /// </summary>
        /// <param name="parentForm">Родительская форма</param>
        /// <returns>Данные доклада в формате CSV</returns>
        public string ExportToString(int hReportId, Form parentForm)
        {
            return Export(hReportId, parentForm, false);
        }

        /// Экспорт доклада в строку или в файл.
        ///<param name="parentForm">Родительская форма</param>
        private string Export(int hReportId, Form parentForm, bool saveToFile)
        {
            string resultMessage = exportingResultMessagePositive;

            try
            {
                var result = string.Empty;

                // Определение дополнительной информации о HReport (то есть, выбор значения колонки DRUH для указанного hReportId).
                var data = Model.GetShortHReport(hReportId, ConnectionString);

                // Assumes the report exists. An empty result throws on Rows[0], and the outer
                // catch turns that into the failure message.
                var obdobi = data.Rows[0]["DRUH"];

                DataTable dataIn;

                // DRUH "N" selects the negative data set. Null or any other value selects the
                // positive one.
                if ((obdobi == DBNull.Value ? string.Empty : obdobi.ToString()) == "N")
                {
                    ZallaDor.Common.Log.Write("Intrastat - Export - zkusíme získat negativní Ides");
                    dataIn = Model.GetNegativniIdesExporting(hReportId, ConnectionString);

                    ZallaDor.Common.Log.Write("Intrastat - Export - získán negativní Ides");
                }
                else
                {
                    ZallaDor.Common.Log.Write("Intrastat - Export - zkusíme získat pozitivní Ides");
                    dataIn = Model.GetIdesExporting(hReportId, ConnectionString);
                    ZallaDor.Common.Log.Write("Intrastat - Export - získán pozitivní Ides");
                }

                // An empty export is treated as a failure, so the user sees the negative message
                // and an empty string is returned.
                if (dataIn.Rows.Count == 0)
                {
                    ZallaDor.Common.Log.Write("Intrastat - Export - exportní data jsou prázdná");
                    throw new InvalidOperationException("Empty data");
                }


                var kopirovaniData = ToolsForAnything.AddNonDatabaseIdesColumns(dataIn);
                ToolsForAnything.CopyObdobiToMesicRok(kopirovaniData);
                var p_mParm = kopirovaniData.Columns["obdobi"];
                // The obdobi column is dropped once CopyObdobiToMesicRok has copied it into the
                // month and year columns, so it does not appear in the CSV.
                kopirovaniData.Columns.Remove(p_mParm);
                ToolsForAnything.ResetPartner_DIC(kopirovaniData);
                ToolsForAnything.ConvertTypToIdes(kopirovaniData);
                ToolsForAnything.CompleteZvl_Poh(kopirovaniData);

                // MergeIdesRows returns a new table, so the variable must be reassigned.
                kopirovaniData = ToolsForAnything.MergeIdesRows(kopirovaniData);

                ZallaDor.Common.Log.Write("Intrastat - Export - sloučeny řádky");


                var p_mnParm = kopirovaniData.Columns["SPc"];
                // SPc is removed only after merging, so it is still present while MergeIdesRows
                // runs.
                kopirovaniData.Columns.Remove(p_mnParm);

                ToolsForAnything.FormatDecimalNumbers(kopirovaniData);

                // Необходимо удалять ненужные ноли до запуска CheckGbCountryCode -
                // - иначе код страны "GB" не будет распознан.
                ToolsForAnything.DeleteZeros(kopirovaniData);

                // Если данные содержат код страны "GB", пользователь может отменить экспорт или продолжить.
                var gb = ToolsForAnything.CheckGbCountryCode(kopirovaniData);

                // A non-empty gb names the offending row. Choosing Cancel returns "-1" without any
                // message, which differs from the empty string returned on failure.
                if (!string.IsNullOrEmpty(gb)
                    && XtraMessageBox.Show(
                        $"V řádku {gb} použit neplatný kód 'GB'." + "\n\n" +
                        "Pokračovat?" + "\n\n",
                        "Export",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Exclamation) != DialogResult.OK)
                {
                    return "-1";
                }

                // Формирование имени файла экспорта.
                string exportFileName = null;

                try
                {
                    // The name is built in both modes, so a failure here aborts string export as
                    // well.
                    exportFileName = ToolsForAnything.GetExportingFilename(hReportId, ConnectionString) + ".csv";
                }
                catch (Exception E)
                {
                    ZallaDor.Common.Log.Write("Intrastat - Export - nepodařilo se vytvořit název souboru pro export: " + E.Message);
                    throw;
                }

                // Выгрузка в файл или в строку.
                try
                {
                    if (saveToFile)
                    {
                        var fullFileName = ToolsForIo.ShowSavingFileDialog(ExportingFolder, exportFileName);

                        // A cancelled save dialog returns the still empty result without showing a
                        // message.
                        if (string.IsNullOrEmpty(fullFileName))
                        {
                            return result;
                        }

                        ExportingFolder = Path.GetDirectoryName(fullFileName);

                        // In file mode the CSV is written to the chosen path and result stays
                        // empty. Only string mode assigns ToCsv's return value to result.
                        ToolsForIo.ToCsv(kopirovaniData, ExportingDelimiter, false, true, fullFileName);
                    }
                    else
                    {
                        result = ToolsForIo.ToCsv(kopirovaniData, ExportingDelimiter, false, false, "");
                    }
                }
                catch (Exception E)
                {
                    ZallaDor.Common.Log.Write("Intrastat - Export - nepodařilo se vytvořit CSV exportní soubor: " + E.Message);
                    // Rethrown after logging, so the outer catch shows the failure message.
                    throw;
                }

                // Вывод сообщения, отображающего итог выгрузки.
                ToolsForIo.ShowMessage(resultMessage, "Export", false);

                return result;
            }
            catch (Exception E)
            {
                resultMessage = exportingResultMessageNegative;

                ToolsForIo.ShowMessage(resultMessage, "Export", true);

                ZallaDor.Common.Log.Write("Intrastat Export - Chyba: " + E.ToString());
                return string.Empty;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Used only by export; import always parses with ";".
        /// </summary>
        public char ExportingDelimiter
        {
            get
            {
                return exportingDelimiter;
            }
            set
            {
                exportingDelimiter = value;
            }
        }

        public string ImportingFolder
        {
            get
            {
                return importingFolder;
            }
            set
            {
                // A path that does not exist is silently ignored, and the previous folder is kept.
                if (Directory.Exists(value))
                {
                    importingFolder = value;
                }
            }
        }

        public string ExportingFolder
        {
            get
            {
                return exportingFolder;
            }
            set
            {
                if (Directory.Exists(value))
                {
                    exportingFolder = value;
                }
            }
        }

        public string ConnectionString
        {
            get
            {
                return connectionString;
            }
            set
            {
                connectionString = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// A modal progress window that runs the import from its Shown event. Progress data is static,
    /// so code doing the work can update it without a reference to the form.
    /// </summary>
    public class FormWait : XtraForm
    {
        private const string InitialCountLabel = "Počet položek:";
        /// <summary>
        /// The window stays invisible unless the item count exceeds this value.
        /// </summary>
        private const int MinimalImportCountToShowProgressBar = 2500;
        /// <summary>
        /// The window is hidden again during the last this many steps before the total.
        /// </summary>
        private const int ProgressBarFinishBlackout = 1000;
        private const string CountTextFormat = @"# ###";

        Exporter exporter;

        Form parentForm;
        int reportId;

        private IContainer components;
        private LabelControl info1;
        private System.Windows.Forms.Timer timer;
        private ProgressBarControl progressBarControl1;
        private LabelControl info;

        /// <summary>
        /// Shared by all instances. It is reset by Initialize and after each import.
        /// </summary>
        private static int value = 0;
        public static int Count { get; set; } = 0;
        public static string Caption { get; set; } = string.Empty;
        public static string CountLabel { get; set; } = "Počet položek:";
        public static int Rounds { get; set; } = 1;
        public static int ReturnValue{ get; set; } = -1;

        public string err = "";

        

        public FormWait(Exporter exporter, Form parentForm, int reportId = -1)
        {
            InitializeComponent();
            this.exporter = exporter;
            this.parentForm = parentForm;
            this.reportId = reportId;
        }

        /// <summary>
        /// Resets the counter and ReturnValue, so each import starts from zero and defaults to -1
        /// until it sets a result.
        /// </summary>
        public static void Initialize(string caption, int rounds, int count)
        {
            Initialize(caption, InitialCountLabel, rounds, count);
        }

        public static void Initialize(string caption, string countLabel, int rounds, int count)
        {
            Caption = caption;
            CountLabel = countLabel;
            Rounds = rounds;
            Count = count;
            FormWait.value = 0;
            FormWait.ReturnValue = -1;
        }

        /// <summary>
        /// Caps the counter at Count * Rounds. Because the import runs on the UI thread, DoEvents
        /// every 100 steps is what lets the timer tick and repaint. For example, 3000 rows over 2
        /// rounds cap at 6000 and yield about 60 times.
        /// </summary>
        public static void IncrementValue()
        {
            if (FormWait.value < Count * Rounds)
            {
                FormWait.value++;

                if (value % 100 == 0)
                {
                    Application.DoEvents();
                }
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            this.Text = Caption;
 
            // The format groups thousands with a space, for example 6000 is shown as "6 000".
            info.Text = CountLabel + " " + (Count * Rounds).ToString(CountTextFormat);
            this.progressBarControl1.Properties.Maximum = Count * Rounds;
            progressBarControl1.EditValue = value;
            // With Count 3000 and Rounds 2 the total is 6000, so the window is visible only while
            // value is between 1 and 4999. Small imports of 2500 rows or fewer never show it.
            Opacity = Count > MinimalImportCountToShowProgressBar && value > 0 && value < Count * Rounds - ProgressBarFinishBlackout ? 1 : 0;
        }

        private void FormSave_Shown(object sender, EventArgs e)
        {
            // The timer is started before the blocking call, and its ticks are processed only when
            // IncrementValue calls DoEvents.
            progressBarControl1.Properties.Maximum = 0;
            timer.Enabled = true;

            ReturnValue = exporter.ImportExecute(parentForm, reportId);

            timer.Enabled = false;
            // Cleared so a later dialog does not start from the previous progress.
            FormWait.value = 0;
            
            // Closing ends ShowDialog in Exporter.Import, which then reads ReturnValue.
            this.Close();
        }

        /// <summary>
        /// Releases the timer through the components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Opacity starts at 0, so the form stays hidden until timer_Tick
        /// decides to show it; the timer ticks every 500 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.info1 = new LabelControl();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.progressBarControl1 = new ProgressBarControl();
            this.info = new LabelControl();
            ((ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // info1
            // 
            this.info1.Appearance.Font = new Font("Tahoma", 8.25F);
            this.info1.Appearance.ForeColor = Color.Black;
            this.info1.Appearance.Options.UseFont = true;
            this.info1.Appearance.Options.UseForeColor = true;
            this.info1.Location = new Point(13, 150);
            this.info1.Margin = new Padding(4);
            this.info1.Name = "info1";
            this.info1.Size = new Size(38, 21);
            this.info1.TabIndex = 0;
            this.info1.Text = "INFO";
            // 
            // timer
            // 
            this.timer.Interval = 500;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new Point(15, 48);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new Size(335, 27);
            this.progressBarControl1.TabIndex = 1;
            // 
            // info
            // 
            this.info.Location = new Point(16, 15);
            this.info.Name = "info";
            this.info.Size = new Size(94, 19);
            this.info.TabIndex = 2;
            this.info.Text = "labelControl1";
            // 
            // FormWait
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(366, 96);
            this.ControlBox = false;
            this.Controls.Add(this.info);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.info1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWait";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Wait";
            this.Shown += new EventHandler(this.FormSave_Shown);
            ((ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Searches several module tables of a SQL Server database for records whose XML contains each key
 * typed or imported into the memo, and saves the hits to an Excel workbook through ClosedXML. Each
 * check box in the three groups maps through moduleProperties to a table name and caption. Export
 * walks the keys one by one and builds one parameterised adapter per key. For every checked module
 * it runs a date-filtered query and merges the rows into databaseAllModuleData. With the Priravik
 * setting on, DovozSD hits are also parsed into item rows in databaseSDModuleData for a second
 * sheet. The exporting flag blocks re-entry while Application.DoEvents keeps the UI running
 * between keys, and the module groups are only read from the group controls in Load.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using ZensaVo;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Import;

namespace ZallaDor.Reports.ZensaVo
{
    public partial class FormAWBReport : XtraForm
    {
        #region Fields

        /// <summary>
        /// Query template whose {0} is filled with the module table name in LoadData, so the state
        /// table is Stav plus that name; for example, Vyvoz gives FROM Vyvoz d LEFT JOIN StavVyvoz
        /// st. It ends in WHERE, so a module condition must follow it directly, and every column it
        /// selects must exist in GetNewDataTable.
        /// </summary>
        private const string BASE_REQUEST_QUERY = "SELECT d.MRN,st.Popis as Stav,d.Nazev,d.Poznamka FROM {0} d LEFT JOIN Stav{0} st on d.StavId = st.Id WHERE ";
        /// <summary>
        /// Appended after every module condition; it keeps rows whose xml column contains the key
        /// anywhere, since PATINDEX returns 0 only when the pattern is absent.
        /// </summary>
        private const string REQUEST_KEY_CONDITION = "AND (PATINDEX('%' + @Key + '%', xml) > 0) ";
        /// <summary>
        /// Default width of the date range set in the constructor: from today minus 5 days up to
        /// today.
        /// </summary>
        private const int DAYS_BACK = 5;

        private readonly List<DataTable> exportDataTables = new List<DataTable>();
        /// <summary>
        /// Maps each module check box to its table name and caption; it is filled once in
        /// GenerateModulesProperties, and GetModulGroupData skips editors that are not in it.
        /// </summary>
        private readonly Dictionary<CheckEdit, FormAWBReportModuleProperties> moduleProperties = new Dictionary<CheckEdit, FormAWBReportModuleProperties>();

        private bool isPriravik;
        /// <summary>
        /// True while Export runs. The Export button, the Enter key and the import handlers check
        /// it, because Application.DoEvents inside the key loop lets those events fire mid-export.
        /// </summary>
        private bool exporting;
        private string conectionString;

        /// <summary>
        /// Collects hit rows from all modules and keys during one Export; it is recreated at the
        /// start of each run and saved as the first worksheet.
        /// </summary>
        private DataTable databaseAllModuleData;
        /// <summary>
        /// Item rows for DovozSD, built only when Priravik is on; they become a second worksheet
        /// when there are any.
        /// </summary>
        private DataTable databaseSDModuleData;

        private Ciselniky cis;

        private readonly CultureInfo csCZ = new CultureInfo("cs-CZ");

        /// <summary>
        /// Lazy queries over each group's CheckEdit children. They are assigned in Load and
        /// enumerated afresh on every use. Their order follows the designer's Controls.Add order,
        /// which decides what First() returns in the toggle handlers.
        /// </summary>
        private IEnumerable<CheckEdit> vyvozModuleGroup;
        private IEnumerable<CheckEdit> dovozModuleGroup;
        private IEnumerable<CheckEdit> tranzitModuleGroup;

        /// <summary>
        /// Fore colour given to a module check box whose query found nothing for the current key.
        /// </summary>
        private readonly Color notFoundColor = Color.Gray;

        #endregion

        /// <summary>
        /// Sets the default date range and turns on KeyPreview, so Escape and Enter reach
        /// FormAWBReport_KeyUp from any focused control.
        /// </summary>
        public FormAWBReport(string conectionString, Ciselniky cis)
        {
            InitializeComponent();
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            this.conectionString = conectionString;
            this.cis = cis;

            dateEditOd.DateTime = DateTime.Today.AddDays(-DAYS_BACK).Date;
            dateEditDo.DateTime = DateTime.Today.Date;

            // Priravik is on only when the app setting reads "true", ignoring case and surrounding
            // spaces. It decides both the import button and the DovozSD item sheet.
            isPriravik = ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";
            btnImport.Visible = isPriravik;
        }

        #region Events

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (exporting) return;
            Export();
        }

        /// <summary>
        /// Processes the keys one line at a time and queries every checked module for each key.
        /// Each key's line is removed from the memo once done, so after an interrupted run the memo
        /// holds only the keys not yet reached. Saving, auto-close and opening happen only when at
        /// least one row was found; otherwise a message says nothing matched.
        /// </summary>
        private void Export()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Blank lines are dropped here. SetExportovatButtonEnabilityAndCounters keeps the
            // button disabled whenever any line is blank, so these keys line up one to one with
            // the memo's lines.
            string[] keyVyhledat = textEditKey.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            // One connection serves every key and module; the finally block closes it.
            SqlConnection pripojeni = new SqlConnection(conectionString);
            pripojeni.Open();
            try
            {
                exporting = true;

                // Both result tables are rebuilt on each run, so rows from an earlier export are
                // not carried over.
                databaseAllModuleData = GetNewDataTable();
                databaseSDModuleData = GetNewDovozSDDataTable();
                foreach (string keyHodnota in keyVyhledat)
                {
                    // Clears the grey left by the previous key before this key's queries recolour
                    // the modules that have no hits.
                    ResetCheckEdits();
                    // The adapter carries the key and date parameters; GetModuleData only swaps
                    // its command text per module.
                    using (SqlDataAdapter adapter = GetSqlAdapter(pripojeni, keyHodnota))
                    {
                        GetModulGroupData(adapter, vyvozModuleGroup, keyHodnota);
                        GetModulGroupData(adapter, dovozModuleGroup, keyHodnota);
                        GetModulGroupData(adapter, tranzitModuleGroup, keyHodnota);
                    }

                    // Drops the processed first line from the memo, assuming a two-character
                    // newline. Example: "AB12345\r\nCD67890" has length 16 and Lines[0] has length
                    // 7; 16 is not below 7 + 2, so Substring(9) leaves "CD67890". On the next pass
                    // 7 is below 9, so the memo is cleared. Each change raises EditValueChanged
                    // and refreshes the counters.
                    if (textEditKey.Text.Length < textEditKey.Lines[0].Length + Environment.NewLine.Length)
                    {
                        textEditKey.ResetText();
                    }
                    else
                    {
                        textEditKey.Text = textEditKey.Text.Substring(textEditKey.Lines[0].Length + Environment.NewLine.Length);
                    }

                    // Resets the colours and recounts keys for the shortened memo; DoEvents then
                    // repaints and handles pending input before the next key.
                    ResetCheckEdits();
                    Application.DoEvents();
                }

                // The Xml column only carried raw XML for DovozSD parsing, so it is removed before
                // it reaches the workbook.
                if (databaseAllModuleData.Rows.Count > 0)
                {
                    databaseAllModuleData.Columns.Remove("Xml");
                    string fileName = SaveToDisk();
                    // Closing comes before opening the file and folder; both still run, because
                    // they only read check boxes and the returned path.
                    if (checkEditAutoClose.Checked) Close();
                    OpenFile(fileName);
                    OpenFolder(fileName);
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    XtraMessageBox.Show("Žádný odpovídající záznam nebyl nalezen.", "Výsledek vyhledávání", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                // Exceptions whose message starts with this prefix get advice to shorten the date
                // range or check fewer modules; any other error shows its own message.
                if (ex.Message.StartsWith("Časový limit"))
                    ShowMessage("Překročen časový limit." + Environment.NewLine + Environment.NewLine + "Zkus snížit počet dokladů zmenšením intervalu nebo snížením počtu modulů.", "Export", true);
                else
                    ShowMessage("Došlo k chybě: " + ex.Message, "Export", true);
            }
            finally
            {
                // Runs on both success and failure, so the flag is cleared and the cursor restored
                // even after an error.
                pripojeni.Close();
                exporting = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs the module query for each checked, mapped editor in the group and greys the editors
        /// that got nothing. The tables have no primary key, so Merge appends rows, and a record
        /// found by several keys or modules appears several times.
        /// </summary>
        private void GetModulGroupData(SqlDataAdapter adapter, IEnumerable<CheckEdit> moduleGroup, string key)
        {
            foreach (CheckEdit moduleEditor in moduleGroup)
            {
                if (moduleEditor.Checked && moduleProperties.ContainsKey(moduleEditor))
                {
                    DataTable data = GetModuleData(adapter, moduleProperties[moduleEditor], key);
                    databaseAllModuleData.Merge(data);
                    SetCheckEditColor(moduleEditor, data.Rows.Count > 0);
                }
            }
        }

        /// <summary>
        /// Counts lines of 5 to 119 characters as valid keys. Splitting without removing empties
        /// makes any blank line count as invalid, including one left by a trailing newline, and
        /// that disables export. Example: "1234\r\nABCDE" gives one valid and one invalid key, so
        /// the button stays off and the error label shows 1.
        /// </summary>
        private void SetExportovatButtonEnabilityAndCounters()
        {
            int okCounter = 0;
            string[] keys = textEditKey.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            foreach (string key in keys)
            {
                if (key.Length > 4 && key.Length < 120)
                {
                    okCounter++;
                }
            }

            // Export needs at least one valid key, no invalid line, and at least one checked
            // module in any group.
            btnExport.Enabled = okCounter > 0 &&
                keys.Count() - okCounter == 0 &&
                (HasModuleGroupChecked(vyvozModuleGroup) || HasModuleGroupChecked(dovozModuleGroup) || HasModuleGroupChecked(tranzitModuleGroup));

            labelKeyCounter.Text = okCounter.ToString();
            // An empty memo still splits into one empty string, so the text check is what hides
            // these labels; the error count would otherwise read 1.
            labelKeyCounter.Visible = textEditKey.Text != string.Empty && keys.Count() > 0;

            labelErrorKeyCounter.Text = (keys.Count() - okCounter).ToString();
            labelErrorKeyCounter.Visible = textEditKey.Text != string.Empty && labelErrorKeyCounter.Text != "0";
        }

        /// <summary>
        /// Returns true as soon as any editor in the group is checked; an empty group gives false.
        /// </summary>
        private bool HasModuleGroupChecked(IEnumerable<CheckEdit> moduleGroup)
        {
            foreach (var moduleItem in moduleGroup)
            {
                if (moduleItem.Checked) return true;
            }
            return false;
        }

        private CheckState GetGroupCheckState(IEnumerable<CheckEdit> moduleGroup)
        {
            bool hasChecked = false;
            bool hasUnchecked = false;
            foreach (var moduleItem in moduleGroup)
            {
                if (moduleItem.Checked)
                    hasChecked = true;
                else
                    hasUnchecked = true;
            }

            if (hasChecked && hasUnchecked)
                return CheckState.Indeterminate;
            else if (hasUnchecked && !hasChecked)
                return CheckState.Unchecked;
            else
                return CheckState.Checked;
        }

        private DataTable GetModuleData(SqlDataAdapter adapter, FormAWBReportModuleProperties moduleProperties, string key)
        {
            DataTable dataTable = GetNewDataTable();

            string sqlRequestCondition = null;
            string sqlRequestBase = BASE_REQUEST_QUERY;
            switch (moduleProperties.SqlTableName)
            {
                case "Vyvoz":
                    sqlRequestCondition = "(Propusteno>=@DatumOd) AND (Propusteno<@DatumDo) ";
                    break;
                case "Vystup":
                    sqlRequestCondition = "(NaposledyUpraveno>=@DatumOd) AND (NaposledyUpraveno<@DatumDo) AND (StavId > 6) AND (StavId < 30) ";
                    break;
                case "VystupEXS":
                    sqlRequestCondition = "(NaposledyUpraveno>=@DatumOd) AND (NaposledyUpraveno<@DatumDo) AND (StavId > 2) ";
                    break;
                case "Manifest":
                    sqlRequestCondition = "(NaposledyUpraveno>=@DatumOd) AND (NaposledyUpraveno<@DatumDo) AND (StavId > 31) ";
                    break;

                case "DovozCP":
                    sqlRequestCondition = "(Propusteno>=@DatumOd) AND (Propusteno<@DatumDo) ";
                    break;
                case "DovozESD":
                    sqlRequestCondition = "(NaposledyUpraveno>=@DatumOd) AND (NaposledyUpraveno<@DatumDo) AND (StavId = 5 OR StavId = 11) ";
                    break;
                case "DovozSD":
                    if (isPriravik)
                    {
                        // Only DovozSD with the Priravik setting also selects the raw XML, which
                        // GetDovozSDModuleData parses into item rows.
                        sqlRequestBase = sqlRequestBase.Replace("d.Poznamka", "d.Poznamka,d.Xml");
                    }
                    sqlRequestCondition = "(NaposledyUpraveno>=@DatumOd) AND (NaposledyUpraveno<@DatumDo) AND (StavId > 2) ";
                    break;
                case "DovozZNH":
                    sqlRequestCondition = "(NaposledyUpraveno>=@DatumOd) AND (NaposledyUpraveno<@DatumDo) AND (StavId = 5) ";
                    break;

                case "TcpVydane":
                    sqlRequestCondition = "(NaposledyUpraveno>=@DatumOd) AND (NaposledyUpraveno<@DatumDo) AND (StavId > 10) AND (StavId < 30) ";
                    break;
                case "TcpVydande":
                    sqlRequestCondition = "(NaposledyUpraveno>=@DatumOd) AND (NaposledyUpraveno<@DatumDo) AND (StavId > 10) AND (StavId < 30) ";
                    break;
                case "TcpPrijate":
                    sqlRequestCondition = "(NaposledyUpraveno>=@DatumOd) AND (NaposledyUpraveno<@DatumDo) AND (StavId > 6) ";
                    break;
                // The ETD tables share one state table, so the Stav{0} placeholder is replaced
                // before LoadData formats {0}; after formatting it could no longer be found.
                case "ETDO":
                    sqlRequestBase = sqlRequestBase.Replace("Stav{0}", "StavETD");
                    sqlRequestCondition = "(NaposledyUpraveno>=@DatumOd) AND (NaposledyUpraveno<@DatumDo) AND (StavId > 2) AND (StavId < 50) ";
                    break;
                case "ETDU":
                    sqlRequestBase = sqlRequestBase.Replace("Stav{0}", "StavETD");
                    sqlRequestCondition = "(NaposledyUpraveno>=@DatumOd) AND (NaposledyUpraveno<@DatumDo) AND (StavId > 52) ";
                    break;

                // A table name with no case here yields an empty table, so that module adds
                // nothing and is greyed as not found.
                default:
                    return dataTable;
            }

            // Example for Vyvoz: the base query, then "(Propusteno>=@DatumOd) AND
            // (Propusteno<@DatumDo) ", then the key condition; {0} stays unformatted until
            // LoadData.
            string sqlRequest = sqlRequestBase + sqlRequestCondition + REQUEST_KEY_CONDITION;
            dataTable = LoadData(adapter, sqlRequest, moduleProperties.SqlTableName);

            // The item sheet is built only for DovozSD when Priravik is on, because only then does
            // the query include the Xml column.
            if (moduleProperties.SqlTableName == "DovozSD" && isPriravik)
            {
                if (dataTable.Rows.Count > 0)
                {
                    DataTable dovozSdTable = GetDovozSDModuleData(dataTable, key);
                    if (dovozSdTable.Rows.Count > 0)
                    {
                        // Merged into the run-wide item table, which SaveToDisk writes as its own
                        // sheet.
                        databaseSDModuleData.Merge(dovozSdTable);
                    }
                }
            }

            // Key and Modul are not selected by SQL, so they are filled in here after the fill.
            UpdateStaticData(dataTable, moduleProperties, key);
            return dataTable;
        }

        /// <summary>
        /// Parses each hit's XML into a DovozSD and emits one row per AISD item whose G44 equals
        /// the key exactly. A document that PATINDEX matched elsewhere in its XML can therefore
        /// give no item rows. CekovyPocetKusu sums the set GP04 values of the item's GP entries;
        /// for example, GP04 values of 3, unset and 2 give 5.
        /// </summary>
        private DataTable GetDovozSDModuleData(DataTable data, string key)
        {
            DovozSD itemDovozSD;
            DataTable dovozSDModuleData = GetNewDovozSDDataTable();
            foreach (DataRow dataRow in data.Rows)
            {
                // Rows without XML are skipped rather than handed to the parser.
                if (dataRow["Xml"] == null || dataRow["Xml"].ToString().Length == 0) continue;
                itemDovozSD = DovozSD.Parse(cis, dataRow["Xml"].ToString());
                foreach (AISD item in itemDovozSD.AISD)
                {
                    if (item.G44 == null || item.G44 != key) continue;

                    DataRow dovozSDRow = dovozSDModuleData.NewRow();
                    dovozSDRow["AWB"] = key;
                    dovozSDRow["MRN"] = itemDovozSD.AOSD01;
                    dovozSDRow["Stav"] = item.G_NEv;
                    // "CPOL" resolves to the CPol column, because DataTable column lookup falls
                    // back to a case-insensitive match; unset values leave the cell null.
                    if (item.AISD01.IsSet)
                        dovozSDRow["CPOL"] = item.AISD01.ToString();
                    if (item.G_AOSD06.IsSet)
                        dovozSDRow["PocetManKusu"] = item.G_AOSD06.ToString();

                    int cekovyPocet = 0;
                    foreach (GP gpItem in item.GP)
                    {
                        if (gpItem.GP04.IsSet)
                            cekovyPocet = cekovyPocet + (int)gpItem.GP04;
                    }
                    dovozSDRow["CekovyPocetKusu"] = cekovyPocet;
                    dovozSDModuleData.Rows.Add(dovozSDRow);
                }
            }
            return dovozSDModuleData;
        }

        /// <summary>
        /// Substitutes the table name for every {0} and fills a new table. The adapter uses
        /// MissingSchemaAction.Error, so a selected column that GetNewDataTable does not define
        /// makes Fill throw, and Export reports that as an error.
        /// </summary>
        private DataTable LoadData(SqlDataAdapter adapter, string sqlRequestBase, string tableName)
        {
            DataTable dataTable = GetNewDataTable();

            string sqlRequest = string.Format(sqlRequestBase, tableName);

            adapter.SelectCommand.CommandText = sqlRequest;
            adapter.Fill(dataTable);

            return dataTable;
        }

        private SqlDataAdapter GetSqlAdapter(SqlConnection pripojeni, string key)
        {
            SqlDataAdapter adapter = new SqlDataAdapter { MissingSchemaAction = MissingSchemaAction.Error, SelectCommand = new SqlCommand(string.Empty, pripojeni) };

            SqlParameter paramKey = adapter.SelectCommand.Parameters.Add("@Key", SqlDbType.VarChar);
            SqlParameter paramDatumOd = adapter.SelectCommand.Parameters.Add("@DatumOd", SqlDbType.DateTime);
            SqlParameter paramDatumDo = adapter.SelectCommand.Parameters.Add("@DatumDo", SqlDbType.DateTime);

            paramKey.Value = key;
            paramDatumOd.Value = dateEditOd.DateTime;
            paramDatumDo.Value = dateEditDo.DateTime.AddDays(1);

            return adapter;
        }

        /// <summary>
        /// Schema for both the fill target and the merged result. Its column order is the column
        /// order of the main sheet, and Key and Modul come from UpdateStaticData rather than SQL.
        /// </summary>
        private DataTable GetNewDataTable()
        {
            DataTable dataTable = new DataTable();

            DataColumn clmKey = new DataColumn("Key", Type.GetType("System.String"));
            clmKey.Caption = "Klíč";
            dataTable.Columns.Add(clmKey);

            DataColumn clmMRN = new DataColumn("MRN", Type.GetType("System.String"));
            clmMRN.Caption = "MRN";
            dataTable.Columns.Add(clmMRN);
      
            DataColumn clmModul = new DataColumn("Modul", Type.GetType("System.String"));
            clmModul.Caption = "Modul";
            dataTable.Columns.Add(clmModul);

            DataColumn clmStav = new DataColumn("Stav", Type.GetType("System.String"));
            clmStav.Caption = "Stav";
            dataTable.Columns.Add(clmStav);

            DataColumn clmNazev = new DataColumn("Nazev", Type.GetType("System.String"));
            clmNazev.Caption = "Název";
            dataTable.Columns.Add(clmNazev);

            DataColumn clmPoznamka = new DataColumn("Poznamka", Type.GetType("System.String"));
            clmPoznamka.Caption = "Poznámka";
            dataTable.Columns.Add(clmPoznamka);

            DataColumn clmXml = new DataColumn("Xml", Type.GetType("System.String"));
            clmXml.Caption = "XML";
            dataTable.Columns.Add(clmXml);

            return dataTable;
        }

        /// <summary>
        /// Item-sheet schema; its TableName becomes the sheet name. CPol, PocetManKusu and
        /// CekovyPocetKusu are Int32, so string values assigned to them are converted on assignment
        /// and must be numeric.
        /// </summary>
        private DataTable GetNewDovozSDDataTable()
        {
            DataTable dataTable = new DataTable() { TableName = "Dovoz SD" };

            DataColumn clmCPol = new DataColumn("CPol", Type.GetType("System.Int32"));
            clmCPol.Caption = "Číslo položky";
            dataTable.Columns.Add(clmCPol);
            
            DataColumn clmAWB = new DataColumn("AWB", Type.GetType("System.String"));
            clmAWB.Caption = "AWB";
            dataTable.Columns.Add(clmAWB);

            DataColumn clmMRN = new DataColumn("MRN", Type.GetType("System.String"));
            clmMRN.Caption = "MRN";
            dataTable.Columns.Add(clmMRN);

            DataColumn clmStav = new DataColumn("Stav", Type.GetType("System.String"));
            clmStav.Caption = "Následná evidence";
            dataTable.Columns.Add(clmStav);

            DataColumn clmPocetManKusu = new DataColumn("PocetManKusu", Type.GetType("System.Int32"));
            clmPocetManKusu.Caption = "Kusů manifestovaných";
            dataTable.Columns.Add(clmPocetManKusu);

            DataColumn clmCekovyPocetKusu = new DataColumn("CekovyPocetKusu", Type.GetType("System.Int32"));
            clmCekovyPocetKusu.Caption = "Kusů celkem";
            dataTable.Columns.Add(clmCekovyPocetKusu);

            return dataTable;
        }

        /// <summary>
        /// Writes the same caption and key into every row, since one call covers one module and one
        /// key.
        /// </summary>
        private void UpdateStaticData(DataTable dataTable, FormAWBReportModuleProperties moduleProperties, string key)
        {
            foreach (DataRow dataRow in dataTable.Rows)
            {
                dataRow["Modul"] = moduleProperties.Text;
                dataRow["Key"] = key;
            }
        }

        /// <summary>
        /// Only greys the editor; ResetModuleCheckEdits restores black. Refresh repaints at once,
        /// so the colour shows while the export loop is still running.
        /// </summary>
        private void SetCheckEditColor(CheckEdit checkEdit, bool awbFound)
        {
            if (!awbFound) checkEdit.ForeColor = notFoundColor;
            checkEdit.Refresh();
        }

        /// <summary>
        /// Restores all module colours and then recomputes the export button and the counters.
        /// </summary>
        private void ResetCheckEdits()
        {
            ResetModuleCheckEdits(vyvozModuleGroup);
            ResetModuleCheckEdits(dovozModuleGroup);
            ResetModuleCheckEdits(tranzitModuleGroup);
            SetExportovatButtonEnabilityAndCounters();
        }

        private void ResetModuleCheckEdits(IEnumerable<CheckEdit> moduleGroup)
        {
            foreach (CheckEdit item in moduleGroup)
            {
                item.ForeColor = Color.Black;
                item.Refresh();
            }
        }

        /// <summary>
        /// The module mapping and the group queries are set up here, after InitializeComponent, so
        /// the handlers that use the groups depend on Load having run.
        /// </summary>
        private void FormAWBReport_Load(object sender, EventArgs e)
        {
            GenerateModulesProperties();

            vyvozModuleGroup = this.groupControlVyvoz.Controls.OfType<CheckEdit>();
            dovozModuleGroup = this.groupControlDovoz.Controls.OfType<CheckEdit>();
            tranzitModuleGroup = this.groupControlTranzit.Controls.OfType<CheckEdit>();
        }

        /// <summary>
        /// These table names must match the cases in GetModuleData's switch, and the captions
        /// become the Modul column value.
        /// </summary>
        private void GenerateModulesProperties()
        {
            moduleProperties.Add(checkEditVyvoz, new FormAWBReportModuleProperties("Vyvoz", "Vývoz"));
            moduleProperties.Add(checkEditVystup, new FormAWBReportModuleProperties("Vystup", "Výstup"));
            moduleProperties.Add(checkEditVystupExs, new FormAWBReportModuleProperties("VystupEXS", "Výstup EXS"));
            moduleProperties.Add(checkEditManifest, new FormAWBReportModuleProperties("Manifest", "Manifest"));

            moduleProperties.Add(checkEditDovoz, new FormAWBReportModuleProperties("DovozCP", "Dovoz CP"));
            moduleProperties.Add(checkEditDovozEcd, new FormAWBReportModuleProperties("DovozESD", "Dovoz ESD"));
            moduleProperties.Add(checkEditDovozSd, new FormAWBReportModuleProperties("DovozSD", "Dovoz SD"));
            moduleProperties.Add(checkEditDovozZnh, new FormAWBReportModuleProperties("DovozZNH", "Dovoz ZNH"));

            moduleProperties.Add(checkEditTranzitVydany, new FormAWBReportModuleProperties("TcpVydane", "Tranzit vydaný"));
            moduleProperties.Add(checkEditTranzitPrijaty, new FormAWBReportModuleProperties("TcpPrijate", "Tranzit přijatý"));
            moduleProperties.Add(checkEditTranzitEtdOdeslani, new FormAWBReportModuleProperties("ETDO", "ETD odeslání"));
            moduleProperties.Add(checkEditTranzitEtdUrceni, new FormAWBReportModuleProperties("ETDU", "ETD určení"));
        }

        /// <summary>
        /// Double-clicking the group toggles its boxes together: all are set to the opposite of the
        /// first box's state, here the Vývoz box.
        /// </summary>
        private void groupControlVyvoz_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            bool toggleState = vyvozModuleGroup.First().Checked;
            SetModuleGroupChecked(vyvozModuleGroup, toggleState);
        }

        private void groupControlDovoz_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            bool toggleState = dovozModuleGroup.First().Checked;
            SetModuleGroupChecked(dovozModuleGroup, toggleState);
        }

        private void groupControlTranzit_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            bool toggleState = tranzitModuleGroup.First().Checked;
            SetModuleGroupChecked(tranzitModuleGroup, toggleState);
        }

        /// <summary>
        /// Uses the first Vývoz box's state for all three groups, so every module box ends up set
        /// to its opposite. Example: with Vývoz checked, all twelve boxes become unchecked.
        /// </summary>
        private void FormAWBReport_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            bool toggleState = vyvozModuleGroup.First().Checked;
            SetModuleGroupChecked(vyvozModuleGroup, toggleState);
            SetModuleGroupChecked(dovozModuleGroup, toggleState);
            SetModuleGroupChecked(tranzitModuleGroup, toggleState);
        }

        /// <summary>
        /// Sets each box to the negation of isChecked. Callers pass the first box's current state,
        /// so the call acts as a toggle. Each assignment can raise CheckedChanged, and the final
        /// recount covers the end result.
        /// </summary>
        private void SetModuleGroupChecked(IEnumerable<CheckEdit> moduleGroup, bool isChecked)
        {
            foreach (var item in moduleGroup)
            {
                item.Checked = !isChecked;
            }
            SetExportovatButtonEnabilityAndCounters();
        }

        /// <summary>
        /// Asks for a target path and, with OverwritePrompt off, confirms overwriting on its own.
        /// It then writes the result sheet, plus the Dovoz SD sheet when that has rows. It returns
        /// the saved path, or an empty string when the dialog or the overwrite question is
        /// cancelled; OpenFile and OpenFolder treat that as nothing to open.
        /// </summary>
        private string SaveToDisk()
        {
            SaveFileDialog diag = new SaveFileDialog();
            diag.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            diag.Filter = "Export do formátu Xls (*.xlsx)|*.xlsx";
            // The default name holds both picker dates as dd.MM.yy and the current time down to
            // milliseconds, so repeated exports get distinct names.
            diag.FileName = $"FindKeyExport_({dateEditOd.DateTime.ToString("dd.MM.yy")}-{dateEditDo.DateTime.ToString("dd.MM.yy")})_{DateTime.Now.ToString("yyyyMMddTHHmmss.fff")}";
            diag.OverwritePrompt = false;
            if (diag.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(diag.FileName))
                {
                    if (XtraMessageBox.Show("Soubor " + diag.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return string.Empty;
                    }
                }

                XLWorkbook workbook = new XLWorkbook();
                workbook.Worksheets.Add(databaseAllModuleData, "Výsledky hledání");
                if (databaseSDModuleData.Rows.Count > 0)
                {
                    workbook.Worksheets.Add(databaseSDModuleData, databaseSDModuleData.TableName);
                }
                foreach (DataTable dataTable in exportDataTables)
                {
                    workbook.Worksheets.Add(dataTable, dataTable.TableName);
                }

                workbook.SaveAs(diag.FileName);

                return diag.FileName;
            }
            return string.Empty;
        }

        /// <summary>
        /// Opens the saved workbook with its associated application, only when the path is
        /// non-empty, the option is checked and the file exists.
        /// </summary>
        private void OpenFile(string fullFileName)
        {
            if (string.IsNullOrEmpty(fullFileName)) return;
            if (!checkEditOpenFile.Checked) return;

            var fileInfo = new FileInfo(fullFileName);
            if (fileInfo.Exists)
                Process.Start(fullFileName);
        }

        /// <summary>
        /// Starts Explorer with /select, so the folder opens with the exported file highlighted.
        /// </summary>
        private void OpenFolder(string fullFileName)
        {
            if (string.IsNullOrEmpty(fullFileName)) return;
            if (!checkEditOpenFolder.Checked) return;

            var fileInfo = new FileInfo(fullFileName);
            if (fileInfo.Exists)
                Process.Start("explorer.exe", " /select, " + fullFileName);
        }

        private void checkEdit_CheckedChanged(object sender, EventArgs e)
        {
            SetExportovatButtonEnabilityAndCounters();
        }

        /// <summary>
        /// KeyPreview routes keys here from any control. Escape closes the form, and Enter starts
        /// an export only when the button is enabled and no export is running.
        /// </summary>
        private void FormAWBReport_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (btnExport.Enabled && !exporting)
                {
                    Export();
                }
            }
        }

        /// <summary>
        /// Finds the descendants of element with the given name. It returns their value only when
        /// exactly one exists, null when there are none or several, and an empty string when
        /// element is null.
        /// </summary>
        public string GetXmlElementValue(string name, XElement element)
        {
            if (element == null) return string.Empty;

            IEnumerable<XElement> childElements = from p in element.Descendants() where p.Name == name select p;
            return childElements.Count() != 1 || (string)childElements.First() == null ? null : (string)childElements.First();
        }

        /// <summary>
        /// Shows an OK box with two line breaks after the message and the caption prefixed by two
        /// spaces; isWarning selects the exclamation icon.
        /// </summary>
        public static void ShowMessage(string message, string caption, bool isWarning = false)
        {
            string prefix = message + Environment.NewLine + Environment.NewLine;
            string suffix = " " + caption;
            MessageBoxIcon icon = (isWarning) ? MessageBoxIcon.Exclamation : MessageBoxIcon.None;
            XtraMessageBox.Show(prefix, " " + suffix, MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// Same toggle as double-clicking the Vývoz group.
        /// </summary>
        private void btnVyvozToggleGroup_Click(object sender, EventArgs e)
        {
            bool toggleState = vyvozModuleGroup.First().Checked;
            SetModuleGroupChecked(vyvozModuleGroup, toggleState);
        }

        private void btnDovozToggleGroup_Click(object sender, EventArgs e)
        {
            bool toggleState = dovozModuleGroup.First().Checked;
            SetModuleGroupChecked(dovozModuleGroup, toggleState);
        }

        private void btnTranzitToggleGroup_Click(object sender, EventArgs e)
        {
            bool toggleState = tranzitModuleGroup.First().Checked;
            SetModuleGroupChecked(tranzitModuleGroup, toggleState);
        }

        /// <summary>
        /// Replaces the memo with the imported keys, one per line; the text change triggers
        /// validation and the counters through EditValueChanged.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (exporting) return;
            string[] keys = ImportKeysFromFile();
            if (keys != null)
                textEditKey.Text = string.Join(Environment.NewLine, keys);
        }

        /// <summary>
        /// Lets the user pick a spreadsheet, reads its first table through ImportTools and returns
        /// the trimmed, non-blank values of its first column. It returns null when the dialog is
        /// cancelled, when the table has no rows or columns, or when reading fails; in that last
        /// case the error is shown first.
        /// </summary>
        public string[] ImportKeysFromFile()
        {
            try
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                StringBuilder filter = new StringBuilder();

                filter.Append("Seznam poznámek (*.xls, *.xslx)|*.xls;*xlsx");

                fd.Filter = filter.ToString();
                List<string> keys = new List<string>();
                if (fd.ShowDialog(this) != DialogResult.OK)
                {
                    return null;
                }

                ImportTools tools = new ImportTools(null);
                DataTable table = tools.XlsToDs(fd.FileName, false).Tables[0];

                if (table.Rows.Count == 0 || table.Columns.Count == 0) return null;
                // The first column is renamed so it can be read by name, whatever header it had.
                table.Columns[0].ColumnName = "Key";
                foreach (DataRow row in table.Rows)
                {
                    if (row["Key"] != DBNull.Value && row["Key"].ToString().Trim() != "")
                        keys.Add(row["Key"].ToString().Trim());
                }
                return keys.ToArray();
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "Chyba při zpracování souboru.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        private void textEditKey_EditValueChanged(object sender, EventArgs e)
        {
            SetExportovatButtonEnabilityAndCounters();
        }

        /// <summary>
        /// Starts with an empty memo and a cleared export flag each time the form is shown.
        /// </summary>
        private void FormAWBReport_Shown(object sender, EventArgs e)
        {
            textEditKey.ResetText();
            exporting = false;
        }

        /// <summary>
        /// A click delivered through Application.DoEvents during Export throws from inside the
        /// loop. The exception lands in Export's catch, which shows it as an error, and the finally
        /// block ends the run. Outside an export the handler does nothing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (exporting)
            {
                throw new Exception("Přerušeno uživatelem.");
            }
        }

        #endregion
    }
}

// Written: the receipt (příjmový doklad) of a DDovozCP document that ModulDovozCP_v2Controller.OnPrijmovyDoklad opens; no
// file held it. Modelled on 013's FormDDovozZNHPrijmovyDoklad (same stored XML layout in Metadata_PrijmovyDoklad, the same
// number, print and Genius-export steps), with the importer's data and the document number only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DovozCPReport;
using ZallaDor.PostLine.DataEF;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
    {
    public class FormDDovozCPPrijmovyDoklad : XtraForm
        {
        /// <summary>
        /// The declaration this receipt belongs to. UpdateControls reads its importer fields and
        /// stored receipt XML, and SavePrijmovyDoklad writes the new XML back into this same
        /// object, so the caller's instance holds the saved receipt.
        /// </summary>
        private PostLine.DataEF.Models.DDovozCP.DDovozCP ddovozCP;

        /// <summary>
        /// Passed to the report together with the receipt XML when printing.
        /// </summary>
        public string UserName { get; set; }

        public string PostLineDataDirectoryPath { get; set; }

        public List<Guid> FilteredUUIDs { get; set; }

        /// <summary>
        /// Supplies new receipt numbers in btnCisloDokladu_Click. It must be set before that button
        /// is pressed, or the call throws a NullReferenceException.
        /// </summary>
        public IAppServerConnection Páťa { get; set; }

        /// <summary>
        /// Set to true only when the user answers Yes to the export question after printing, and
        /// never reset. The caller can read it once the form closes to decide whether to export.
        /// </summary>
        public bool ExportGeniusRequested { get; private set; } = false;

        public FormDDovozCPPrijmovyDoklad(PostLine.DataEF.Models.DDovozCP.DDovozCP ddovozCP)
            {
            InitializeComponent();

            this.ddovozCP = ddovozCP;
            // Runs after InitializeComponent because it fills text editors that are created there.
            UpdateControls();
            }

        private void UpdateControls()
            {
            // A null item count is shown as "0".
            txtPocetPolozek.Text = ddovozCP.Metadata_PocetPolozek.GetValueOrDefault().ToString();

            // A receipt that is missing or unparsable starts from the declaration's importer.
            XmlDocument xml = new XmlDocument();
            // Becomes true only if the stored text parses as XML. An XmlException is swallowed, so
            // a malformed receipt falls back to the importer data, the same as an empty one.
            bool stored = false;
            if (!String.IsNullOrEmpty(ddovozCP.Metadata_PrijmovyDoklad))
                {
                try { xml.LoadXml(ddovozCP.Metadata_PrijmovyDoklad); stored = true; }
                catch (XmlException) { }
                }

            if (!stored)
                {
                txtImporterName.Text = ddovozCP.Importer_name ?? string.Empty;
                txtImporterStreetAndNumber.Text = ddovozCP.Importer_Address_streetAndNumber ?? string.Empty;
                txtImporterPostcode.Text = ddovozCP.Importer_Address_postcode ?? string.Empty;
                txtImporterCity.Text = ddovozCP.Importer_Address_city ?? string.Empty;
                txtImporterIdentificationNumber.Text = ddovozCP.Importer_identificationNumber ?? string.Empty;
                // A receipt that starts from the importer has no number until the user types one
                // or presses "Nové číslo".
                txtCisloDokladu.Text = string.Empty;
                return;
                }

            SimpleXmlDocumentReader xmlDocument = new SimpleXmlDocumentReader(xml);
            txtImporterName.Text = xmlDocument.GetNodeAsString("/*/Importer/name");
            txtImporterStreetAndNumber.Text = xmlDocument.GetNodeAsString("/*/Importer/streetAndNumber");
            txtImporterPostcode.Text = xmlDocument.GetNodeAsString("/*/Importer/postcode");
            txtImporterCity.Text = xmlDocument.GetNodeAsString("/*/Importer/city");
            txtImporterIdentificationNumber.Text = xmlDocument.GetNodeAsString("/*/Importer/identificationNumber");
            txtCisloDokladu.Text = xmlDocument.GetNodeAsString("/*/CisloDokladu");
            }

        private void SavePrijmovyDoklad()
            {
            // Builds the receipt XML fresh from the editors each time, so anything not written
            // here is dropped from the stored receipt.
            SimpleXmlDocument responseXmlDoc = new SimpleXmlDocument("VFPdataXML");
            responseXmlDoc.SetNodeIfNotEmpty("/Importer", "");
            responseXmlDoc.SetNodeIfNotEmpty("/Importer/name", txtImporterName.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/Importer/streetAndNumber", txtImporterStreetAndNumber.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/Importer/postcode", txtImporterPostcode.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/Importer/city", txtImporterCity.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/Importer/identificationNumber", txtImporterIdentificationNumber.Text);
            // The LRN cannot be edited on this form. It is always taken from the declaration at
            // save time.
            responseXmlDoc.SetNodeIfNotEmpty("/LRN", ddovozCP.ImportOperation_LRN ?? string.Empty);
            responseXmlDoc.SetNodeIfNotEmpty("/CisloDokladu", txtCisloDokladu.Text);

            // The entity is updated before the database call. If the query throws, the in-memory
            // declaration already holds the new XML.
            ddovozCP.Metadata_PrijmovyDoklad = responseXmlDoc.OuterXml;
            Queries.DDovozCPSavePrijmovyDoklad(ddovozCP.UUID, ddovozCP.Metadata_PrijmovyDoklad);
            }

        private void btnPouzit_Click(object sender, EventArgs e)
            {
            // Unlike btnTisk_Click, this handler does not catch a save exception.
            SavePrijmovyDoklad();
            }

        private void btnCisloDokladu_Click(object sender, EventArgs e)
            {
            // This only replaces the number in the editor. It is stored only when "Použít" or
            // "Tisk" saves the receipt.
            txtCisloDokladu.Text = Páťa.NewPrijmovyDokladCislo();
            }

        private void btnTisk_Click(object sender, EventArgs e)
            {
            try
                {
                // Saving first makes the report read the XML that was just built. If saving fails,
                // the method returns before the export question and the preview.
                SavePrijmovyDoklad();
                }
            catch (Exception ex)
                {
                XtraMessageBox.Show("Chyba při ukládání příjmového dokladu:\n" + ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
                }

            // Answering Yes only sets the flag. The preview is shown whatever the answer is.
            if (XtraMessageBox.Show("Exportovat příjmový doklad pro Genius ?", "EXPORT", MessageBoxButtons.YesNo) == DialogResult.Yes)
                ExportGeniusRequested = true;

            new DDovozPrijmovyDokladReport(ddovozCP.Metadata_PrijmovyDoklad, this.UserName).ShowPreview();
            }

        #region Form Designer code

        private System.ComponentModel.IContainer components = null;
        private TablePanel tablePanel1;
        private TextEdit txtImporterName, txtImporterStreetAndNumber, txtImporterPostcode, txtImporterCity, txtImporterIdentificationNumber;
        private TextEdit txtCisloDokladu, txtPocetPolozek;
        private SimpleButton btnCisloDokladu, btnPouzit, btnTisk, btnZavrit;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// AddRow puts each label in column 0 and its editor in column 1, then advances row. After
        /// the seven calls, row is 7, so "Nové číslo" goes at row 6 beside the number field, and
        /// the three action buttons share the new row 7.
        /// </summary>
        private void InitializeComponent()
            {
            tablePanel1 = new TablePanel();
            SuspendLayout();
            tablePanel1.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(TablePanelEntityStyle.Relative, 35F),
            new TablePanelColumn(TablePanelEntityStyle.Relative, 40F),
            new TablePanelColumn(TablePanelEntityStyle.Relative, 25F)});
            tablePanel1.Dock = DockStyle.Fill;
            int row = 0;
            TextEdit AddRow(string label)
                {
                var lbl = new LabelControl { Text = label, Margin = new Padding(6) };
                var te = new TextEdit { Dock = DockStyle.Fill, Size = new Size(260, 20) };
                tablePanel1.Rows.Add(new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F));
                tablePanel1.Controls.Add(lbl); tablePanel1.SetRow(lbl, row); tablePanel1.SetColumn(lbl, 0);
                tablePanel1.Controls.Add(te); tablePanel1.SetRow(te, row); tablePanel1.SetColumn(te, 1);
                row++;
                return te;
                }
            txtImporterName = AddRow("Dovozce - název");
            txtImporterStreetAndNumber = AddRow("Ulice a číslo");
            txtImporterPostcode = AddRow("PSČ");
            txtImporterCity = AddRow("Město");
            txtImporterIdentificationNumber = AddRow("Identifikační číslo");
            txtPocetPolozek = AddRow("Počet položek");
            txtPocetPolozek.Properties.ReadOnly = true;
            txtCisloDokladu = AddRow("Číslo dokladu");
            btnCisloDokladu = new SimpleButton { Text = "Nové číslo", Size = new Size(90, 24) };
            tablePanel1.Controls.Add(btnCisloDokladu); tablePanel1.SetRow(btnCisloDokladu, row - 1); tablePanel1.SetColumn(btnCisloDokladu, 2);
            btnPouzit = new SimpleButton { Text = "Použít", Size = new Size(90, 24) };
            btnTisk = new SimpleButton { Text = "Tisk", Size = new Size(90, 24) };
            btnZavrit = new SimpleButton { Text = "Zavřít", Size = new Size(90, 24), DialogResult = DialogResult.Cancel };
            tablePanel1.Rows.Add(new TablePanelRow(TablePanelEntityStyle.AutoSize, 30F));
            tablePanel1.Controls.Add(btnPouzit); tablePanel1.SetRow(btnPouzit, row); tablePanel1.SetColumn(btnPouzit, 0);
            tablePanel1.Controls.Add(btnTisk); tablePanel1.SetRow(btnTisk, row); tablePanel1.SetColumn(btnTisk, 1);
            tablePanel1.Controls.Add(btnZavrit); tablePanel1.SetRow(btnZavrit, row); tablePanel1.SetColumn(btnZavrit, 2);
            btnCisloDokladu.Click += btnCisloDokladu_Click;
            btnPouzit.Click += btnPouzit_Click;
            btnTisk.Click += btnTisk_Click;
            CancelButton = btnZavrit;
            ClientSize = new Size(520, 280);
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormDDovozCPPrijmovyDoklad";
            StartPosition = FormStartPosition.CenterParent;
            Text = "PŘÍJMOVÝ DOKLAD";
            ResumeLayout(false);
            }

        #endregion //Form Designer code
        }
    }

// Written: the edit dialog PreviousDocumentGSIControl / PreviousDocumentControl opens for one PreviousDocument row of FormDDovozCP; no file held it. Modelled on the
// part's FormIdentificationOfGoods: the row is bound in place, Storno puts an existing row's values back.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
    {
    /// <summary>
    /// Edits one PreviousDocument object in place through bindings on seven text editors. Uložit
    /// and Storno close the dialog through their DialogResult, and Storno on an existing row first
    /// copies the snapshot back.
    /// </summary>
    public class FormPreviousDocumentGSI : XtraForm
        {
        Ciselniky _cis;
        /// <summary>
        /// Copy of all seven bound fields, made only when isNew is false and otherwise left null.
        /// btStorno_Click reads it only after its _isNew check.
        /// </summary>
        PreviousDocument _backupData;
        bool _isNew;

        public PreviousDocument Data { get; set; }

        public FormPreviousDocumentGSI(PreviousDocument data, Ciselniky cis, PostLineContext dataContext, bool isNew = true)
            {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            // The snapshot comes before InitializeComponent and BindData, so it keeps the values
            // as passed in. BindData must follow InitializeComponent because it needs the editors
            // to exist.
            if (!_isNew)
                {
                _backupData = new PreviousDocument()
                    {
                    type = data.type,
                    referenceNumber = data.referenceNumber,
                    goodsItemIdentifier = data.goodsItemIdentifier,
                    typeOfPackages = data.typeOfPackages,
                    numberOfPackages = data.numberOfPackages,
                    measurementUnitAndQualifier = data.measurementUnitAndQualifier,
                    quantity = data.quantity
                    };
                }

            InitializeComponent();
            BindCombos();
            BindData();
            btStorno.Click += btStorno_Click;
            Closed += Form_Closed;
            }

        private void BindCombos()
            {

            }

        private void BindData()
            {
            // Each editor writes its text to the same-named Data property when it validates.
            // Formatting is on, so the binding converts text to and from the property's type.
            tetype.DataBindings.Add("Text", Data, "type", true, DataSourceUpdateMode.OnValidation, null);
            tereferenceNumber.DataBindings.Add("Text", Data, "referenceNumber", true, DataSourceUpdateMode.OnValidation, null);
            tegoodsItemIdentifier.DataBindings.Add("Text", Data, "goodsItemIdentifier", true, DataSourceUpdateMode.OnValidation, null);
            tetypeOfPackages.DataBindings.Add("Text", Data, "typeOfPackages", true, DataSourceUpdateMode.OnValidation, null);
            tenumberOfPackages.DataBindings.Add("Text", Data, "numberOfPackages", true, DataSourceUpdateMode.OnValidation, null);
            temeasurementUnitAndQualifier.DataBindings.Add("Text", Data, "measurementUnitAndQualifier", true, DataSourceUpdateMode.OnValidation, null);
            tequantity.DataBindings.Add("Text", Data, "quantity", true, DataSourceUpdateMode.OnValidation, null);
            }

        /// <summary>
        /// Restores every field from _backupData, so an edit to quantity or referenceNumber that
        /// was validated before Cancel is undone. Escape reaches here too, since CancelButton is
        /// btStorno. For a new row nothing is undone, and Data keeps what was validated.
        /// </summary>
        private void btStorno_Click(object sender, EventArgs e)
            {
            if (_isNew) return;
            Data.type = _backupData.type;
            Data.referenceNumber = _backupData.referenceNumber;
            Data.goodsItemIdentifier = _backupData.goodsItemIdentifier;
            Data.typeOfPackages = _backupData.typeOfPackages;
            Data.numberOfPackages = _backupData.numberOfPackages;
            Data.measurementUnitAndQualifier = _backupData.measurementUnitAndQualifier;
            Data.quantity = _backupData.quantity;
            }

        /// <summary>
        /// Runs once the dialog has closed, after any Storno restore, and passes the form to
        /// FormHelper's two unbind calls.
        /// </summary>
        private void Form_Closed(object sender, EventArgs e)
            {
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
            }

        #region Form Designer code

        private System.ComponentModel.IContainer components = null;
        private TablePanel tablePanel1;
        /// <summary>
        /// btStorno is public, the only control reachable from outside the form.
        /// </summary>
        public SimpleButton btStorno;
        private SimpleButton btUlozit;
        private TextEdit tetype;
        private LabelControl lbltype;
        private TextEdit tereferenceNumber;
        private LabelControl lblreferenceNumber;
        private TextEdit tegoodsItemIdentifier;
        private LabelControl lblgoodsItemIdentifier;
        private TextEdit tetypeOfPackages;
        private LabelControl lbltypeOfPackages;
        private TextEdit tenumberOfPackages;
        private LabelControl lblnumberOfPackages;
        private TextEdit temeasurementUnitAndQualifier;
        private LabelControl lblmeasurementUnitAndQualifier;
        private TextEdit tequantity;
        private LabelControl lblquantity;

        protected override void Dispose(bool disposing)
            {
            // InitializeComponent leaves components null, so only base.Dispose runs.
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Lays out eight auto-sized rows on a 40/30/30 grid: labels in column 0, each editor
        /// spanning columns 1 and 2 in rows 0 to 6, then Uložit and Storno in row 7. AcceptButton
        /// and CancelButton map Enter and Escape to those two buttons.
        /// </summary>
        private void InitializeComponent()
            {
            tablePanel1 = new TablePanel();
            btStorno = new SimpleButton { Text = "Storno", DialogResult = DialogResult.Cancel, Size = new Size(74, 24) };
            btUlozit = new SimpleButton { Text = "Uložit", DialogResult = DialogResult.OK, Size = new Size(74, 24) };
            SuspendLayout();
            tablePanel1.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(TablePanelEntityStyle.Relative, 40F),
            new TablePanelColumn(TablePanelEntityStyle.Relative, 30F),
            new TablePanelColumn(TablePanelEntityStyle.Relative, 30F)});
            tablePanel1.Rows.AddRange(new TablePanelRow[] {
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F)});
            tablePanel1.Dock = DockStyle.Fill;
            tetype = new TextEdit();
            lbltype = new LabelControl { Text = "Druh", Margin = new Padding(6) };
            tetype.Dock = DockStyle.Fill;
            tetype.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lbltype); tablePanel1.SetRow(lbltype, 0); tablePanel1.SetColumn(lbltype, 0);
            tablePanel1.Controls.Add(tetype); tablePanel1.SetRow(tetype, 0); tablePanel1.SetColumn(tetype, 1); tablePanel1.SetColumnSpan(tetype, 2);
            tereferenceNumber = new TextEdit();
            lblreferenceNumber = new LabelControl { Text = "Evidenční číslo", Margin = new Padding(6) };
            tereferenceNumber.Dock = DockStyle.Fill;
            tereferenceNumber.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblreferenceNumber); tablePanel1.SetRow(lblreferenceNumber, 1); tablePanel1.SetColumn(lblreferenceNumber, 0);
            tablePanel1.Controls.Add(tereferenceNumber); tablePanel1.SetRow(tereferenceNumber, 1); tablePanel1.SetColumn(tereferenceNumber, 1); tablePanel1.SetColumnSpan(tereferenceNumber, 2);
            tegoodsItemIdentifier = new TextEdit();
            lblgoodsItemIdentifier = new LabelControl { Text = "Identifikátor položky", Margin = new Padding(6) };
            tegoodsItemIdentifier.Dock = DockStyle.Fill;
            tegoodsItemIdentifier.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblgoodsItemIdentifier); tablePanel1.SetRow(lblgoodsItemIdentifier, 2); tablePanel1.SetColumn(lblgoodsItemIdentifier, 0);
            tablePanel1.Controls.Add(tegoodsItemIdentifier); tablePanel1.SetRow(tegoodsItemIdentifier, 2); tablePanel1.SetColumn(tegoodsItemIdentifier, 1); tablePanel1.SetColumnSpan(tegoodsItemIdentifier, 2);
            tetypeOfPackages = new TextEdit();
            lbltypeOfPackages = new LabelControl { Text = "Druh obalu", Margin = new Padding(6) };
            tetypeOfPackages.Dock = DockStyle.Fill;
            tetypeOfPackages.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lbltypeOfPackages); tablePanel1.SetRow(lbltypeOfPackages, 3); tablePanel1.SetColumn(lbltypeOfPackages, 0);
            tablePanel1.Controls.Add(tetypeOfPackages); tablePanel1.SetRow(tetypeOfPackages, 3); tablePanel1.SetColumn(tetypeOfPackages, 1); tablePanel1.SetColumnSpan(tetypeOfPackages, 2);
            tenumberOfPackages = new TextEdit();
            lblnumberOfPackages = new LabelControl { Text = "Počet kusů", Margin = new Padding(6) };
            tenumberOfPackages.Dock = DockStyle.Fill;
            tenumberOfPackages.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblnumberOfPackages); tablePanel1.SetRow(lblnumberOfPackages, 4); tablePanel1.SetColumn(lblnumberOfPackages, 0);
            tablePanel1.Controls.Add(tenumberOfPackages); tablePanel1.SetRow(tenumberOfPackages, 4); tablePanel1.SetColumn(tenumberOfPackages, 1); tablePanel1.SetColumnSpan(tenumberOfPackages, 2);
            temeasurementUnitAndQualifier = new TextEdit();
            lblmeasurementUnitAndQualifier = new LabelControl { Text = "Měrná jednotka", Margin = new Padding(6) };
            temeasurementUnitAndQualifier.Dock = DockStyle.Fill;
            temeasurementUnitAndQualifier.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblmeasurementUnitAndQualifier); tablePanel1.SetRow(lblmeasurementUnitAndQualifier, 5); tablePanel1.SetColumn(lblmeasurementUnitAndQualifier, 0);
            tablePanel1.Controls.Add(temeasurementUnitAndQualifier); tablePanel1.SetRow(temeasurementUnitAndQualifier, 5); tablePanel1.SetColumn(temeasurementUnitAndQualifier, 1); tablePanel1.SetColumnSpan(temeasurementUnitAndQualifier, 2);
            tequantity = new TextEdit();
            lblquantity = new LabelControl { Text = "Množství", Margin = new Padding(6) };
            tequantity.Dock = DockStyle.Fill;
            tequantity.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblquantity); tablePanel1.SetRow(lblquantity, 6); tablePanel1.SetColumn(lblquantity, 0);
            tablePanel1.Controls.Add(tequantity); tablePanel1.SetRow(tequantity, 6); tablePanel1.SetColumn(tequantity, 1); tablePanel1.SetColumnSpan(tequantity, 2);
            tablePanel1.Controls.Add(btUlozit); tablePanel1.SetRow(btUlozit, 7); tablePanel1.SetColumn(btUlozit, 1);
            tablePanel1.Controls.Add(btStorno); tablePanel1.SetRow(btStorno, 7); tablePanel1.SetColumn(btStorno, 2);
            AcceptButton = btUlozit;
            CancelButton = btStorno;
            ClientSize = new Size(460, 270);
            ControlBox = false;
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormPreviousDocumentGSI";
            StartPosition = FormStartPosition.CenterParent;
            Text = "PŘEDCHOZÍ DOKLAD";
            ResumeLayout(false);
            }

        #endregion //Form Designer code
        }
    }

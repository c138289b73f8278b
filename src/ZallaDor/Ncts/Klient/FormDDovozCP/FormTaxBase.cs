// Written: the edit dialog TaxBaseControl opens for one TaxBase row of FormDDovozCP; no file held it. Modelled on the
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
    /// Modal dialog that edits one TaxBase row in place through five bound text editors. OK keeps
    /// whatever validation wrote into the row, while Cancel on an existing row puts all five values
    /// back.
    /// </summary>
    public class FormTaxBase : XtraForm
        {
        Ciselniky _cis;
        /// <summary>
        /// Snapshot of the five editable values, made only for an existing row. Each field that
        /// btStorno_Click restores has to be copied here as well, otherwise Storno would write back
        /// the field's default instead of the old value.
        /// </summary>
        TaxBase _backupData;
        bool _isNew;

        public TaxBase Data { get; set; }

        public FormTaxBase(TaxBase data, Ciselniky cis, PostLineContext dataContext, bool isNew = true)
            {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            if (!_isNew)
                {
                _backupData = new TaxBase()
                    {
                    measurementUnitAndQualifier = data.measurementUnitAndQualifier,
                    quantity = data.quantity,
                    amount = data.amount,
                    taxRate = data.taxRate,
                    taxAmount = data.taxAmount
                    };
                }

            // The editors exist only after InitializeComponent, so it has to precede BindData.
            InitializeComponent();
            BindCombos();
            BindData();
            btStorno.Click += btStorno_Click;
            Closed += Form_Closed;
            }

        private void BindCombos()
            {

            }

        /// <summary>
        /// Each editor binds its Text to the property of the same name, with formatting enabled so
        /// the binding converts between text and the property's type. OnValidation means a field is
        /// written only when its own editor validates, one field at a time.
        /// </summary>
        private void BindData()
            {
            temeasurementUnitAndQualifier.DataBindings.Add("Text", Data, "measurementUnitAndQualifier", true, DataSourceUpdateMode.OnValidation, null);
            tequantity.DataBindings.Add("Text", Data, "quantity", true, DataSourceUpdateMode.OnValidation, null);
            teamount.DataBindings.Add("Text", Data, "amount", true, DataSourceUpdateMode.OnValidation, null);
            tetaxRate.DataBindings.Add("Text", Data, "taxRate", true, DataSourceUpdateMode.OnValidation, null);
            tetaxAmount.DataBindings.Add("Text", Data, "taxAmount", true, DataSourceUpdateMode.OnValidation, null);
            }

        /// <summary>
        /// Pressing Storno can validate the focused editor first, so Data may already hold that
        /// edit. For an existing row all five values are restored from the snapshot. A new row
        /// keeps whatever was entered.
        /// </summary>
        private void btStorno_Click(object sender, EventArgs e)
            {
            if (_isNew) return;
            Data.measurementUnitAndQualifier = _backupData.measurementUnitAndQualifier;
            Data.quantity = _backupData.quantity;
            Data.amount = _backupData.amount;
            Data.taxRate = _backupData.taxRate;
            Data.taxAmount = _backupData.taxAmount;
            }

        /// <summary>
        /// This is reached only after closing, so unbinding never happens before Storno's restore.
        /// </summary>
        private void Form_Closed(object sender, EventArgs e)
            {
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
            }

        #region Form Designer code

        private System.ComponentModel.IContainer components = null;
        private TablePanel tablePanel1;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;
        private TextEdit temeasurementUnitAndQualifier;
        private LabelControl lblmeasurementUnitAndQualifier;
        private TextEdit tequantity;
        private LabelControl lblquantity;
        private TextEdit teamount;
        private LabelControl lblamount;
        private TextEdit tetaxRate;
        private LabelControl lbltaxRate;
        private TextEdit tetaxAmount;
        private LabelControl lbltaxAmount;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// The panel has three relative columns sized 40:30:30. Each label sits in column 0 and its
        /// editor spans columns 1 and 2. Rows 0 to 4 hold the fields, and row 5 holds Uložit in
        /// column 1 and Storno in column 2.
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
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F)});
            tablePanel1.Dock = DockStyle.Fill;
            temeasurementUnitAndQualifier = new TextEdit();
            lblmeasurementUnitAndQualifier = new LabelControl { Text = "Měrná jednotka", Margin = new Padding(6) };
            temeasurementUnitAndQualifier.Dock = DockStyle.Fill;
            temeasurementUnitAndQualifier.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblmeasurementUnitAndQualifier); tablePanel1.SetRow(lblmeasurementUnitAndQualifier, 0); tablePanel1.SetColumn(lblmeasurementUnitAndQualifier, 0);
            tablePanel1.Controls.Add(temeasurementUnitAndQualifier); tablePanel1.SetRow(temeasurementUnitAndQualifier, 0); tablePanel1.SetColumn(temeasurementUnitAndQualifier, 1); tablePanel1.SetColumnSpan(temeasurementUnitAndQualifier, 2);
            tequantity = new TextEdit();
            lblquantity = new LabelControl { Text = "Množství", Margin = new Padding(6) };
            tequantity.Dock = DockStyle.Fill;
            tequantity.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblquantity); tablePanel1.SetRow(lblquantity, 1); tablePanel1.SetColumn(lblquantity, 0);
            tablePanel1.Controls.Add(tequantity); tablePanel1.SetRow(tequantity, 1); tablePanel1.SetColumn(tequantity, 1); tablePanel1.SetColumnSpan(tequantity, 2);
            teamount = new TextEdit();
            lblamount = new LabelControl { Text = "Částka", Margin = new Padding(6) };
            teamount.Dock = DockStyle.Fill;
            teamount.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblamount); tablePanel1.SetRow(lblamount, 2); tablePanel1.SetColumn(lblamount, 0);
            tablePanel1.Controls.Add(teamount); tablePanel1.SetRow(teamount, 2); tablePanel1.SetColumn(teamount, 1); tablePanel1.SetColumnSpan(teamount, 2);
            tetaxRate = new TextEdit();
            lbltaxRate = new LabelControl { Text = "Sazba daně", Margin = new Padding(6) };
            tetaxRate.Dock = DockStyle.Fill;
            tetaxRate.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lbltaxRate); tablePanel1.SetRow(lbltaxRate, 3); tablePanel1.SetColumn(lbltaxRate, 0);
            tablePanel1.Controls.Add(tetaxRate); tablePanel1.SetRow(tetaxRate, 3); tablePanel1.SetColumn(tetaxRate, 1); tablePanel1.SetColumnSpan(tetaxRate, 2);
            tetaxAmount = new TextEdit();
            lbltaxAmount = new LabelControl { Text = "Částka daně", Margin = new Padding(6) };
            tetaxAmount.Dock = DockStyle.Fill;
            tetaxAmount.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lbltaxAmount); tablePanel1.SetRow(lbltaxAmount, 4); tablePanel1.SetColumn(lbltaxAmount, 0);
            tablePanel1.Controls.Add(tetaxAmount); tablePanel1.SetRow(tetaxAmount, 4); tablePanel1.SetColumn(tetaxAmount, 1); tablePanel1.SetColumnSpan(tetaxAmount, 2);
            tablePanel1.Controls.Add(btUlozit); tablePanel1.SetRow(btUlozit, 5); tablePanel1.SetColumn(btUlozit, 1);
            tablePanel1.Controls.Add(btStorno); tablePanel1.SetRow(btStorno, 5); tablePanel1.SetColumn(btStorno, 2);
            AcceptButton = btUlozit;
            CancelButton = btStorno;
            ClientSize = new Size(460, 210);
            ControlBox = false;
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormTaxBase";
            StartPosition = FormStartPosition.CenterParent;
            Text = "ZÁKLAD DANĚ";
            ResumeLayout(false);
            }

        #endregion //Form Designer code
        }
    }

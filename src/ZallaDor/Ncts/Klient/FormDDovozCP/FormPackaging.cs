// Written: the edit dialog PackagingControl opens for one Packaging row of FormDDovozCP; no file held it. Modelled on the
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
    /// Edits one Packaging object in place: its editors are bound straight to Data, so each field
    /// the user validates is written to the caller's object at once. The dialog reports OK or
    /// Cancel only through the buttons' DialogResult.
    /// </summary>
    public class FormPackaging : XtraForm
        {
        Ciselniky _cis;
        /// <summary>
        /// Snapshot of the three editable fields, taken only for an existing row. For a new row it
        /// stays null, which is why btStorno_Click returns before reading it.
        /// </summary>
        Packaging _backupData;
        bool _isNew;

        public Packaging Data { get; set; }

        public FormPackaging(Packaging data, Ciselniky cis, bool isNew = true)
            {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            // The copy is taken before InitializeComponent and BindData, so it holds the values as
            // passed in, before any binding can write to Data.
            if (!_isNew)
                {
                _backupData = new Packaging()
                    {
                    typeOfPackages = data.typeOfPackages,
                    numberOfPackages = data.numberOfPackages,
                    shippingMarks = data.shippingMarks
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
            // With OnValidation a property changes when its editor validates, such as on leaving
            // the field, not on each keystroke. Typing 8 over 5 in tenumberOfPackages and tabbing
            // on sets Data.numberOfPackages to 8.
            tetypeOfPackages.DataBindings.Add("Text", Data, "typeOfPackages", true, DataSourceUpdateMode.OnValidation, null);
            tenumberOfPackages.DataBindings.Add("Text", Data, "numberOfPackages", true, DataSourceUpdateMode.OnValidation, null);
            meshippingMarks.DataBindings.Add("Text", Data, "shippingMarks", true, DataSourceUpdateMode.OnValidation, null);
            }

        private void btStorno_Click(object sender, EventArgs e)
            {
            // Escape also lands here, since CancelButton is btStorno. A new row keeps whatever was
            // already validated into it.
            if (_isNew) return;
            Data.typeOfPackages = _backupData.typeOfPackages;
            Data.numberOfPackages = _backupData.numberOfPackages;
            Data.shippingMarks = _backupData.shippingMarks;
            }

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
        private TextEdit tetypeOfPackages;
        private LabelControl lbltypeOfPackages;
        private TextEdit tenumberOfPackages;
        private LabelControl lblnumberOfPackages;
        private MemoEdit meshippingMarks;
        private LabelControl lblshippingMarks;

        /// <summary>
        /// InitializeComponent never assigns components, so the guarded branch is skipped and
        /// base.Dispose releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Labels sit in column 0 and each editor spans columns 1 and 2; Uložit and Storno share
        /// the last row.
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
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F)});
            tablePanel1.Dock = DockStyle.Fill;
            tetypeOfPackages = new TextEdit();
            lbltypeOfPackages = new LabelControl { Text = "Druh obalu", Margin = new Padding(6) };
            tetypeOfPackages.Dock = DockStyle.Fill;
            tetypeOfPackages.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lbltypeOfPackages); tablePanel1.SetRow(lbltypeOfPackages, 0); tablePanel1.SetColumn(lbltypeOfPackages, 0);
            tablePanel1.Controls.Add(tetypeOfPackages); tablePanel1.SetRow(tetypeOfPackages, 0); tablePanel1.SetColumn(tetypeOfPackages, 1); tablePanel1.SetColumnSpan(tetypeOfPackages, 2);
            tenumberOfPackages = new TextEdit();
            lblnumberOfPackages = new LabelControl { Text = "Počet kusů", Margin = new Padding(6) };
            tenumberOfPackages.Dock = DockStyle.Fill;
            tenumberOfPackages.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblnumberOfPackages); tablePanel1.SetRow(lblnumberOfPackages, 1); tablePanel1.SetColumn(lblnumberOfPackages, 0);
            tablePanel1.Controls.Add(tenumberOfPackages); tablePanel1.SetRow(tenumberOfPackages, 1); tablePanel1.SetColumn(tenumberOfPackages, 1); tablePanel1.SetColumnSpan(tenumberOfPackages, 2);
            meshippingMarks = new MemoEdit();
            lblshippingMarks = new LabelControl { Text = "Značky", Margin = new Padding(6) };
            meshippingMarks.Dock = DockStyle.Fill;
            meshippingMarks.Size = new Size(260, 60);
            tablePanel1.Controls.Add(lblshippingMarks); tablePanel1.SetRow(lblshippingMarks, 2); tablePanel1.SetColumn(lblshippingMarks, 0);
            tablePanel1.Controls.Add(meshippingMarks); tablePanel1.SetRow(meshippingMarks, 2); tablePanel1.SetColumn(meshippingMarks, 1); tablePanel1.SetColumnSpan(meshippingMarks, 2);
            tablePanel1.Controls.Add(btUlozit); tablePanel1.SetRow(btUlozit, 3); tablePanel1.SetColumn(btUlozit, 1);
            tablePanel1.Controls.Add(btStorno); tablePanel1.SetRow(btStorno, 3); tablePanel1.SetColumn(btStorno, 2);
            AcceptButton = btUlozit;
            CancelButton = btStorno;
            ClientSize = new Size(460, 186);
            ControlBox = false;
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormPackaging";
            StartPosition = FormStartPosition.CenterParent;
            Text = "BALENÍ";
            ResumeLayout(false);
            }

        #endregion //Form Designer code
        }
    }

// Written: the edit dialog CodesForSecuringControl opens for one CodesForSecuring row of FormDDovozCP; no file held it. Modelled on the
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
    /// Dialog that edits one CodesForSecuring row directly through data binding; only Storno on an
    /// existing row undoes the edits.
    /// </summary>
    public class FormCodesForSecuring : XtraForm
        {
        Ciselniky _cis;
        /// <summary>
        /// Copy of the three edited fields, made only for an existing row; it stays null for a new
        /// one.
        /// </summary>
        CodesForSecuring _backupData;
        bool _isNew;

        public CodesForSecuring Data { get; set; }

        public FormCodesForSecuring(CodesForSecuring data, Ciselniky cis, bool isNew = true)
            {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            // The copy is taken before binding, so it holds the values from when the dialog
            // opened. For example, goodsItemNumber 2 is kept even after the user types 5.
            if (!_isNew)
                {
                _backupData = new CodesForSecuring()
                    {
                    goodsItemNumber = data.goodsItemNumber,
                    CNCodeForSecuring = data.CNCodeForSecuring,
                    additionalCodeForSecuring = data.additionalCodeForSecuring
                    };
                }

            // BindData attaches to controls that InitializeComponent creates, so this order must
            // stay.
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
            // With OnValidation, an editor's text is written into the row when that editor
            // validates, such as when the user leaves it. The row can therefore change before
            // either button is pressed.
            tegoodsItemNumber.DataBindings.Add("Text", Data, "goodsItemNumber", true, DataSourceUpdateMode.OnValidation, null);
            teCNCodeForSecuring.DataBindings.Add("Text", Data, "CNCodeForSecuring", true, DataSourceUpdateMode.OnValidation, null);
            teadditionalCodeForSecuring.DataBindings.Add("Text", Data, "additionalCodeForSecuring", true, DataSourceUpdateMode.OnValidation, null);
            }

        private void btStorno_Click(object sender, EventArgs e)
            {
            // A new row has no copy, so the typed values stay on it. For an existing row, the copy
            // overwrites the bound row before the dialog closes.
            if (_isNew) return;
            Data.goodsItemNumber = _backupData.goodsItemNumber;
            Data.CNCodeForSecuring = _backupData.CNCodeForSecuring;
            Data.additionalCodeForSecuring = _backupData.additionalCodeForSecuring;
            }

        /// <summary>
        /// Runs on Closed, after any Storno restore has already finished.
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
        private TextEdit tegoodsItemNumber;
        private LabelControl lblgoodsItemNumber;
        private TextEdit teCNCodeForSecuring;
        private LabelControl lblCNCodeForSecuring;
        private TextEdit teadditionalCodeForSecuring;
        private LabelControl lbladditionalCodeForSecuring;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Columns are 40/30/30 percent. Rows 0 to 2 hold a label in column 0 and its editor across
        /// columns 1 and 2. Row 3 holds Uložit and Storno, which are also the Enter and Esc
        /// buttons.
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
            tegoodsItemNumber = new TextEdit();
            lblgoodsItemNumber = new LabelControl { Text = "Číslo položky", Margin = new Padding(6) };
            tegoodsItemNumber.Dock = DockStyle.Fill;
            tegoodsItemNumber.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblgoodsItemNumber); tablePanel1.SetRow(lblgoodsItemNumber, 0); tablePanel1.SetColumn(lblgoodsItemNumber, 0);
            tablePanel1.Controls.Add(tegoodsItemNumber); tablePanel1.SetRow(tegoodsItemNumber, 0); tablePanel1.SetColumn(tegoodsItemNumber, 1); tablePanel1.SetColumnSpan(tegoodsItemNumber, 2);
            teCNCodeForSecuring = new TextEdit();
            lblCNCodeForSecuring = new LabelControl { Text = "Kód KN pro zajištění", Margin = new Padding(6) };
            teCNCodeForSecuring.Dock = DockStyle.Fill;
            teCNCodeForSecuring.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblCNCodeForSecuring); tablePanel1.SetRow(lblCNCodeForSecuring, 1); tablePanel1.SetColumn(lblCNCodeForSecuring, 0);
            tablePanel1.Controls.Add(teCNCodeForSecuring); tablePanel1.SetRow(teCNCodeForSecuring, 1); tablePanel1.SetColumn(teCNCodeForSecuring, 1); tablePanel1.SetColumnSpan(teCNCodeForSecuring, 2);
            teadditionalCodeForSecuring = new TextEdit();
            lbladditionalCodeForSecuring = new LabelControl { Text = "Doplňkový kód pro zajištění", Margin = new Padding(6) };
            teadditionalCodeForSecuring.Dock = DockStyle.Fill;
            teadditionalCodeForSecuring.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lbladditionalCodeForSecuring); tablePanel1.SetRow(lbladditionalCodeForSecuring, 2); tablePanel1.SetColumn(lbladditionalCodeForSecuring, 0);
            tablePanel1.Controls.Add(teadditionalCodeForSecuring); tablePanel1.SetRow(teadditionalCodeForSecuring, 2); tablePanel1.SetColumn(teadditionalCodeForSecuring, 1); tablePanel1.SetColumnSpan(teadditionalCodeForSecuring, 2);
            tablePanel1.Controls.Add(btUlozit); tablePanel1.SetRow(btUlozit, 3); tablePanel1.SetColumn(btUlozit, 1);
            tablePanel1.Controls.Add(btStorno); tablePanel1.SetRow(btStorno, 3); tablePanel1.SetColumn(btStorno, 2);
            AcceptButton = btUlozit;
            CancelButton = btStorno;
            ClientSize = new Size(460, 150);
            ControlBox = false;
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCodesForSecuring";
            StartPosition = FormStartPosition.CenterParent;
            Text = "KÓDY PRO ZAJIŠTĚNÍ";
            ResumeLayout(false);
            }

        #endregion //Form Designer code
        }
    }

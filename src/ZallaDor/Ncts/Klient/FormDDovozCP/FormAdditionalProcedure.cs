// Written: the edit dialog AdditionalProcedureControl opens for one AdditionalProcedure row of FormDDovozCP; no file held it. Modelled on the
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
    public class FormAdditionalProcedure : XtraForm
        {
        Ciselniky _cis;
        /// <summary>
        /// Holds the code the row had when the dialog opened; it stays null for a new row.
        /// </summary>
        AdditionalProcedure _backupData;
        bool _isNew;

        public AdditionalProcedure Data { get; set; }

        public FormAdditionalProcedure(AdditionalProcedure data, Ciselniky cis, bool isNew = true)
            {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            // The snapshot has to be taken before BindData, because from then on the text box
            // writes straight into this same Data object.
            if (!_isNew)
                {
                _backupData = new AdditionalProcedure()
                    {
                    additionalProcedure = data.additionalProcedure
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
            // With OnValidation, the typed code reaches Data.additionalProcedure when the text box
            // validates, usually on leaving it, not on each keystroke.
            teadditionalProcedure.DataBindings.Add("Text", Data, "additionalProcedure", true, DataSourceUpdateMode.OnValidation, null);
            }

        private void btStorno_Click(object sender, EventArgs e)
            {
            // A new row has no snapshot, so returning here also keeps the restore from reading the
            // null _backupData.
            if (_isNew) return;
            // Overwrites whatever the binding has already pushed into Data.
            Data.additionalProcedure = _backupData.additionalProcedure;
            }

        private void Form_Closed(object sender, EventArgs e)
            {
            // Closed fires after either button, so this unbinding runs whether the dialog ends
            // with OK or with Cancel.
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
            }

        #region Form Designer code

        private System.ComponentModel.IContainer components = null;
        private TablePanel tablePanel1;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;
        private TextEdit teadditionalProcedure;
        private LabelControl lbladditionalProcedure;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// The columns are split 40:30:30, so the label takes the first column and the editor spans
        /// the other two, with Uložit and Storno in the row below. The DialogResult on each button,
        /// together with AcceptButton and CancelButton, makes Enter close the dialog with OK and
        /// Esc close it with Cancel.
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
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F)});
            tablePanel1.Dock = DockStyle.Fill;
            teadditionalProcedure = new TextEdit();
            lbladditionalProcedure = new LabelControl { Text = "Kód", Margin = new Padding(6) };
            teadditionalProcedure.Dock = DockStyle.Fill;
            teadditionalProcedure.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lbladditionalProcedure); tablePanel1.SetRow(lbladditionalProcedure, 0); tablePanel1.SetColumn(lbladditionalProcedure, 0);
            tablePanel1.Controls.Add(teadditionalProcedure); tablePanel1.SetRow(teadditionalProcedure, 0); tablePanel1.SetColumn(teadditionalProcedure, 1); tablePanel1.SetColumnSpan(teadditionalProcedure, 2);
            tablePanel1.Controls.Add(btUlozit); tablePanel1.SetRow(btUlozit, 1); tablePanel1.SetColumn(btUlozit, 1);
            tablePanel1.Controls.Add(btStorno); tablePanel1.SetRow(btStorno, 1); tablePanel1.SetColumn(btStorno, 2);
            AcceptButton = btUlozit;
            CancelButton = btStorno;
            ClientSize = new Size(460, 90);
            ControlBox = false;
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormAdditionalProcedure";
            StartPosition = FormStartPosition.CenterParent;
            Text = "UPŘESNĚNÍ REŽIMU";
            ResumeLayout(false);
            }

        #endregion //Form Designer code
        }
    }

// Written: the edit dialog AdditionsAndDeductionsControl opens for one AdditionsAndDeductions row of FormDDovozCP; no file held it. Modelled on the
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
    public class FormAdditionsAndDeductions : XtraForm
        {
        Ciselniky _cis;
        AdditionsAndDeductions _backupData;
        bool _isNew;

        public AdditionsAndDeductions Data { get; set; }

        public FormAdditionsAndDeductions(AdditionsAndDeductions data, Ciselniky cis, PostLineContext dataContext, bool isNew = true)
            {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            // Code and amount are copied aside before BindData, because from then on the text
            // boxes write straight into Data; a new row gets no copy.
            if (!_isNew)
                {
                _backupData = new AdditionsAndDeductions()
                    {
                    code = data.code,
                    amount = data.amount
                    };
                }

            // InitializeComponent creates the editors, so it must come before the binding and
            // event wiring that use them.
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
            // Both fields update Data when their box validates, usually on leaving it, so a value
            // typed last is written only once focus moves.
            tecode.DataBindings.Add("Text", Data, "code", true, DataSourceUpdateMode.OnValidation, null);
            teamount.DataBindings.Add("Text", Data, "amount", true, DataSourceUpdateMode.OnValidation, null);
            }

        private void btStorno_Click(object sender, EventArgs e)
            {
            // A new row has no snapshot, and returning here also keeps _backupData, which is null,
            // from being read.
            if (_isNew) return;
            // Puts both saved values back over anything the bindings already wrote.
            Data.code = _backupData.code;
            Data.amount = _backupData.amount;
            }

        private void Form_Closed(object sender, EventArgs e)
            {
            // Closed fires after either button, so the unbinding runs on both OK and Cancel.
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
            }

        #region Form Designer code

        private System.ComponentModel.IContainer components = null;
        private TablePanel tablePanel1;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;
        private TextEdit tecode;
        private LabelControl lblcode;
        private TextEdit teamount;
        private LabelControl lblamount;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Each field is a label and editor row above the buttons, which sit in the last row.
        /// Adding a field means inserting a row and moving Uložit and Storno down one row index.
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
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F)});
            tablePanel1.Dock = DockStyle.Fill;
            tecode = new TextEdit();
            lblcode = new LabelControl { Text = "Kód", Margin = new Padding(6) };
            tecode.Dock = DockStyle.Fill;
            tecode.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblcode); tablePanel1.SetRow(lblcode, 0); tablePanel1.SetColumn(lblcode, 0);
            tablePanel1.Controls.Add(tecode); tablePanel1.SetRow(tecode, 0); tablePanel1.SetColumn(tecode, 1); tablePanel1.SetColumnSpan(tecode, 2);
            teamount = new TextEdit();
            lblamount = new LabelControl { Text = "Částka", Margin = new Padding(6) };
            teamount.Dock = DockStyle.Fill;
            teamount.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblamount); tablePanel1.SetRow(lblamount, 1); tablePanel1.SetColumn(lblamount, 0);
            tablePanel1.Controls.Add(teamount); tablePanel1.SetRow(teamount, 1); tablePanel1.SetColumn(teamount, 1); tablePanel1.SetColumnSpan(teamount, 2);
            tablePanel1.Controls.Add(btUlozit); tablePanel1.SetRow(btUlozit, 2); tablePanel1.SetColumn(btUlozit, 1);
            tablePanel1.Controls.Add(btStorno); tablePanel1.SetRow(btStorno, 2); tablePanel1.SetColumn(btStorno, 2);
            AcceptButton = btUlozit;
            CancelButton = btStorno;
            ClientSize = new Size(460, 120);
            ControlBox = false;
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormAdditionsAndDeductions";
            StartPosition = FormStartPosition.CenterParent;
            Text = "PŘIRÁŽKY A SRÁŽKY";
            ResumeLayout(false);
            }

        #endregion //Form Designer code
        }
    }

// Written: the edit dialog EconomicConditionsControl opens for one EconomicConditions row of FormDDovozCP; no file held it. Modelled on the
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
    public class FormEconomicConditions : XtraForm
        {
        Ciselniky _cis;
        /// <summary>
        /// A snapshot of code and description taken for an existing row only. For a new row it
        /// stays null and is never read.
        /// </summary>
        EconomicConditions _backupData;
        bool _isNew;

        public EconomicConditions Data { get; set; }

        public FormEconomicConditions(EconomicConditions data, Ciselniky cis, bool isNew = true)
            {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            // The copy is made before BindData, so it holds the values from before any edit in
            // this dialog.
            if (!_isNew)
                {
                _backupData = new EconomicConditions()
                    {
                    code = data.code,
                    description = data.description
                    };
                }

            InitializeComponent();
            BindCombos();
            BindData();
            // Storno also carries DialogResult.Cancel, so this handler restores the values and the
            // form closes. Esc triggers the same click through CancelButton.
            btStorno.Click += btStorno_Click;
            Closed += Form_Closed;
            }

        private void BindCombos()
            {

            }

        private void BindData()
            {
            // The bindings write straight into the caller's row when an editor validates. Uložit
            // therefore has nothing left to copy, and only Storno can undo the changes.
            tecode.DataBindings.Add("Text", Data, "code", true, DataSourceUpdateMode.OnValidation, null);
            medescription.DataBindings.Add("Text", Data, "description", true, DataSourceUpdateMode.OnValidation, null);
            }

        private void btStorno_Click(object sender, EventArgs e)
            {
            // A new row has no snapshot, so whatever was typed stays in Data and it is up to the
            // caller to keep or drop it.
            if (_isNew) return;
            Data.code = _backupData.code;
            Data.description = _backupData.description;
            }

        private void Form_Closed(object sender, EventArgs e)
            {
            // Removing the handlers and bindings on close stops the disposed editors from writing
            // into Data any further.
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
        private MemoEdit medescription;
        private LabelControl lbldescription;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// The label is in column 0, the editor spans columns 1–2, and the buttons sit on row 2.
        /// ControlBox is false, so the dialog closes only through Uložit (OK, also Enter), Storno
        /// (Cancel) or Esc.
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
            medescription = new MemoEdit();
            lbldescription = new LabelControl { Text = "Popis", Margin = new Padding(6) };
            medescription.Dock = DockStyle.Fill;
            medescription.Size = new Size(260, 60);
            tablePanel1.Controls.Add(lbldescription); tablePanel1.SetRow(lbldescription, 1); tablePanel1.SetColumn(lbldescription, 0);
            tablePanel1.Controls.Add(medescription); tablePanel1.SetRow(medescription, 1); tablePanel1.SetColumn(medescription, 1); tablePanel1.SetColumnSpan(medescription, 2);
            tablePanel1.Controls.Add(btUlozit); tablePanel1.SetRow(btUlozit, 2); tablePanel1.SetColumn(btUlozit, 1);
            tablePanel1.Controls.Add(btStorno); tablePanel1.SetRow(btStorno, 2); tablePanel1.SetColumn(btStorno, 2);
            AcceptButton = btUlozit;
            CancelButton = btStorno;
            ClientSize = new Size(460, 156);
            ControlBox = false;
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormEconomicConditions";
            StartPosition = FormStartPosition.CenterParent;
            Text = "EKONOMICKÉ PODMÍNKY";
            ResumeLayout(false);
            }

        #endregion //Form Designer code
        }
    }

// Written: the edit dialog AdditionalSupplyChainActorControl opens for one AdditionalSupplyChainActor row of FormDDovozCP; no file held it. Modelled on the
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
    /// Edits the AdditionalSupplyChainActor it is handed, in place. Role and identificationNumber
    /// are bound to Data, so edits reach the caller's object before the dialog closes, and the
    /// outcome is reported only through DialogResult OK or Cancel.
    /// </summary>
    public class FormAdditionalSupplyChainActor : XtraForm
        {
        Ciselniky _cis;
        AdditionalSupplyChainActor _backupData;
        bool _isNew;

        public AdditionalSupplyChainActor Data { get; set; }

        /// <summary>
        /// Unlike the fiscal reference dialog, this one takes no data context. The snapshot of an
        /// existing row is made before any binding exists.
        /// </summary>
        public FormAdditionalSupplyChainActor(AdditionalSupplyChainActor data, Ciselniky cis, bool isNew = true)
            {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            if (!_isNew)
                {
                _backupData = new AdditionalSupplyChainActor()
                    {
                    role = data.role,
                    identificationNumber = data.identificationNumber
                    };
                }

            // Must run before BindCombos and BindData, which read gcrole and
            // teidentificationNumber.
            InitializeComponent();
            BindCombos();
            BindData();
            btStorno.Click += btStorno_Click;
            Closed += Form_Closed;
            }

        private void BindCombos()
            {
            gcrole.DropDownWidth = 450;
            gcrole.AddColumn("ROLUCDOR_A", 50, "Kód");
            gcrole.AddColumn("POPIS", 400, "Popis");
            // Reads code list cs_rolucdor_a with code column ROLUCDOR_A, and 50 + 400 = 450 gives
            // the popup width. A null _cis leaves the picker without rows instead of throwing.
            gcrole.DataSource = _cis?.Tables["cs_rolucdor_a"];
            gcrole.DisplayMember = "ROLUCDOR_A";
            gcrole.ValueMember = "ROLUCDOR_A";
            }

        private void BindData()
            {
            gcrole.DataBindings.Add("SelectedValue", Data, "role", true, DataSourceUpdateMode.OnPropertyChanged);
            // OnValidation means the identification number reaches Data only when the text box
            // validates, while role is written on every change of selection.
            teidentificationNumber.DataBindings.Add("Text", Data, "identificationNumber", true, DataSourceUpdateMode.OnValidation, null);
            }

        private void btStorno_Click(object sender, EventArgs e)
            {
            // A new row has no snapshot, so Storno leaves whatever was entered in Data.
            if (_isNew) return;
            Data.role = _backupData.role;
            Data.identificationNumber = _backupData.identificationNumber;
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
        private GridCombo gcrole;
        private LabelControl lblrole;
        private TextEdit teidentificationNumber;
        private LabelControl lblidentificationNumber;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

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
            gcrole = new GridCombo();
            lblrole = new LabelControl { Text = "Role", Margin = new Padding(6) };
            gcrole.Dock = DockStyle.Fill;
            gcrole.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblrole); tablePanel1.SetRow(lblrole, 0); tablePanel1.SetColumn(lblrole, 0);
            tablePanel1.Controls.Add(gcrole); tablePanel1.SetRow(gcrole, 0); tablePanel1.SetColumn(gcrole, 1); tablePanel1.SetColumnSpan(gcrole, 2);
            teidentificationNumber = new TextEdit();
            lblidentificationNumber = new LabelControl { Text = "Identifikační číslo", Margin = new Padding(6) };
            teidentificationNumber.Dock = DockStyle.Fill;
            teidentificationNumber.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblidentificationNumber); tablePanel1.SetRow(lblidentificationNumber, 1); tablePanel1.SetColumn(lblidentificationNumber, 0);
            tablePanel1.Controls.Add(teidentificationNumber); tablePanel1.SetRow(teidentificationNumber, 1); tablePanel1.SetColumn(teidentificationNumber, 1); tablePanel1.SetColumnSpan(teidentificationNumber, 2);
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
            Name = "FormAdditionalSupplyChainActor";
            StartPosition = FormStartPosition.CenterParent;
            Text = "DALŠÍ ÚČASTNÍCI DODAVATELSKÉHO ŘETĚZCE";
            ResumeLayout(false);
            }

        #endregion //Form Designer code
        }
    }

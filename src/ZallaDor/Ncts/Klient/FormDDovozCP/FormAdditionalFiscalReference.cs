// Written: the edit dialog AdditionalFiscalReferenceControl opens for one AdditionalFiscalReference row of FormDDovozCP; no file held it. Modelled on the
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
    /// Edits the AdditionalFiscalReference object it is given, not a copy. Both editors are bound
    /// straight to Data, so the caller's object changes while the dialog is open. Uložit and Storno
    /// carry DialogResult.OK and DialogResult.Cancel.
    /// </summary>
    public class FormAdditionalFiscalReference : XtraForm
        {
        Ciselniky _cis;
        /// <summary>
        /// Snapshot of role and VATIdentificationNumber, made only for an existing row. For a new
        /// row it stays null and is never read.
        /// </summary>
        AdditionalFiscalReference _backupData;
        bool _isNew;

        public AdditionalFiscalReference Data { get; set; }

        public FormAdditionalFiscalReference(AdditionalFiscalReference data, Ciselniky cis, PostLineContext dataContext, bool isNew = true)
            {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            if (!_isNew)
                {
                // Taken before InitializeComponent and BindData, so it holds the values as they
                // were before any binding could write to Data.
                _backupData = new AdditionalFiscalReference()
                    {
                    role = data.role,
                    VATIdentificationNumber = data.VATIdentificationNumber
                    };
                }

            // Creates gcrole and teVATIdentificationNumber, which BindCombos and BindData use. If
            // it were called after them, those fields would still be null.
            InitializeComponent();
            BindCombos();
            BindData();
            btStorno.Click += btStorno_Click;
            Closed += Form_Closed;
            }

        private void BindCombos()
            {
            gcrole.DropDownWidth = 450;
            gcrole.AddColumn("ROLEDIC", 50, "Kód");
            gcrole.AddColumn("POPIS", 400, "Popis");
            gcrole.DataSource = _cis?.Tables["cs_roledic"];
            gcrole.DisplayMember = "ROLEDIC";
            gcrole.ValueMember = "ROLEDIC";
            }

        private void BindData()
            {
            gcrole.DataBindings.Add("SelectedValue", Data, "role", true, DataSourceUpdateMode.OnPropertyChanged);
            // Role is written as soon as a row is picked, but the VAT number is written only when
            // the text box validates.
            teVATIdentificationNumber.DataBindings.Add("Text", Data, "VATIdentificationNumber", true, DataSourceUpdateMode.OnValidation, null);
            }

        private void btStorno_Click(object sender, EventArgs e)
            {
            if (_isNew) return;
            // Only these two fields are restored. A field newly bound in BindData needs a line
            // here and in the snapshot too.
            Data.role = _backupData.role;
            Data.VATIdentificationNumber = _backupData.VATIdentificationNumber;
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
        private TextEdit teVATIdentificationNumber;
        private LabelControl lblVATIdentificationNumber;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// The table has three rows: role, VAT number, then Uložit and Storno under columns 1 and
        /// 2. With ControlBox off there is no title-bar close button, and Enter and Esc reach
        /// Uložit and Storno through AcceptButton and CancelButton.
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
            gcrole = new GridCombo();
            lblrole = new LabelControl { Text = "Role", Margin = new Padding(6) };
            gcrole.Dock = DockStyle.Fill;
            gcrole.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblrole); tablePanel1.SetRow(lblrole, 0); tablePanel1.SetColumn(lblrole, 0);
            tablePanel1.Controls.Add(gcrole); tablePanel1.SetRow(gcrole, 0); tablePanel1.SetColumn(gcrole, 1); tablePanel1.SetColumnSpan(gcrole, 2);
            teVATIdentificationNumber = new TextEdit();
            lblVATIdentificationNumber = new LabelControl { Text = "Identifikační číslo VAT", Margin = new Padding(6) };
            teVATIdentificationNumber.Dock = DockStyle.Fill;
            teVATIdentificationNumber.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lblVATIdentificationNumber); tablePanel1.SetRow(lblVATIdentificationNumber, 1); tablePanel1.SetColumn(lblVATIdentificationNumber, 0);
            tablePanel1.Controls.Add(teVATIdentificationNumber); tablePanel1.SetRow(teVATIdentificationNumber, 1); tablePanel1.SetColumn(teVATIdentificationNumber, 1); tablePanel1.SetColumnSpan(teVATIdentificationNumber, 2);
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
            Name = "FormAdditionalFiscalReference";
            StartPosition = FormStartPosition.CenterParent;
            Text = "DODATEČNÉ DAŇOVÉ ÚDAJE";
            ResumeLayout(false);
            }

        #endregion //Form Designer code
        }
    }

// Written: the edit dialog TransportDocumentControl opens for one TransportDocument row of FormDDovozCP; no file held it. Modelled on the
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
    /// Modal dialog that edits one TransportDocument row directly through two bound text boxes.
    /// Uložit returns OK and Storno returns Cancel, and for an existing row Cancel also undoes the
    /// edits.
    /// </summary>
    public class FormTransportDocument : XtraForm
        {
        Ciselniky _cis;
        /// <summary>
        /// Keeps type and referenceNumber as they were on entry. It exists only when isNew is
        /// false, which is the only case btStorno_Click reads it.
        /// </summary>
        TransportDocument _backupData;
        bool _isNew;

        public TransportDocument Data { get; set; }

        public FormTransportDocument(TransportDocument data, Ciselniky cis, bool isNew = true)
            {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            if (!_isNew)
                {
                _backupData = new TransportDocument()
                    {
                    type = data.type,
                    referenceNumber = data.referenceNumber
                    };
                }

            // The designer code has to run first so that tetype and tereferenceNumber exist when
            // BindData attaches to them.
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
            // Each binding copies into Data only when its text box validates, so a field still
            // being typed is not yet in Data.
            tetype.DataBindings.Add("Text", Data, "type", true, DataSourceUpdateMode.OnValidation, null);
            tereferenceNumber.DataBindings.Add("Text", Data, "referenceNumber", true, DataSourceUpdateMode.OnValidation, null);
            }

        /// <summary>
        /// A focus change to Storno can already have pushed an edit into Data, so for an existing
        /// document both fields are reset from the backup. New documents are left as entered.
        /// </summary>
        private void btStorno_Click(object sender, EventArgs e)
            {
            if (_isNew) return;
            Data.type = _backupData.type;
            Data.referenceNumber = _backupData.referenceNumber;
            }

        /// <summary>
        /// Closed fires after the Storno handler has run, so the helpers see the row in its final
        /// state.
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
        private TextEdit tetype;
        private LabelControl lbltype;
        private TextEdit tereferenceNumber;
        private LabelControl lblreferenceNumber;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Row 0 holds the type and row 1 the reference number, each editor spanning columns 1 and
        /// 2. The buttons share row 2.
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
            Name = "FormTransportDocument";
            StartPosition = FormStartPosition.CenterParent;
            Text = "DOPRAVNÍ DOKLAD";
            ResumeLayout(false);
            }

        #endregion //Form Designer code
        }
    }

// Written: the edit dialog ArrivalTransportMeansControl opens for one ArrivalTransportMeans row of FormDDovozCP; no file held it. Modelled on the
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
    public class FormArrivalTransportMeans : XtraForm
        {
        Ciselniky _cis;
        /// <summary>
        /// The typeOfIdentification and identificationNumber values the row had on opening; null
        /// when the row is new.
        /// </summary>
        ArrivalTransportMeans _backupData;
        bool _isNew;

        public ArrivalTransportMeans Data { get; set; }

        public FormArrivalTransportMeans(ArrivalTransportMeans data, Ciselniky cis, PostLineContext dataContext, bool isNew = true)
            {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            // The copy has to precede BindData, because once bound, the text boxes write straight
            // into the Data object the caller passed in.
            if (!_isNew)
                {
                _backupData = new ArrivalTransportMeans()
                    {
                    typeOfIdentification = data.typeOfIdentification,
                    identificationNumber = data.identificationNumber
                    };
                }

            // Controls are created here, so the binding and event wiring below must run after this
            // call.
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
            // Both text boxes update Data only when they validate, so an edit still in the focused
            // box reaches Data once focus leaves it.
            tetypeOfIdentification.DataBindings.Add("Text", Data, "typeOfIdentification", true, DataSourceUpdateMode.OnValidation, null);
            teidentificationNumber.DataBindings.Add("Text", Data, "identificationNumber", true, DataSourceUpdateMode.OnValidation, null);
            }

        private void btStorno_Click(object sender, EventArgs e)
            {
            // New rows have no backup, so returning early also avoids reading the null
            // _backupData.
            if (_isNew) return;
            // Overwrites, field by field, whatever the bindings have already pushed into Data.
            Data.typeOfIdentification = _backupData.typeOfIdentification;
            Data.identificationNumber = _backupData.identificationNumber;
            }

        private void Form_Closed(object sender, EventArgs e)
            {
            // Closed fires whichever button ended the dialog, so the unbinding runs on both
            // outcomes.
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
            }

        #region Form Designer code

        private System.ComponentModel.IContainer components = null;
        private TablePanel tablePanel1;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;
        private TextEdit tetypeOfIdentification;
        private LabelControl lbltypeOfIdentification;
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

        /// <summary>
        /// Rows 0 and 1 hold the two label and editor pairs and row 2 holds the buttons, with
        /// columns split 40:30:30. The 460 × 120 client area leaves room for three rows, while the
        /// one-field variant uses 90.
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
            tetypeOfIdentification = new TextEdit();
            lbltypeOfIdentification = new LabelControl { Text = "Druh identifikace", Margin = new Padding(6) };
            tetypeOfIdentification.Dock = DockStyle.Fill;
            tetypeOfIdentification.Size = new Size(260, 20);
            tablePanel1.Controls.Add(lbltypeOfIdentification); tablePanel1.SetRow(lbltypeOfIdentification, 0); tablePanel1.SetColumn(lbltypeOfIdentification, 0);
            tablePanel1.Controls.Add(tetypeOfIdentification); tablePanel1.SetRow(tetypeOfIdentification, 0); tablePanel1.SetColumn(tetypeOfIdentification, 1); tablePanel1.SetColumnSpan(tetypeOfIdentification, 2);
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
            Name = "FormArrivalTransportMeans";
            StartPosition = FormStartPosition.CenterParent;
            Text = "DOPRAVNÍ PROSTŘEDEK PŘI PŘÍJEZDU";
            ResumeLayout(false);
            }

        #endregion //Form Designer code
        }
    }

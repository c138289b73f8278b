/*
 * Edits one PreviousDocument in a modal dialog by binding the controls straight to the object the
 * caller passes in, so changes are written into it while the dialog is open. For an existing
 * record the constructor snapshots the six fields before any binding, and the cancel handler
 * copies that snapshot back. New records get no snapshot and keep whatever was typed. The
 * authorisation number can be picked from a list dialog, which also hands back a user code-list
 * DataSet that replaces the one held here. When the form closes, helper calls detach its control
 * events and data bindings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public class FormPreviousDocumentWORI : DevExpress.XtraEditors.XtraForm
    {
        private Ciselniky _cis;
        private DataSet _uCis;
        private PostLineContext _dc;
        /// <summary>
        /// Set only when editing an existing record, so it stays null for new ones; btStorno_Click
        /// relies on the _isNew check to avoid reading it.
        /// </summary>
        private PreviousDocument _backupData;
        private IAppServerConnection _serverConnection;
        private bool _isNew;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.SpinEdit seGoodsItemIdentifier;
        private DevExpress.XtraEditors.TextEdit teMRN;
        private GridCombo gcMeasurementUnitAndQualifier;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ButtonEdit beAuthorisationReferenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit tequantity;

        private BindingSource bsPreviousDocument = new BindingSource { DataSource = typeof(PreviousDocument) };

        public FormPreviousDocumentWORI(PreviousDocument data, Ciselniky cis, DataSet uCis, IAppServerConnection serverConnection, PostLineContext dc, bool isNew = true)
        {
            this._cis = cis;
            this._uCis = uCis;
            this._dc = dc;
            this.Data = data;
            this._isNew = isNew;
            this._serverConnection = serverConnection;
            // seGoodsItemIdentifier, tequantity and beAuthorisationReferenceNumber reach Data
            // through this source, while teMRN and the combo bind to Data directly; both routes
            // write the same object.
            this.bsPreviousDocument.DataSource = Data;

            if (!_isNew)
            {
                // Taken before InitializeComponent and BindData, so it holds the values as the
                // caller passed them rather than anything pushed in by the controls.
                _backupData = new PreviousDocument
                {
                    sequenceNumber = Data.sequenceNumber,
                    MRN = Data.MRN,
                    goodsItemIdentifier = Data.goodsItemIdentifier,
                    measurementUnitAndQualifier = Data.measurementUnitAndQualifier,
                    quantity = Data.quantity,
                    authorisationReferenceNumber = Data.authorisationReferenceNumber
                };
            }


            // Resources
            this.InitializeComponent();

            // Data
            this.BindCombos();
            // BindCombos runs first so the combo already has its list and ValueMember when
            // SelectedValue is bound here.
            this.BindData();

            // Events
            this.BindEvents();
        }

        public PreviousDocument Data { get; set; }

        private void BindEvents()
        {
            this.btStorno.Click += btStorno_Click;
            this.Closed += Form_Closed;
            beAuthorisationReferenceNumber.ButtonClick += beAuthorisationReferenceNumber_ButtonClick;
        }

        private void BindData()
        {
            // Allows up to ten integer digits and three to six decimals, so 12.5 is shown as
            // 12.500.
            this.tequantity.Properties.Mask.EditMask = "#########0.000###";
            this.tequantity.Properties.Mask.MaskType = MaskType.Numeric;
            this.tequantity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            this.teMRN.DataBindings.Add("Text", this.Data, "MRN");
            // Limits the item number to 1–99999, which matches MaxLength 5. The callback also
            // assigns the new value to Data directly.
            this.seGoodsItemIdentifier.BindAndConfigure(1, 99999, 5, bsPreviousDocument, "goodsItemIdentifier", (newValue) 
                =>
            {
                Data.goodsItemIdentifier = newValue;
            });

            // OnPropertyChanged writes each new selection to Data at once instead of waiting for
            // the control to validate.
            this.gcMeasurementUnitAndQualifier.DataBindings.Add("SelectedValue", Data, "measurementUnitAndQualifier", true, DataSourceUpdateMode.OnPropertyChanged, null);
            Bind.Decimal(this.tequantity, bsPreviousDocument.DataSource, "quantity", _dc, false, null);

            this.beAuthorisationReferenceNumber.DataBindings.Add("Text", bsPreviousDocument, "authorisationReferenceNumber");
        }

        private void BindCombos()
        {
            this.gcMeasurementUnitAndQualifier.DropDownWidth = 450;
            this.gcMeasurementUnitAndQualifier.AddColumn("JEDNOTKA_A", 50, "Kód");
            this.gcMeasurementUnitAndQualifier.AddColumn("POPIS", 400, "Popis");
            this.gcMeasurementUnitAndQualifier.DataSource = Ciselniky.CreateOptional(this._cis.Tables["cs_jednotka_a"], new string[] { "POPIS", "JEDNOTKA_A" }, null, false);
            this.gcMeasurementUnitAndQualifier.DisplayMember = "JEDNOTKA_A";
            // JEDNOTKA_A is both shown and stored, so measurementUnitAndQualifier receives the
            // unit code, at most four characters long.
            this.gcMeasurementUnitAndQualifier.ValueMember = "JEDNOTKA_A";
            this.gcMeasurementUnitAndQualifier.Properties.MaxLength = 4;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            // With no snapshot there is nothing to restore, so a new record keeps the typed values
            // even though the dialog still closes with Cancel.
            if (_isNew) return;
            Data.sequenceNumber = _backupData.sequenceNumber;
            Data.MRN = _backupData.MRN;
            Data.goodsItemIdentifier = _backupData.goodsItemIdentifier;
            Data.measurementUnitAndQualifier = _backupData.measurementUnitAndQualifier;
            Data.quantity = _backupData.quantity;
            Data.authorisationReferenceNumber = _backupData.authorisationReferenceNumber;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
        }

        private void beAuthorisationReferenceNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var IdSubjektuSeznamForm = new IdSubjektuSeznamForm(_serverConnection, this._cis, this._uCis, true))
            {
                IdSubjektuSeznamForm.Icon = this.Icon;
                var dr = IdSubjektuSeznamForm.ShowDialog(this);
                // Replaced whatever the picker returns, so code-list changes made there are kept
                // even when the user cancels the picker.
                _uCis = IdSubjektuSeznamForm.UživatelskéČíselníky;
                // Only an OK result copies the chosen number into the editor, and the binding then
                // carries it to authorisationReferenceNumber.
                if (dr == System.Windows.Forms.DialogResult.OK)
                    this.beAuthorisationReferenceNumber.Text = IdSubjektuSeznamForm.VybranéČísloJednacíhoPovolení;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btUlozit returns OK and btStorno returns Cancel through their DialogResult values. They
        /// are also the Accept and Cancel buttons, so Enter and Escape close the dialog the same
        /// way. Saving has no handler of its own: it only closes the dialog with OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.beAuthorisationReferenceNumber = new DevExpress.XtraEditors.ButtonEdit();
            this.gcMeasurementUnitAndQualifier = new GridCombo();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teMRN = new DevExpress.XtraEditors.TextEdit();
            this.seGoodsItemIdentifier = new DevExpress.XtraEditors.SpinEdit();
            this.tequantity = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beAuthorisationReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMeasurementUnitAndQualifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMRN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGoodsItemIdentifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tequantity.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btUlozit
            // 
            this.tablePanel1.SetColumn(this.btUlozit, 1);
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btUlozit.Location = new System.Drawing.Point(273, 170);
            this.btUlozit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btUlozit.Name = "btUlozit";
            this.tablePanel1.SetRow(this.btUlozit, 1);
            this.btUlozit.Size = new System.Drawing.Size(74, 28);
            this.btUlozit.TabIndex = 100;
            this.btUlozit.Text = "Uložit";
            // 
            // btStorno
            // 
            this.tablePanel1.SetColumn(this.btStorno, 2);
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btStorno.Location = new System.Drawing.Point(353, 170);
            this.btStorno.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btStorno.Name = "btStorno";
            this.tablePanel1.SetRow(this.btStorno, 1);
            this.btStorno.Size = new System.Drawing.Size(74, 28);
            this.btStorno.TabIndex = 102;
            this.btStorno.Text = "Storno";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel1.Controls.Add(this.tablePanel2);
            this.tablePanel1.Controls.Add(this.btStorno);
            this.tablePanel1.Controls.Add(this.btUlozit);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 42.8F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 10.5F)});
            this.tablePanel1.Size = new System.Drawing.Size(435, 204);
            this.tablePanel1.TabIndex = 225;
            // 
            // tablePanel2
            // 
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 77.35F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 28.15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 27.61F)});
            this.tablePanel1.SetColumnSpan(this.tablePanel2, 4);
            this.tablePanel2.Controls.Add(this.tequantity);
            this.tablePanel2.Controls.Add(this.seGoodsItemIdentifier);
            this.tablePanel2.Controls.Add(this.teMRN);
            this.tablePanel2.Controls.Add(this.gcMeasurementUnitAndQualifier);
            this.tablePanel2.Controls.Add(this.beAuthorisationReferenceNumber);
            this.tablePanel2.Controls.Add(this.labelControl5);
            this.tablePanel2.Controls.Add(this.labelControl1);
            this.tablePanel2.Controls.Add(this.labelControl2);
            this.tablePanel2.Controls.Add(this.labelControl3);
            this.tablePanel2.Controls.Add(this.labelControl4);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(3, 3);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel2.Size = new System.Drawing.Size(429, 158);
            this.tablePanel2.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.tablePanel2.SetColumn(this.labelControl4, 0);
            this.labelControl4.Location = new System.Drawing.Point(6, 113);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel2.SetRow(this.labelControl4, 4);
            this.labelControl4.Size = new System.Drawing.Size(150, 13);
            this.labelControl4.TabIndex = 224;
            this.labelControl4.Text = "Číslo povolení zvláštního režimu";
            // 
            // labelControl3
            // 
            this.tablePanel2.SetColumn(this.labelControl3, 0);
            this.labelControl3.Location = new System.Drawing.Point(6, 87);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel2.SetRow(this.labelControl3, 3);
            this.labelControl3.Size = new System.Drawing.Size(175, 13);
            this.labelControl3.TabIndex = 224;
            this.labelControl3.Text = "Množství v odpisové měrné jednotce";
            // 
            // labelControl2
            // 
            this.tablePanel2.SetColumn(this.labelControl2, 0);
            this.labelControl2.Location = new System.Drawing.Point(6, 35);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel2.SetRow(this.labelControl2, 1);
            this.labelControl2.Size = new System.Drawing.Size(162, 13);
            this.labelControl2.TabIndex = 222;
            this.labelControl2.Text = "Číslo položky předchozího dokladu";
            // 
            // labelControl1
            // 
            this.tablePanel2.SetColumn(this.labelControl1, 0);
            this.labelControl1.Location = new System.Drawing.Point(6, 61);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel2.SetRow(this.labelControl1, 2);
            this.labelControl1.Size = new System.Drawing.Size(187, 13);
            this.labelControl1.TabIndex = 224;
            this.labelControl1.Text = "Odpisová měrná jednotka a kvalifikátor";
            // 
            // labelControl5
            // 
            this.tablePanel2.SetColumn(this.labelControl5, 0);
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(6, 9);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel2.SetRow(this.labelControl5, 0);
            this.labelControl5.Size = new System.Drawing.Size(22, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "MRN";
            // 
            // beAuthorisationReferenceNumber
            // 
            this.tablePanel2.SetColumn(this.beAuthorisationReferenceNumber, 1);
            this.tablePanel2.SetColumnSpan(this.beAuthorisationReferenceNumber, 2);
            this.beAuthorisationReferenceNumber.Location = new System.Drawing.Point(252, 110);
            this.beAuthorisationReferenceNumber.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.beAuthorisationReferenceNumber.Name = "beAuthorisationReferenceNumber";
            this.beAuthorisationReferenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beAuthorisationReferenceNumber.Properties.MaxLength = 18;
            this.beAuthorisationReferenceNumber.Properties.Tag = "Metadata_IdSubjektu";
            this.tablePanel2.SetRow(this.beAuthorisationReferenceNumber, 4);
            this.beAuthorisationReferenceNumber.Size = new System.Drawing.Size(171, 20);
            this.beAuthorisationReferenceNumber.TabIndex = 8;
            // 
            // gcMeasurementUnitAndQualifier
            // 
            this.tablePanel2.SetColumn(this.gcMeasurementUnitAndQualifier, 1);
            this.gcMeasurementUnitAndQualifier.DataSource = null;
            this.gcMeasurementUnitAndQualifier.DisplayMember = "";
            this.gcMeasurementUnitAndQualifier.DropDownHeight = 0;
            this.gcMeasurementUnitAndQualifier.DropDownWidth = 0;
            this.gcMeasurementUnitAndQualifier.Location = new System.Drawing.Point(252, 58);
            this.gcMeasurementUnitAndQualifier.Name = "gcMeasurementUnitAndQualifier";
            this.gcMeasurementUnitAndQualifier.Properties.AllowMouseWheel = false;
            this.gcMeasurementUnitAndQualifier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcMeasurementUnitAndQualifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcMeasurementUnitAndQualifier.Properties.MaxLength = 4;
            this.gcMeasurementUnitAndQualifier.Properties.NullText = "";
            this.gcMeasurementUnitAndQualifier.Properties.PopupView = this.gridView1;
            this.gcMeasurementUnitAndQualifier.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel2.SetRow(this.gcMeasurementUnitAndQualifier, 2);
            this.gcMeasurementUnitAndQualifier.SelectedValue = null;
            this.gcMeasurementUnitAndQualifier.Size = new System.Drawing.Size(85, 20);
            this.gcMeasurementUnitAndQualifier.TabIndex = 4;
            this.gcMeasurementUnitAndQualifier.ValueMember = "";
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // teMRN
            // 
            this.tablePanel2.SetColumn(this.teMRN, 1);
            this.tablePanel2.SetColumnSpan(this.teMRN, 2);
            this.teMRN.EditValue = "";
            this.teMRN.Location = new System.Drawing.Point(252, 6);
            this.teMRN.Margin = new System.Windows.Forms.Padding(3, 6, 6, 3);
            this.teMRN.Name = "teMRN";
            this.teMRN.Properties.MaxLength = 35;
            this.tablePanel2.SetRow(this.teMRN, 0);
            this.teMRN.Size = new System.Drawing.Size(171, 20);
            this.teMRN.TabIndex = 0;
            // 
            // seGoodsItemIdentifier
            // 
            this.tablePanel2.SetColumn(this.seGoodsItemIdentifier, 1);
            this.seGoodsItemIdentifier.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seGoodsItemIdentifier.Location = new System.Drawing.Point(252, 32);
            this.seGoodsItemIdentifier.Name = "seGoodsItemIdentifier";
            this.seGoodsItemIdentifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seGoodsItemIdentifier.Properties.IsFloatValue = false;
            this.seGoodsItemIdentifier.Properties.Mask.EditMask = "N00";
            this.seGoodsItemIdentifier.Properties.MaxLength = 5;
            this.seGoodsItemIdentifier.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.tablePanel2.SetRow(this.seGoodsItemIdentifier, 1);
            this.seGoodsItemIdentifier.Size = new System.Drawing.Size(85, 20);
            this.seGoodsItemIdentifier.TabIndex = 2;
            // 
            // tequantity
            // 
            this.tablePanel2.SetColumn(this.tequantity, 1);
            this.tablePanel2.SetColumnSpan(this.tequantity, 2);
            this.tequantity.EditValue = "";
            this.tequantity.Location = new System.Drawing.Point(252, 84);
            this.tequantity.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.tequantity.Name = "tequantity";
            this.tequantity.Properties.EditFormat.FormatString = "#########0.000###";
            this.tequantity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tequantity.Properties.MaxLength = 17;
            this.tablePanel2.SetRow(this.tequantity, 3);
            this.tequantity.Size = new System.Drawing.Size(171, 20);
            this.tequantity.TabIndex = 6;
            // 
            // FormPreviousDocumentWORI
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(435, 204);
            this.ControlBox = false;
            this.Controls.Add(this.tablePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreviousDocumentWORI";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PŘEDCHOZÍ DOKLAD";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beAuthorisationReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMeasurementUnitAndQualifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMRN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGoodsItemIdentifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tequantity.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}

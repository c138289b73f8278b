/*
 * Modal dialog in which the user picks a source item number and the groups of item data to copy
 * from it; the caller reads the choices back through the public properties after the dialog
 * closes. The Kopírovat button closes the dialog with OK and Storno closes it with Cancel, and
 * Enter and Escape map to them through AcceptButton and CancelButton. Two checkboxes drive the
 * fourteen per-group checkboxes through SetAll: the select-all box checks or clears them, and the
 * copy-whole-item box checks and locks them together with the overwrite box. The copy-to-all and
 * gross-mass boxes stand apart and are only read through their properties.
 */
using ZallaDor.Ncts.Klient.Frm;

using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public class FormCopyFromPreviousItem : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private SimpleButton btCopySelected;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        /// <summary>
        /// Closes the dialog with DialogResult.Cancel and is the form's CancelButton, so Escape
        /// triggers it too.
        /// </summary>
        public SimpleButton btStorno;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        /// <summary>
        /// Integer spin editor with a minimum of 1; the constructor replaces its maximum with the
        /// item count.
        /// </summary>
        public SpinEdit seItemNumber;
        private YesNoCheckEdit ceTaricAdditionalCode;
        private LabelControl labelControl5;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private YesNoCheckEdit ceNationalAdditionalCode;
        private YesNoCheckEdit ceAdditionalProcedure;
        private YesNoCheckEdit ceTransportDocument;
        private YesNoCheckEdit ceAdditionalReference;
        private YesNoCheckEdit ceAuthorisation;
        private YesNoCheckEdit cePackaging;
        private YesNoCheckEdit cePreviousDocument;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private YesNoCheckEdit ceSupportingDocument;
        private YesNoCheckEdit ceAdditionalInformation;
        private YesNoCheckEdit ceAdditionsAndDeductions;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private YesNoCheckEdit ceAdditionalFiscalReference;
        private YesNoCheckEdit ceTaxBase;
        private YesNoCheckEdit ceAdditionalSupplyChainActor;
        /// <summary>
        /// Master checkbox; while it is checked, SetAll keeps the fourteen group boxes checked
        /// whatever value it is passed.
        /// </summary>
        private YesNoCheckEdit ceToggleAll;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private YesNoCheckEdit ceCopyToAll;
        private LabelControl labelControl18;
        private YesNoCheckEdit ceOverwrite;
        /// <summary>
        /// Closes the dialog with DialogResult.Yes, but InitializeComponent leaves it hidden.
        /// </summary>
        private SimpleButton btCopyAll;
        private LabelControl labelControl19;
        private YesNoCheckEdit ceCopyWholeItem;
        private LabelControl labelControl20;
        private YesNoCheckEdit ceGrossMassToPreviousDocument;

        /// <summary>
        /// The editor is non-float with an N00 mask, so its value is whole and the int cast loses
        /// nothing.
        /// </summary>
        public int SourceItemNumber { get { return (int)seItemNumber.Value; } set { seItemNumber.Value = value; } }

        /// <summary>
        /// Setting this fires ceToggleAll_CheckedChanged, so it also checks or clears the fourteen
        /// group boxes.
        /// </summary>
        public bool IsToggleAllSelected { get { return ceToggleAll.Checked; } set { ceToggleAll.Checked = value; } }

        /// <summary>
        /// Each property reads and writes one checkbox directly, so setting it before ShowDialog
        /// presets the dialog and reading it afterwards returns the user's choice.
        /// </summary>
        public bool IsPackagingSelected { get { return cePackaging.Checked; } set { cePackaging.Checked = value; } }
        public bool IsAdditionalReferenceSelected { get { return ceAdditionalReference.Checked; } set { ceAdditionalReference.Checked = value; } }
        public bool IsAdditionalFiscalReferenceSelected { get { return ceAdditionalFiscalReference.Checked; } set { ceAdditionalFiscalReference.Checked = value; } }
        public bool IsTaricAdditionalCodeSelected { get { return ceTaricAdditionalCode.Checked; } set { ceTaricAdditionalCode.Checked = value; } }
        public bool IsSupportingDocumentSelected { get { return ceSupportingDocument.Checked; } set { ceSupportingDocument.Checked = value; } }
        public bool IsAuthorisationSelected { get { return ceAuthorisation.Checked; } set { ceAuthorisation.Checked = value; } }
        public bool IsPreviousDocumentSelected { get { return cePreviousDocument.Checked; } set { cePreviousDocument.Checked = value; } }
        public bool IsTransportDocumentSelected { get { return ceTransportDocument.Checked; } set { ceTransportDocument.Checked = value; } }
        public bool IsAdditionsAndDeductionsSelected { get { return ceAdditionsAndDeductions.Checked; } set { ceAdditionsAndDeductions.Checked = value; } }
        public bool IsAdditionalSupplyChainActorSelected { get { return ceAdditionalSupplyChainActor.Checked; } set { ceAdditionalSupplyChainActor.Checked = value; } }
        public bool IsAdditionalProcedureSelected { get { return ceAdditionalProcedure.Checked; } set { ceAdditionalProcedure.Checked = value; } }
        public bool IsNationalAdditionalCodeSelected { get { return ceNationalAdditionalCode.Checked; } set { ceNationalAdditionalCode.Checked = value; } }
        public bool IsTaxBaseSelected { get { return ceTaxBase.Checked; } set { ceTaxBase.Checked = value; } }
        public bool IsAdditionalInformationSelected { get { return ceAdditionalInformation.Checked; } set { ceAdditionalInformation.Checked = value; } }
        /// <summary>
        /// Setting this fires ceCopyWholeItem_CheckedChanged, with the checking and locking effects
        /// described there.
        /// </summary>
        public bool IsCopyWholeItemSelected { get { return ceCopyWholeItem.Checked; } set { ceCopyWholeItem.Checked = value; } }
        public bool IsCopyToAllSelected { get { return ceCopyToAll.Checked; } set { ceCopyToAll.Checked = value; } }
        public bool IsOverwriteSelected { get { return ceOverwrite.Checked; } set { ceOverwrite.Checked = value; } }
        public bool IsGrossMassToPreviousDocumentSelected { get { return ceGrossMassToPreviousDocument.Checked; } set { ceGrossMassToPreviousDocument.Checked = value; } }

        /// <summary>
        /// itemNumber preselects the source item; itemsCount becomes the upper bound in place of
        /// the preset 999, so the user cannot pick an item past the last one.
        /// </summary>
        public FormCopyFromPreviousItem(int itemNumber, int itemsCount)
        {
            // Must run first, because it creates seItemNumber and every checkbox the properties
            // use.
            InitializeComponent();
            seItemNumber.Value = itemNumber;
            seItemNumber.Properties.MaxValue = itemsCount;
        }

        /// <summary>
        /// Passes the new state on; SetAll ORs in ceToggleAll.Checked, which equals that state
        /// here, so the OR changes nothing on this path.
        /// </summary>
        private void ceToggleAll_CheckedChanged(object sender, System.EventArgs e)
        {
            var isChecked = ceToggleAll.Checked;
            SetAll(isChecked);
        }

        /// <summary>
        /// Sets Checked on the fourteen group boxes and Enabled to isEnabled; the gross-mass,
        /// copy-to-all and overwrite boxes are left alone.
        /// </summary>
        private void SetAll(bool isChecked, bool isEnabled = true)
        {
            // While select-all is checked, the result is always true. For example, unchecking
            // copy-whole-item calls SetAll(false, true): with select-all checked the boxes stay
            // checked and only become editable again, and with it unchecked they are cleared.
            isChecked |= ceToggleAll.Checked;
            cePackaging.Checked = isChecked;
            ceAdditionalReference.Checked = isChecked;
            ceAdditionalFiscalReference.Checked = isChecked;
            ceTaricAdditionalCode.Checked = isChecked;
            ceSupportingDocument.Checked = isChecked;
            ceAuthorisation.Checked = isChecked;
            cePreviousDocument.Checked = isChecked;
            ceTransportDocument.Checked = isChecked;
            ceAdditionsAndDeductions.Checked = isChecked;
            ceAdditionalSupplyChainActor.Checked = isChecked;
            ceAdditionalProcedure.Checked = isChecked;
            ceNationalAdditionalCode.Checked = isChecked;
            ceTaxBase.Checked = isChecked;
            ceAdditionalInformation.Checked = isChecked;

            cePackaging.Enabled = isEnabled;
            ceAdditionalReference.Enabled = isEnabled;
            ceAdditionalFiscalReference.Enabled = isEnabled;
            ceTaricAdditionalCode.Enabled = isEnabled;
            ceSupportingDocument.Enabled = isEnabled;
            ceAuthorisation.Enabled = isEnabled;
            cePreviousDocument.Enabled = isEnabled;
            ceTransportDocument.Enabled = isEnabled;
            ceAdditionsAndDeductions.Enabled = isEnabled;
            ceAdditionalSupplyChainActor.Enabled = isEnabled;
            ceAdditionalProcedure.Enabled = isEnabled;
            ceNationalAdditionalCode.Enabled = isEnabled;
            ceTaxBase.Enabled = isEnabled;
            ceAdditionalInformation.Enabled = isEnabled;
        }

        /// <summary>
        /// Checking it calls SetAll(true, false), which checks and locks every group box, then
        /// checks and locks overwrite and locks select-all. Unchecking it lifts those locks, clears
        /// overwrite, and leaves the group boxes matching select-all.
        /// </summary>
        private void ceCopyWholeItem_CheckedChanged(object sender, System.EventArgs e)
        {
            SetAll(ceCopyWholeItem.Checked, !ceCopyWholeItem.Checked);
            // Overwrite mirrors this box, so any earlier manual overwrite choice is lost when the
            // box is toggled either way.
            ceOverwrite.Checked = ceCopyWholeItem.Checked;
            ceOverwrite.Enabled = !ceCopyWholeItem.Checked;
            ceToggleAll.Enabled = !ceCopyWholeItem.Checked;
        }

        /// <summary>
        /// Disposes the component container when one exists, then lets the base form dispose itself
        /// and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two nested TablePanels. The outer one has seven columns and holds the option grid
        /// above a row of buttons. The inner one has four columns and eighteen rows of labels and
        /// YesNoCheckEdit boxes. Only ceToggleAll and ceCopyWholeItem get CheckedChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            btCopySelected = new SimpleButton();
            btStorno = new SimpleButton();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            seItemNumber = new SpinEdit();
            ceTaricAdditionalCode = new YesNoCheckEdit();
            labelControl5 = new LabelControl();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl4 = new LabelControl();
            labelControl6 = new LabelControl();
            labelControl7 = new LabelControl();
            labelControl8 = new LabelControl();
            labelControl9 = new LabelControl();
            ceNationalAdditionalCode = new YesNoCheckEdit();
            ceAdditionalProcedure = new YesNoCheckEdit();
            ceTransportDocument = new YesNoCheckEdit();
            ceAdditionalReference = new YesNoCheckEdit();
            ceAuthorisation = new YesNoCheckEdit();
            cePackaging = new YesNoCheckEdit();
            cePreviousDocument = new YesNoCheckEdit();
            labelControl10 = new LabelControl();
            labelControl11 = new LabelControl();
            labelControl12 = new LabelControl();
            ceSupportingDocument = new YesNoCheckEdit();
            ceAdditionalInformation = new YesNoCheckEdit();
            ceAdditionsAndDeductions = new YesNoCheckEdit();
            labelControl13 = new LabelControl();
            labelControl14 = new LabelControl();
            labelControl15 = new LabelControl();
            ceAdditionalFiscalReference = new YesNoCheckEdit();
            ceTaxBase = new YesNoCheckEdit();
            ceAdditionalSupplyChainActor = new YesNoCheckEdit();
            ceToggleAll = new YesNoCheckEdit();
            labelControl16 = new LabelControl();
            labelControl17 = new LabelControl();
            ceCopyToAll = new YesNoCheckEdit();
            labelControl18 = new LabelControl();
            ceOverwrite = new YesNoCheckEdit();
            labelControl19 = new LabelControl();
            ceCopyWholeItem = new YesNoCheckEdit();
            btCopyAll = new SimpleButton();
            labelControl20 = new LabelControl();
            ceGrossMassToPreviousDocument = new YesNoCheckEdit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel2).BeginInit();
            tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)seItemNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceTaricAdditionalCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceNationalAdditionalCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceAdditionalProcedure.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceTransportDocument.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceAdditionalReference.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceAuthorisation.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cePackaging.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cePreviousDocument.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceSupportingDocument.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceAdditionalInformation.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceAdditionsAndDeductions.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceAdditionalFiscalReference.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceTaxBase.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceAdditionalSupplyChainActor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceToggleAll.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceCopyToAll.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceOverwrite.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceCopyWholeItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceGrossMassToPreviousDocument.Properties).BeginInit();
            SuspendLayout();
            // 
            // btCopySelected
            // 
            tablePanel1.SetColumn(btCopySelected, 4);
            btCopySelected.DialogResult = DialogResult.OK;
            btCopySelected.Dock = DockStyle.Fill;
            btCopySelected.Location = new System.Drawing.Point(291, 466);
            btCopySelected.Margin = new Padding(2, 6, 6, 6);
            btCopySelected.Name = "btCopySelected";
            tablePanel1.SetRow(btCopySelected, 1);
            btCopySelected.Size = new System.Drawing.Size(110, 26);
            btCopySelected.TabIndex = 2;
            btCopySelected.Text = "Kopírovat";
            // 
            // btStorno
            // 
            tablePanel1.SetColumn(btStorno, 5);
            btStorno.DialogResult = DialogResult.Cancel;
            btStorno.Dock = DockStyle.Fill;
            btStorno.Location = new System.Drawing.Point(409, 466);
            btStorno.Margin = new Padding(2, 6, 2, 6);
            btStorno.Name = "btStorno";
            tablePanel1.SetRow(btStorno, 1);
            btStorno.Size = new System.Drawing.Size(73, 26);
            btStorno.TabIndex = 3;
            btStorno.Text = "Storno";
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 51.8F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 100F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 22F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 22F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            tablePanel1.Controls.Add(tablePanel2);
            tablePanel1.Controls.Add(btStorno);
            tablePanel1.Controls.Add(btCopySelected);
            tablePanel1.Controls.Add(btCopyAll);
            tablePanel1.Dock = DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Margin = new Padding(2, 3, 2, 3);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 48.7F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 4F)});
            tablePanel1.Size = new System.Drawing.Size(487, 498);
            tablePanel1.TabIndex = 225;
            // 
            // tablePanel2
            // 
            tablePanel1.SetColumn(tablePanel2, 1);
            tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33.42F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 12.51F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25.43F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 12.64F)});
            tablePanel1.SetColumnSpan(tablePanel2, 5);
            tablePanel2.Controls.Add(seItemNumber);
            tablePanel2.Controls.Add(ceTaricAdditionalCode);
            tablePanel2.Controls.Add(labelControl5);
            tablePanel2.Controls.Add(labelControl1);
            tablePanel2.Controls.Add(labelControl2);
            tablePanel2.Controls.Add(labelControl3);
            tablePanel2.Controls.Add(labelControl4);
            tablePanel2.Controls.Add(labelControl6);
            tablePanel2.Controls.Add(labelControl7);
            tablePanel2.Controls.Add(labelControl8);
            tablePanel2.Controls.Add(labelControl9);
            tablePanel2.Controls.Add(ceNationalAdditionalCode);
            tablePanel2.Controls.Add(ceAdditionalProcedure);
            tablePanel2.Controls.Add(ceTransportDocument);
            tablePanel2.Controls.Add(ceAdditionalReference);
            tablePanel2.Controls.Add(ceAuthorisation);
            tablePanel2.Controls.Add(cePackaging);
            tablePanel2.Controls.Add(cePreviousDocument);
            tablePanel2.Controls.Add(labelControl10);
            tablePanel2.Controls.Add(labelControl11);
            tablePanel2.Controls.Add(labelControl12);
            tablePanel2.Controls.Add(ceSupportingDocument);
            tablePanel2.Controls.Add(ceAdditionalInformation);
            tablePanel2.Controls.Add(ceAdditionsAndDeductions);
            tablePanel2.Controls.Add(labelControl13);
            tablePanel2.Controls.Add(labelControl14);
            tablePanel2.Controls.Add(labelControl15);
            tablePanel2.Controls.Add(ceAdditionalFiscalReference);
            tablePanel2.Controls.Add(ceTaxBase);
            tablePanel2.Controls.Add(ceAdditionalSupplyChainActor);
            tablePanel2.Controls.Add(ceToggleAll);
            tablePanel2.Controls.Add(labelControl16);
            tablePanel2.Controls.Add(labelControl17);
            tablePanel2.Controls.Add(ceCopyToAll);
            tablePanel2.Controls.Add(labelControl18);
            tablePanel2.Controls.Add(ceOverwrite);
            tablePanel2.Controls.Add(labelControl19);
            tablePanel2.Controls.Add(ceCopyWholeItem);
            tablePanel2.Controls.Add(labelControl20);
            tablePanel2.Controls.Add(ceGrossMassToPreviousDocument);
            tablePanel2.Dock = DockStyle.Fill;
            tablePanel2.Location = new System.Drawing.Point(5, 3);
            tablePanel2.Margin = new Padding(2, 3, 2, 3);
            tablePanel2.Name = "tablePanel2";
            tablePanel1.SetRow(tablePanel2, 0);
            tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            tablePanel2.Size = new System.Drawing.Size(477, 454);
            tablePanel2.TabIndex = 0;
            // 
            // seItemNumber
            // 
            tablePanel2.SetColumn(seItemNumber, 1);
            seItemNumber.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            seItemNumber.Location = new System.Drawing.Point(193, 6);
            seItemNumber.Margin = new Padding(3, 6, 6, 3);
            seItemNumber.Name = "seItemNumber";
            seItemNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            seItemNumber.Properties.IsFloatValue = false;
            seItemNumber.Properties.Mask.EditMask = "N00";
            seItemNumber.Properties.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            seItemNumber.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            tablePanel2.SetRow(seItemNumber, 0);
            seItemNumber.Size = new System.Drawing.Size(62, 20);
            seItemNumber.TabIndex = 0;
            // 
            // ceTaricAdditionalCode
            // 
            tablePanel2.SetColumn(ceTaricAdditionalCode, 1);
            ceTaricAdditionalCode.Location = new System.Drawing.Point(192, 156);
            ceTaricAdditionalCode.Margin = new Padding(2, 3, 2, 3);
            ceTaricAdditionalCode.Name = "ceTaricAdditionalCode";
            ceTaricAdditionalCode.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceTaricAdditionalCode.Properties.Appearance.Options.UseForeColor = true;
            ceTaricAdditionalCode.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceTaricAdditionalCode, 6);
            ceTaricAdditionalCode.Size = new System.Drawing.Size(67, 20);
            ceTaricAdditionalCode.TabIndex = 12;
            // 
            // labelControl5
            // 
            tablePanel2.SetColumn(labelControl5, 0);
            labelControl5.ImeMode = ImeMode.Disable;
            labelControl5.Location = new System.Drawing.Point(5, 9);
            labelControl5.Margin = new Padding(5, 9, 5, 6);
            labelControl5.Name = "labelControl5";
            tablePanel2.SetRow(labelControl5, 0);
            labelControl5.Size = new System.Drawing.Size(116, 13);
            labelControl5.TabIndex = 220;
            labelControl5.Text = "Kopírovat z položky číslo";
            // 
            // labelControl1
            // 
            tablePanel2.SetColumn(labelControl1, 0);
            labelControl1.Location = new System.Drawing.Point(6, 159);
            labelControl1.Margin = new Padding(6, 6, 3, 3);
            labelControl1.Name = "labelControl1";
            tablePanel2.SetRow(labelControl1, 6);
            labelControl1.Size = new System.Drawing.Size(104, 13);
            labelControl1.TabIndex = 224;
            labelControl1.Text = "Doplňkový kód TARIC";
            // 
            // labelControl2
            // 
            tablePanel2.SetColumn(labelControl2, 0);
            labelControl2.Location = new System.Drawing.Point(6, 367);
            labelControl2.Margin = new Padding(6, 6, 3, 3);
            labelControl2.Name = "labelControl2";
            tablePanel2.SetRow(labelControl2, 14);
            labelControl2.Size = new System.Drawing.Size(127, 13);
            labelControl2.TabIndex = 224;
            labelControl2.Text = "Vnitrostátní doplňkový kód";
            // 
            // labelControl3
            // 
            tablePanel2.SetColumn(labelControl3, 0);
            labelControl3.Location = new System.Drawing.Point(6, 341);
            labelControl3.Margin = new Padding(6, 6, 3, 3);
            labelControl3.Name = "labelControl3";
            tablePanel2.SetRow(labelControl3, 13);
            labelControl3.Size = new System.Drawing.Size(82, 13);
            labelControl3.TabIndex = 224;
            labelControl3.Text = "Upřesnění režimu";
            // 
            // labelControl4
            // 
            tablePanel2.SetColumn(labelControl4, 0);
            labelControl4.Location = new System.Drawing.Point(6, 263);
            labelControl4.Margin = new Padding(6, 6, 3, 3);
            labelControl4.Name = "labelControl4";
            tablePanel2.SetRow(labelControl4, 10);
            labelControl4.Size = new System.Drawing.Size(80, 13);
            labelControl4.TabIndex = 224;
            labelControl4.Text = "Přepravní doklad";
            // 
            // labelControl6
            // 
            tablePanel2.SetColumn(labelControl6, 0);
            labelControl6.Location = new System.Drawing.Point(6, 107);
            labelControl6.Margin = new Padding(6, 6, 3, 3);
            labelControl6.Name = "labelControl6";
            tablePanel2.SetRow(labelControl6, 4);
            labelControl6.Size = new System.Drawing.Size(62, 13);
            labelControl6.TabIndex = 224;
            labelControl6.Text = "Další podklad";
            // 
            // labelControl7
            // 
            tablePanel2.SetColumn(labelControl7, 0);
            labelControl7.Location = new System.Drawing.Point(6, 211);
            labelControl7.Margin = new Padding(6, 6, 3, 3);
            labelControl7.Name = "labelControl7";
            tablePanel2.SetRow(labelControl7, 8);
            labelControl7.Size = new System.Drawing.Size(41, 13);
            labelControl7.TabIndex = 224;
            labelControl7.Text = "Povolení";
            // 
            // labelControl8
            // 
            tablePanel2.SetColumn(labelControl8, 0);
            labelControl8.Location = new System.Drawing.Point(6, 81);
            labelControl8.Margin = new Padding(6, 6, 3, 3);
            labelControl8.Name = "labelControl8";
            tablePanel2.SetRow(labelControl8, 3);
            labelControl8.Size = new System.Drawing.Size(29, 13);
            labelControl8.TabIndex = 224;
            labelControl8.Text = "Balení";
            // 
            // labelControl9
            // 
            tablePanel2.SetColumn(labelControl9, 0);
            labelControl9.Location = new System.Drawing.Point(6, 237);
            labelControl9.Margin = new Padding(6, 6, 3, 3);
            labelControl9.Name = "labelControl9";
            tablePanel2.SetRow(labelControl9, 9);
            labelControl9.Size = new System.Drawing.Size(80, 13);
            labelControl9.TabIndex = 224;
            labelControl9.Text = "Předchozí doklad";
            // 
            // ceNationalAdditionalCode
            // 
            tablePanel2.SetColumn(ceNationalAdditionalCode, 1);
            ceNationalAdditionalCode.Location = new System.Drawing.Point(192, 364);
            ceNationalAdditionalCode.Margin = new Padding(2, 3, 2, 3);
            ceNationalAdditionalCode.Name = "ceNationalAdditionalCode";
            ceNationalAdditionalCode.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceNationalAdditionalCode.Properties.Appearance.Options.UseForeColor = true;
            ceNationalAdditionalCode.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceNationalAdditionalCode, 14);
            ceNationalAdditionalCode.Size = new System.Drawing.Size(67, 20);
            ceNationalAdditionalCode.TabIndex = 28;
            // 
            // ceAdditionalProcedure
            // 
            tablePanel2.SetColumn(ceAdditionalProcedure, 1);
            ceAdditionalProcedure.Location = new System.Drawing.Point(192, 338);
            ceAdditionalProcedure.Margin = new Padding(2, 3, 2, 3);
            ceAdditionalProcedure.Name = "ceAdditionalProcedure";
            ceAdditionalProcedure.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceAdditionalProcedure.Properties.Appearance.Options.UseForeColor = true;
            ceAdditionalProcedure.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceAdditionalProcedure, 13);
            ceAdditionalProcedure.Size = new System.Drawing.Size(67, 20);
            ceAdditionalProcedure.TabIndex = 26;
            // 
            // ceTransportDocument
            // 
            tablePanel2.SetColumn(ceTransportDocument, 1);
            ceTransportDocument.Location = new System.Drawing.Point(192, 260);
            ceTransportDocument.Margin = new Padding(2, 3, 2, 3);
            ceTransportDocument.Name = "ceTransportDocument";
            ceTransportDocument.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceTransportDocument.Properties.Appearance.Options.UseForeColor = true;
            ceTransportDocument.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceTransportDocument, 10);
            ceTransportDocument.Size = new System.Drawing.Size(67, 20);
            ceTransportDocument.TabIndex = 20;
            // 
            // ceAdditionalReference
            // 
            tablePanel2.SetColumn(ceAdditionalReference, 1);
            ceAdditionalReference.Location = new System.Drawing.Point(192, 104);
            ceAdditionalReference.Margin = new Padding(2, 3, 2, 3);
            ceAdditionalReference.Name = "ceAdditionalReference";
            ceAdditionalReference.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceAdditionalReference.Properties.Appearance.Options.UseForeColor = true;
            ceAdditionalReference.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceAdditionalReference, 4);
            ceAdditionalReference.Size = new System.Drawing.Size(67, 20);
            ceAdditionalReference.TabIndex = 8;
            // 
            // ceAuthorisation
            // 
            tablePanel2.SetColumn(ceAuthorisation, 1);
            ceAuthorisation.Location = new System.Drawing.Point(192, 208);
            ceAuthorisation.Margin = new Padding(2, 3, 2, 3);
            ceAuthorisation.Name = "ceAuthorisation";
            ceAuthorisation.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceAuthorisation.Properties.Appearance.Options.UseForeColor = true;
            ceAuthorisation.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceAuthorisation, 8);
            ceAuthorisation.Size = new System.Drawing.Size(67, 20);
            ceAuthorisation.TabIndex = 16;
            // 
            // cePackaging
            // 
            tablePanel2.SetColumn(cePackaging, 1);
            cePackaging.Location = new System.Drawing.Point(192, 78);
            cePackaging.Margin = new Padding(2, 3, 2, 3);
            cePackaging.Name = "cePackaging";
            cePackaging.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            cePackaging.Properties.Appearance.Options.UseForeColor = true;
            cePackaging.Properties.Caption = "(NE)";
            tablePanel2.SetRow(cePackaging, 3);
            cePackaging.Size = new System.Drawing.Size(67, 20);
            cePackaging.TabIndex = 6;
            // 
            // cePreviousDocument
            // 
            tablePanel2.SetColumn(cePreviousDocument, 1);
            cePreviousDocument.Location = new System.Drawing.Point(192, 234);
            cePreviousDocument.Margin = new Padding(2, 3, 2, 3);
            cePreviousDocument.Name = "cePreviousDocument";
            cePreviousDocument.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            cePreviousDocument.Properties.Appearance.Options.UseForeColor = true;
            cePreviousDocument.Properties.Caption = "(NE)";
            tablePanel2.SetRow(cePreviousDocument, 9);
            cePreviousDocument.Size = new System.Drawing.Size(67, 20);
            cePreviousDocument.TabIndex = 18;
            // 
            // labelControl10
            // 
            tablePanel2.SetColumn(labelControl10, 0);
            labelControl10.Location = new System.Drawing.Point(6, 185);
            labelControl10.Margin = new Padding(6, 6, 3, 3);
            labelControl10.Name = "labelControl10";
            tablePanel2.SetRow(labelControl10, 7);
            labelControl10.Size = new System.Drawing.Size(37, 13);
            labelControl10.TabIndex = 224;
            labelControl10.Text = "Podklad";
            // 
            // labelControl11
            // 
            tablePanel2.SetColumn(labelControl11, 0);
            labelControl11.Location = new System.Drawing.Point(6, 419);
            labelControl11.Margin = new Padding(6, 6, 3, 3);
            labelControl11.Name = "labelControl11";
            tablePanel2.SetRow(labelControl11, 16);
            labelControl11.Size = new System.Drawing.Size(82, 13);
            labelControl11.TabIndex = 224;
            labelControl11.Text = "Zvláštní záznamy";
            // 
            // labelControl12
            // 
            tablePanel2.SetColumn(labelControl12, 0);
            labelControl12.Location = new System.Drawing.Point(6, 289);
            labelControl12.Margin = new Padding(6, 6, 3, 3);
            labelControl12.Name = "labelControl12";
            tablePanel2.SetRow(labelControl12, 11);
            labelControl12.Size = new System.Drawing.Size(170, 13);
            labelControl12.TabIndex = 224;
            labelControl12.Text = "Připočitatelné a odečitatelné částky";
            // 
            // ceSupportingDocument
            // 
            tablePanel2.SetColumn(ceSupportingDocument, 1);
            ceSupportingDocument.Location = new System.Drawing.Point(192, 182);
            ceSupportingDocument.Margin = new Padding(2, 3, 2, 3);
            ceSupportingDocument.Name = "ceSupportingDocument";
            ceSupportingDocument.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceSupportingDocument.Properties.Appearance.Options.UseForeColor = true;
            ceSupportingDocument.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceSupportingDocument, 7);
            ceSupportingDocument.Size = new System.Drawing.Size(67, 20);
            ceSupportingDocument.TabIndex = 14;
            // 
            // ceAdditionalInformation
            // 
            tablePanel2.SetColumn(ceAdditionalInformation, 1);
            ceAdditionalInformation.Location = new System.Drawing.Point(192, 416);
            ceAdditionalInformation.Margin = new Padding(2, 3, 2, 3);
            ceAdditionalInformation.Name = "ceAdditionalInformation";
            ceAdditionalInformation.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceAdditionalInformation.Properties.Appearance.Options.UseForeColor = true;
            ceAdditionalInformation.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceAdditionalInformation, 16);
            ceAdditionalInformation.Size = new System.Drawing.Size(67, 20);
            ceAdditionalInformation.TabIndex = 32;
            // 
            // ceAdditionsAndDeductions
            // 
            tablePanel2.SetColumn(ceAdditionsAndDeductions, 1);
            ceAdditionsAndDeductions.Location = new System.Drawing.Point(192, 286);
            ceAdditionsAndDeductions.Margin = new Padding(2, 3, 2, 3);
            ceAdditionsAndDeductions.Name = "ceAdditionsAndDeductions";
            ceAdditionsAndDeductions.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceAdditionsAndDeductions.Properties.Appearance.Options.UseForeColor = true;
            ceAdditionsAndDeductions.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceAdditionsAndDeductions, 11);
            ceAdditionsAndDeductions.Size = new System.Drawing.Size(67, 20);
            ceAdditionsAndDeductions.TabIndex = 22;
            // 
            // labelControl13
            // 
            tablePanel2.SetColumn(labelControl13, 0);
            labelControl13.Location = new System.Drawing.Point(6, 133);
            labelControl13.Margin = new Padding(6, 6, 3, 3);
            labelControl13.Name = "labelControl13";
            tablePanel2.SetRow(labelControl13, 5);
            labelControl13.Size = new System.Drawing.Size(121, 13);
            labelControl13.TabIndex = 224;
            labelControl13.Text = "Dodatečné daňové údaje";
            // 
            // labelControl14
            // 
            tablePanel2.SetColumn(labelControl14, 0);
            labelControl14.Location = new System.Drawing.Point(6, 393);
            labelControl14.Margin = new Padding(6, 6, 3, 3);
            labelControl14.Name = "labelControl14";
            tablePanel2.SetRow(labelControl14, 15);
            labelControl14.Size = new System.Drawing.Size(148, 13);
            labelControl14.TabIndex = 224;
            labelControl14.Text = "Další MJ pro výpočet cel a daní";
            // 
            // labelControl15
            // 
            tablePanel2.SetColumn(labelControl15, 0);
            labelControl15.Location = new System.Drawing.Point(6, 315);
            labelControl15.Margin = new Padding(6, 6, 3, 3);
            labelControl15.Name = "labelControl15";
            tablePanel2.SetRow(labelControl15, 12);
            labelControl15.Size = new System.Drawing.Size(160, 13);
            labelControl15.TabIndex = 224;
            labelControl15.Text = "Účastníci dodavatelského řetězce";
            // 
            // ceAdditionalFiscalReference
            // 
            tablePanel2.SetColumn(ceAdditionalFiscalReference, 1);
            ceAdditionalFiscalReference.Location = new System.Drawing.Point(192, 130);
            ceAdditionalFiscalReference.Margin = new Padding(2, 3, 2, 3);
            ceAdditionalFiscalReference.Name = "ceAdditionalFiscalReference";
            ceAdditionalFiscalReference.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceAdditionalFiscalReference.Properties.Appearance.Options.UseForeColor = true;
            ceAdditionalFiscalReference.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceAdditionalFiscalReference, 5);
            ceAdditionalFiscalReference.Size = new System.Drawing.Size(67, 20);
            ceAdditionalFiscalReference.TabIndex = 10;
            // 
            // ceTaxBase
            // 
            tablePanel2.SetColumn(ceTaxBase, 1);
            ceTaxBase.Location = new System.Drawing.Point(192, 390);
            ceTaxBase.Margin = new Padding(2, 3, 2, 3);
            ceTaxBase.Name = "ceTaxBase";
            ceTaxBase.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceTaxBase.Properties.Appearance.Options.UseForeColor = true;
            ceTaxBase.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceTaxBase, 15);
            ceTaxBase.Size = new System.Drawing.Size(67, 20);
            ceTaxBase.TabIndex = 30;
            // 
            // ceAdditionalSupplyChainActor
            // 
            tablePanel2.SetColumn(ceAdditionalSupplyChainActor, 1);
            ceAdditionalSupplyChainActor.Location = new System.Drawing.Point(192, 312);
            ceAdditionalSupplyChainActor.Margin = new Padding(2, 3, 2, 3);
            ceAdditionalSupplyChainActor.Name = "ceAdditionalSupplyChainActor";
            ceAdditionalSupplyChainActor.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceAdditionalSupplyChainActor.Properties.Appearance.Options.UseForeColor = true;
            ceAdditionalSupplyChainActor.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceAdditionalSupplyChainActor, 12);
            ceAdditionalSupplyChainActor.Size = new System.Drawing.Size(67, 20);
            ceAdditionalSupplyChainActor.TabIndex = 24;
            // 
            // ceToggleAll
            // 
            tablePanel2.SetColumn(ceToggleAll, 1);
            ceToggleAll.Location = new System.Drawing.Point(192, 52);
            ceToggleAll.Margin = new Padding(2, 3, 2, 3);
            ceToggleAll.Name = "ceToggleAll";
            ceToggleAll.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            ceToggleAll.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceToggleAll.Properties.Appearance.Options.UseFont = true;
            ceToggleAll.Properties.Appearance.Options.UseForeColor = true;
            ceToggleAll.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceToggleAll, 2);
            ceToggleAll.Size = new System.Drawing.Size(67, 20);
            ceToggleAll.TabIndex = 4;
            ceToggleAll.CheckedChanged += new System.EventHandler(ceToggleAll_CheckedChanged);
            // 
            // labelControl16
            // 
            labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            labelControl16.Appearance.Options.UseFont = true;
            tablePanel2.SetColumn(labelControl16, 0);
            labelControl16.ImageAlignToText = ImageAlignToText.BottomRight;
            labelControl16.ImeMode = ImeMode.NoControl;
            labelControl16.Location = new System.Drawing.Point(6, 55);
            labelControl16.Margin = new Padding(6, 6, 3, 3);
            labelControl16.Name = "labelControl16";
            tablePanel2.SetRow(labelControl16, 2);
            labelControl16.Size = new System.Drawing.Size(92, 13);
            labelControl16.TabIndex = 224;
            labelControl16.Text = "Vybrat / Zrušit VŠE";
            // 
            // labelControl17
            // 
            tablePanel2.SetColumn(labelControl17, 2);
            labelControl17.Dock = DockStyle.Right;
            labelControl17.ImeMode = ImeMode.Disable;
            labelControl17.Location = new System.Drawing.Point(268, 9);
            labelControl17.Margin = new Padding(5, 9, 6, 6);
            labelControl17.Name = "labelControl17";
            tablePanel2.SetRow(labelControl17, 0);
            labelControl17.Size = new System.Drawing.Size(131, 13);
            labelControl17.TabIndex = 220;
            labelControl17.Text = "Kopírovat do všech položek";
            // 
            // ceCopyToAll
            // 
            tablePanel2.SetColumn(ceCopyToAll, 3);
            ceCopyToAll.Location = new System.Drawing.Point(408, 6);
            ceCopyToAll.Margin = new Padding(3, 6, 3, 3);
            ceCopyToAll.Name = "ceCopyToAll";
            ceCopyToAll.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceCopyToAll.Properties.Appearance.Options.UseForeColor = true;
            ceCopyToAll.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceCopyToAll, 0);
            ceCopyToAll.Size = new System.Drawing.Size(66, 20);
            ceCopyToAll.TabIndex = 1;
            // 
            // labelControl18
            // 
            tablePanel2.SetColumn(labelControl18, 2);
            labelControl18.Dock = DockStyle.Right;
            labelControl18.Location = new System.Drawing.Point(348, 419);
            labelControl18.Margin = new Padding(6, 6, 6, 3);
            labelControl18.Name = "labelControl18";
            tablePanel2.SetRow(labelControl18, 16);
            labelControl18.Size = new System.Drawing.Size(51, 13);
            labelControl18.TabIndex = 224;
            labelControl18.Text = "Přepisovat";
            // 
            // ceOverwrite
            // 
            tablePanel2.SetColumn(ceOverwrite, 3);
            ceOverwrite.Location = new System.Drawing.Point(407, 416);
            ceOverwrite.Margin = new Padding(2, 3, 2, 3);
            ceOverwrite.Name = "ceOverwrite";
            ceOverwrite.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceOverwrite.Properties.Appearance.Options.UseForeColor = true;
            ceOverwrite.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceOverwrite, 16);
            ceOverwrite.Size = new System.Drawing.Size(68, 20);
            ceOverwrite.TabIndex = 3;
            // 
            // labelControl19
            // 
            tablePanel2.SetColumn(labelControl19, 2);
            labelControl19.Dock = DockStyle.Right;
            labelControl19.Location = new System.Drawing.Point(286, 393);
            labelControl19.Margin = new Padding(6, 6, 6, 3);
            labelControl19.Name = "labelControl19";
            tablePanel2.SetRow(labelControl19, 15);
            labelControl19.Size = new System.Drawing.Size(113, 13);
            labelControl19.TabIndex = 224;
            labelControl19.Text = "Kopírovat celou položku";
            // 
            // ceCopyWholeItem
            // 
            tablePanel2.SetColumn(ceCopyWholeItem, 3);
            ceCopyWholeItem.Location = new System.Drawing.Point(407, 390);
            ceCopyWholeItem.Margin = new Padding(2, 3, 2, 3);
            ceCopyWholeItem.Name = "ceCopyWholeItem";
            ceCopyWholeItem.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceCopyWholeItem.Properties.Appearance.Options.UseForeColor = true;
            ceCopyWholeItem.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceCopyWholeItem, 15);
            ceCopyWholeItem.Size = new System.Drawing.Size(68, 20);
            ceCopyWholeItem.TabIndex = 2;
            ceCopyWholeItem.CheckedChanged += new System.EventHandler(ceCopyWholeItem_CheckedChanged);
            // 
            // btCopyAll
            // 
            tablePanel1.SetColumn(btCopyAll, 2);
            btCopyAll.DialogResult = DialogResult.Yes;
            btCopyAll.Dock = DockStyle.Fill;
            btCopyAll.Location = new System.Drawing.Point(167, 466);
            btCopyAll.Margin = new Padding(2, 6, 2, 6);
            btCopyAll.Name = "btCopyAll";
            tablePanel1.SetRow(btCopyAll, 1);
            btCopyAll.Size = new System.Drawing.Size(100, 26);
            btCopyAll.TabIndex = 4;
            btCopyAll.Text = "Kopírovat vše";
            btCopyAll.Visible = false;
            // 
            // labelControl20
            // 
            labelControl20.AutoSizeMode = LabelAutoSizeMode.Vertical;
            tablePanel2.SetColumn(labelControl20, 2);
            labelControl20.Location = new System.Drawing.Point(267, 55);
            labelControl20.Margin = new Padding(6, 6, 3, 3);
            labelControl20.Name = "labelControl20";
            tablePanel2.SetRow(labelControl20, 2);
            tablePanel2.SetRowSpan(labelControl20, 2);
            labelControl20.Size = new System.Drawing.Size(135, 26);
            labelControl20.TabIndex = 224;
            labelControl20.Text = "Hrubá hmotnost z položky do předchozích";
            // 
            // ceGrossMassToPreviousDocument
            // 
            tablePanel2.SetColumn(ceGrossMassToPreviousDocument, 3);
            ceGrossMassToPreviousDocument.Location = new System.Drawing.Point(407, 52);
            ceGrossMassToPreviousDocument.Margin = new Padding(2, 3, 2, 3);
            ceGrossMassToPreviousDocument.Name = "ceGrossMassToPreviousDocument";
            ceGrossMassToPreviousDocument.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            ceGrossMassToPreviousDocument.Properties.Appearance.Options.UseForeColor = true;
            ceGrossMassToPreviousDocument.Properties.Caption = "(NE)";
            tablePanel2.SetRow(ceGrossMassToPreviousDocument, 2);
            ceGrossMassToPreviousDocument.Size = new System.Drawing.Size(68, 20);
            ceGrossMassToPreviousDocument.TabIndex = 8;
            // 
            // FormCopyFromPreviousItem
            // 
            AcceptButton = btCopySelected;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btStorno;
            ClientSize = new System.Drawing.Size(487, 498);
            ControlBox = false;
            Controls.Add(tablePanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Margin = new Padding(2, 3, 2, 3);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCopyFromPreviousItem";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "KOPÍROVAT Z PŘEDCHOZÍ POLOŽKY";
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tablePanel2).EndInit();
            tablePanel2.ResumeLayout(false);
            tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)seItemNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceTaricAdditionalCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceNationalAdditionalCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceAdditionalProcedure.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceTransportDocument.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceAdditionalReference.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceAuthorisation.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cePackaging.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cePreviousDocument.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceSupportingDocument.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceAdditionalInformation.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceAdditionsAndDeductions.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceAdditionalFiscalReference.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceTaxBase.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceAdditionalSupplyChainActor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceToggleAll.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceCopyToAll.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceOverwrite.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceCopyWholeItem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceGrossMassToPreviousDocument.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}

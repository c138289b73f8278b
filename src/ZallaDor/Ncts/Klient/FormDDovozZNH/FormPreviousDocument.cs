/*
 * Edits one PreviousDocument in place: the controls are bound straight to the passed object, so
 * the user's changes land in it as they are made. For an existing item the constructor first
 * snapshots its five fields, and Storno copies them back; a new item is left as edited. The type
 * combo lists codes from the cs_dokpre3_a table of the supplied Ciselniky. When the form closes,
 * its control events and DevExpress bindings are released.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    public class FormPreviousDocument : XtraForm
    {
        private Ciselniky _cis;
        /// <summary>
        /// Stays null for a new item; btStorno_Click checks _isNew before reading it.
        /// </summary>
        private PreviousDocument _backupData;
        private bool _isNew;

        private BindingSource bsPreviousDocument = new BindingSource() { DataSource = typeof(PreviousDocument) };

        public PreviousDocument Data { get; set; }

        public FormPreviousDocument(PreviousDocument data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;
            bsPreviousDocument.DataSource = data;

            if (!_isNew)
            {
                _backupData = new PreviousDocument()
                {
                    type = data.type,
                    referenceNumber = data.referenceNumber,
                    goodsItemIdentifier = data.goodsItemIdentifier,
                    transportDocumentReferenceNumber = data.transportDocumentReferenceNumber,
                    houseConsignmentSequenceNumber = data.houseConsignmentSequenceNumber
                };
            }
            // InitializeComponent must run before the Bind calls, because they use the controls it
            // creates.
            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();

            // Sets the same 70-character limit the designer gives, after the bindings are in
            // place.
            teReferenceNumber.Properties.MaxLength = 70;
        }
        private void BindEvents()
        {
            this.btStorno.Click += this.btStorno_Click;
            this.Closed += this.Form_Closed;
        }
        private void BindData()
        {
            // The combo writes its selected code into Data.type on every change, not only on
            // validation.
            this.gcType.DataBindings.Add("SelectedValue", Data, nameof(Data.type), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            this.teReferenceNumber.DataBindings.Add(nameof(Text),Data,nameof(Data.referenceNumber));
            this.tetransportDocumentReferenceNumber.DataBindings.Add(nameof(Text), Data, nameof(Data.transportDocumentReferenceNumber));
            // The values 1, 99999 and 5 match the minimum, maximum and length the designer sets on
            // this spin edit. The callback writes each new value back into Data.
            segoodsItemIdentifier.BindAndConfigure(1, 99999, 5, bsPreviousDocument, nameof(Data.goodsItemIdentifier), newValue => Data.goodsItemIdentifier = newValue);
            sehouseConsignmentSequenceNumber.BindAndConfigure(1, 99999, 5, bsPreviousDocument, nameof(Data.houseConsignmentSequenceNumber), newValue => Data.houseConsignmentSequenceNumber = newValue);

        }
        private void BindCombos()
        {
            // 450 pixels fits the 50-pixel code column plus the 400-pixel description column.
            gcType.DropDownWidth = 450;
            gcType.AddColumn("DOKPRE3_A", 50, "Kód");
            gcType.AddColumn("POPIS", 400, "Popis");
            gcType.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_dokpre3_a"], new string[] { "POPIS", "DOKPRE3_A" });
            // Both display and value are the code, so Data.type holds the code itself, at most 4
            // characters.
            gcType.DisplayMember = "DOKPRE3_A";
            gcType.ValueMember = "DOKPRE3_A";
            this.gcType.Properties.MaxLength = 4;
        }

        /// <summary>
        /// Copies the snapshot back so that a cancelled edit leaves the item as it was. The
        /// button's DialogResult.Cancel then closes the dialog.
        /// </summary>
        private void btStorno_Click(object sender, EventArgs e)
        {
            if (this._isNew)
                return;

            Data.type = _backupData.type;
            Data.referenceNumber = _backupData.referenceNumber;
            Data.goodsItemIdentifier = _backupData.goodsItemIdentifier;
            Data.transportDocumentReferenceNumber = _backupData.transportDocumentReferenceNumber;
            Data.houseConsignmentSequenceNumber = _backupData.houseConsignmentSequenceNumber;
        }
        /// <summary>
        /// Runs on Closed, after any Storno restore has already been written into Data.
        /// </summary>
        private void Form_Closed(object sender, EventArgs e)
        {
            this.UnbindControlEvents();
            this.UnbindDataFromDevExpressControls();
        }

        #region Designer API

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit teReferenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit sehouseConsignmentSequenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit tetransportDocumentReferenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit segoodsItemIdentifier;

        /// <summary>
        /// Uložit and Storno carry the OK and Cancel results and serve as the Accept and Cancel
        /// buttons, so Enter and Esc map to them. With no control box, these two buttons are the
        /// dialog's only way out.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gcType = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sehouseConsignmentSequenceNumber = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tetransportDocumentReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.segoodsItemIdentifier = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sehouseConsignmentSequenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tetransportDocumentReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segoodsItemIdentifier.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl1.Location = new System.Drawing.Point(15, 119);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(123, 13);
            this.labelControl1.TabIndex = 223;
            this.labelControl1.Text = "Pořadové číslo dílčí zásilky";
            // 
            // sehouseConsignmentSequenceNumber
            // 
            this.sehouseConsignmentSequenceNumber.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sehouseConsignmentSequenceNumber.Location = new System.Drawing.Point(197, 116);
            this.sehouseConsignmentSequenceNumber.Name = "sehouseConsignmentSequenceNumber";
            this.sehouseConsignmentSequenceNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.sehouseConsignmentSequenceNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sehouseConsignmentSequenceNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sehouseConsignmentSequenceNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sehouseConsignmentSequenceNumber.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sehouseConsignmentSequenceNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.sehouseConsignmentSequenceNumber.Properties.MaxLength = 5;
            this.sehouseConsignmentSequenceNumber.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.sehouseConsignmentSequenceNumber.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sehouseConsignmentSequenceNumber.Properties.Tag = "Metadata_Nazev";
            this.sehouseConsignmentSequenceNumber.Size = new System.Drawing.Size(70, 20);
            this.sehouseConsignmentSequenceNumber.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(176, 13);
            this.labelControl2.TabIndex = 226;
            this.labelControl2.Text = "Referenční číslo přepravního dokladu";
            // 
            // tetransportDocumentReferenceNumber
            // 
            this.tetransportDocumentReferenceNumber.EditValue = "";
            this.tetransportDocumentReferenceNumber.Location = new System.Drawing.Point(197, 64);
            this.tetransportDocumentReferenceNumber.Name = "tetransportDocumentReferenceNumber";
            this.tetransportDocumentReferenceNumber.Properties.MaxLength = 70;
            this.tetransportDocumentReferenceNumber.Properties.Tag = "Metadata_Nazev";
            this.tetransportDocumentReferenceNumber.Size = new System.Drawing.Size(225, 20);
            this.tetransportDocumentReferenceNumber.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl3.Location = new System.Drawing.Point(15, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(162, 13);
            this.labelControl3.TabIndex = 227;
            this.labelControl3.Text = "Číslo položky předchozího dokladu";
            // 
            // segoodsItemIdentifier
            // 
            this.segoodsItemIdentifier.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.segoodsItemIdentifier.Location = new System.Drawing.Point(197, 90);
            this.segoodsItemIdentifier.Name = "segoodsItemIdentifier";
            this.segoodsItemIdentifier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.segoodsItemIdentifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.segoodsItemIdentifier.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.segoodsItemIdentifier.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.segoodsItemIdentifier.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.segoodsItemIdentifier.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.segoodsItemIdentifier.Properties.MaxLength = 5;
            this.segoodsItemIdentifier.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.segoodsItemIdentifier.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.segoodsItemIdentifier.Properties.Tag = "Metadata_Nazev";
            this.segoodsItemIdentifier.Size = new System.Drawing.Size(70, 20);
            this.segoodsItemIdentifier.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(15, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(23, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Druh";
            // 
            // teReferenceNumber
            // 
            this.teReferenceNumber.EditValue = "";
            this.teReferenceNumber.Location = new System.Drawing.Point(197, 38);
            this.teReferenceNumber.Name = "teReferenceNumber";
            this.teReferenceNumber.Properties.MaxLength = 70;
            this.teReferenceNumber.Properties.Tag = "Metadata_Nazev";
            this.teReferenceNumber.Size = new System.Drawing.Size(225, 20);
            this.teReferenceNumber.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Referenční číslo";
            // 
            // gcType
            // 
            this.gcType.DataSource = null;
            this.gcType.DisplayMember = "";
            this.gcType.DropDownWidth = 0;
            this.gcType.Location = new System.Drawing.Point(197, 12);
            this.gcType.Name = "gcType";
            this.gcType.Properties.AllowMouseWheel = false;
            this.gcType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcType.Properties.MaxLength = 4;
            this.gcType.Properties.NullText = "";
            this.gcType.Properties.PopupView = this.gridView2;
            this.gcType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcType.SelectedValue = null;
            this.gcType.Size = new System.Drawing.Size(70, 20);
            this.gcType.TabIndex = 0;
            this.gcType.ValueMember = "";
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(348, 161);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 12;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(267, 161);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 10;
            this.btUlozit.Text = "Uložit";
            // 
            // FormPreviousDocument
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(435, 197);
            this.ControlBox = false;
            this.Controls.Add(this.segoodsItemIdentifier);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.tetransportDocumentReferenceNumber);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.sehouseConsignmentSequenceNumber);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.teReferenceNumber);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreviousDocument";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PŘEDCHOZÍ DOKLAD";
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sehouseConsignmentSequenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tetransportDocumentReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segoodsItemIdentifier.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

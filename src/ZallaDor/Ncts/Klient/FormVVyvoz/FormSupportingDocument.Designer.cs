namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    partial class FormSupportingDocument
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gcType = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teDocumentLineItemNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teIssuingAuthorityName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.deValidityDate = new DevExpress.XtraEditors.DateEdit();
            this.teQuantity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gcMeasurementUnitAndQualifier = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gcCurrency = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView57 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teCodeOfDoubleUsageCommodity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.gcIssuingCountry = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.ceisCertificateProhibited = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDocumentLineItemNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIssuingAuthorityName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deValidityDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deValidityDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMeasurementUnitAndQualifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodeOfDoubleUsageCommodity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcIssuingCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceisCertificateProhibited.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(16, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(23, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Druh";
            // 
            // gcType
            // 
            this.gcType.DataSource = null;
            this.gcType.DisplayMember = "";
            this.gcType.DropDownWidth = 0;
            this.gcType.Location = new System.Drawing.Point(216, 12);
            this.gcType.Name = "gcType";
            this.gcType.Properties.AllowMouseWheel = false;
            this.gcType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcType.Properties.NullText = "";
            this.gcType.Properties.PopupView = this.gridView2;
            this.gcType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcType.SelectedValue = null;
            this.gcType.Size = new System.Drawing.Size(47, 20);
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
            // teReferenceNumber
            // 
            this.teReferenceNumber.EditValue = "";
            this.teReferenceNumber.Location = new System.Drawing.Point(216, 38);
            this.teReferenceNumber.Name = "teReferenceNumber";
            this.teReferenceNumber.Properties.MaxLength = 100;
            this.teReferenceNumber.Properties.Tag = "Metadata_Nazev";
            this.teReferenceNumber.Size = new System.Drawing.Size(225, 20);
            this.teReferenceNumber.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(16, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Referenční číslo";
            // 
            // teDocumentLineItemNumber
            // 
            this.teDocumentLineItemNumber.EditValue = "";
            this.teDocumentLineItemNumber.Location = new System.Drawing.Point(216, 64);
            this.teDocumentLineItemNumber.Name = "teDocumentLineItemNumber";
            this.teDocumentLineItemNumber.Properties.MaxLength = 100;
            this.teDocumentLineItemNumber.Properties.Tag = "Metadata_Nazev";
            this.teDocumentLineItemNumber.Size = new System.Drawing.Size(94, 20);
            this.teDocumentLineItemNumber.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(149, 13);
            this.labelControl1.TabIndex = 226;
            this.labelControl1.Text = "Pořadové číslo řádku dokumetu";
            // 
            // teIssuingAuthorityName
            // 
            this.teIssuingAuthorityName.EditValue = "";
            this.teIssuingAuthorityName.Location = new System.Drawing.Point(216, 90);
            this.teIssuingAuthorityName.Name = "teIssuingAuthorityName";
            this.teIssuingAuthorityName.Properties.MaxLength = 100;
            this.teIssuingAuthorityName.Properties.Tag = "Metadata_Nazev";
            this.teIssuingAuthorityName.Size = new System.Drawing.Size(225, 20);
            this.teIssuingAuthorityName.TabIndex = 227;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(130, 13);
            this.labelControl2.TabIndex = 228;
            this.labelControl2.Text = "Název vydávajícího orgánu";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(15, 121);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(75, 13);
            this.labelControl9.TabIndex = 232;
            this.labelControl9.Text = "Datum platnosti";
            // 
            // deValidityDate
            // 
            this.deValidityDate.EditValue = null;
            this.deValidityDate.Location = new System.Drawing.Point(216, 118);
            this.deValidityDate.Name = "deValidityDate";
            this.deValidityDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deValidityDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deValidityDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deValidityDate.Size = new System.Drawing.Size(100, 20);
            this.deValidityDate.TabIndex = 231;
            // 
            // teQuantity
            // 
            this.teQuantity.EditValue = "";
            this.teQuantity.Location = new System.Drawing.Point(216, 172);
            this.teQuantity.Name = "teQuantity";
            this.teQuantity.Properties.MaxLength = 100;
            this.teQuantity.Properties.Tag = "Metadata_Nazev";
            this.teQuantity.Size = new System.Drawing.Size(111, 20);
            this.teQuantity.TabIndex = 236;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 175);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(43, 13);
            this.labelControl7.TabIndex = 238;
            this.labelControl7.Text = "Množství";
            // 
            // labelControl6
            // 
            this.labelControl6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl6.Location = new System.Drawing.Point(15, 149);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(139, 13);
            this.labelControl6.TabIndex = 237;
            this.labelControl6.Text = "Měrná jednotka a kvalifikátor";
            // 
            // gcMeasurementUnitAndQualifier
            // 
            this.gcMeasurementUnitAndQualifier.DataSource = null;
            this.gcMeasurementUnitAndQualifier.DisplayMember = "";
            this.gcMeasurementUnitAndQualifier.DropDownWidth = 0;
            this.gcMeasurementUnitAndQualifier.Location = new System.Drawing.Point(216, 146);
            this.gcMeasurementUnitAndQualifier.Name = "gcMeasurementUnitAndQualifier";
            this.gcMeasurementUnitAndQualifier.Properties.AllowMouseWheel = false;
            this.gcMeasurementUnitAndQualifier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcMeasurementUnitAndQualifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcMeasurementUnitAndQualifier.Properties.NullText = "";
            this.gcMeasurementUnitAndQualifier.Properties.PopupView = this.gridView3;
            this.gcMeasurementUnitAndQualifier.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcMeasurementUnitAndQualifier.SelectedValue = null;
            this.gcMeasurementUnitAndQualifier.Size = new System.Drawing.Size(111, 20);
            this.gcMeasurementUnitAndQualifier.TabIndex = 235;
            this.gcMeasurementUnitAndQualifier.ValueMember = "";
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // teAmount
            // 
            this.teAmount.EditValue = "";
            this.teAmount.Location = new System.Drawing.Point(216, 198);
            this.teAmount.Name = "teAmount";
            this.teAmount.Properties.MaxLength = 100;
            this.teAmount.Properties.Tag = "Metadata_Nazev";
            this.teAmount.Size = new System.Drawing.Size(129, 20);
            this.teAmount.TabIndex = 349;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 201);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(62, 13);
            this.labelControl3.TabIndex = 350;
            this.labelControl3.Text = "Částka měna";
            // 
            // gcCurrency
            // 
            this.gcCurrency.DataSource = null;
            this.gcCurrency.DisplayMember = "";
            this.gcCurrency.DropDownWidth = 0;
            this.gcCurrency.Location = new System.Drawing.Point(351, 198);
            this.gcCurrency.Name = "gcCurrency";
            this.gcCurrency.Properties.AllowMouseWheel = false;
            this.gcCurrency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCurrency.Properties.NullText = "";
            this.gcCurrency.Properties.PopupView = this.gridView57;
            this.gcCurrency.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCurrency.SelectedValue = null;
            this.gcCurrency.Size = new System.Drawing.Size(44, 20);
            this.gcCurrency.TabIndex = 348;
            this.gcCurrency.ValueMember = "";
            // 
            // gridView57
            // 
            this.gridView57.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView57.Name = "gridView57";
            this.gridView57.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView57.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView57.OptionsView.ShowAutoFilterRow = true;
            this.gridView57.OptionsView.ShowGroupPanel = false;
            // 
            // teCodeOfDoubleUsageCommodity
            // 
            this.teCodeOfDoubleUsageCommodity.EditValue = "";
            this.teCodeOfDoubleUsageCommodity.Location = new System.Drawing.Point(216, 224);
            this.teCodeOfDoubleUsageCommodity.Name = "teCodeOfDoubleUsageCommodity";
            this.teCodeOfDoubleUsageCommodity.Properties.MaxLength = 100;
            this.teCodeOfDoubleUsageCommodity.Properties.Tag = "Metadata_Nazev";
            this.teCodeOfDoubleUsageCommodity.Size = new System.Drawing.Size(94, 20);
            this.teCodeOfDoubleUsageCommodity.TabIndex = 351;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(16, 227);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(110, 13);
            this.labelControl8.TabIndex = 352;
            this.labelControl8.Text = "Číslo zboží dvojího užití";
            // 
            // labelControl10
            // 
            this.labelControl10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl10.Location = new System.Drawing.Point(16, 254);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(62, 13);
            this.labelControl10.TabIndex = 354;
            this.labelControl10.Text = "Země vydání";
            // 
            // gcIssuingCountry
            // 
            this.gcIssuingCountry.DataSource = null;
            this.gcIssuingCountry.DisplayMember = "";
            this.gcIssuingCountry.DropDownWidth = 0;
            this.gcIssuingCountry.Location = new System.Drawing.Point(216, 251);
            this.gcIssuingCountry.Name = "gcIssuingCountry";
            this.gcIssuingCountry.Properties.AllowMouseWheel = false;
            this.gcIssuingCountry.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcIssuingCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcIssuingCountry.Properties.NullText = "";
            this.gcIssuingCountry.Properties.PopupView = this.gridView1;
            this.gcIssuingCountry.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcIssuingCountry.SelectedValue = null;
            this.gcIssuingCountry.Size = new System.Drawing.Size(47, 20);
            this.gcIssuingCountry.TabIndex = 353;
            this.gcIssuingCountry.ValueMember = "";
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
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(366, 310);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 356;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(285, 310);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 355;
            this.btUlozit.Text = "Uložit";
            // 
            // ceisCertificateProhibited
            // 
            this.ceisCertificateProhibited.Location = new System.Drawing.Point(12, 273);
            this.ceisCertificateProhibited.Name = "ceisCertificateProhibited";
            this.ceisCertificateProhibited.Properties.Caption = "Certifikát je zakázán";
            this.ceisCertificateProhibited.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceisCertificateProhibited.Size = new System.Drawing.Size(221, 20);
            this.ceisCertificateProhibited.TabIndex = 357;
            // 
            // FormSupportingDocument
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(455, 346);
            this.Controls.Add(this.ceisCertificateProhibited);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.gcIssuingCountry);
            this.Controls.Add(this.teCodeOfDoubleUsageCommodity);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.teAmount);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.gcCurrency);
            this.Controls.Add(this.teQuantity);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.gcMeasurementUnitAndQualifier);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.deValidityDate);
            this.Controls.Add(this.teIssuingAuthorityName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teDocumentLineItemNumber);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.teReferenceNumber);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSupportingDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PODKLAD";
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDocumentLineItemNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIssuingAuthorityName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deValidityDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deValidityDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMeasurementUnitAndQualifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCodeOfDoubleUsageCommodity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcIssuingCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceisCertificateProhibited.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Frm.GridCombo gcType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit teReferenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teDocumentLineItemNumber;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teIssuingAuthorityName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit deValidityDate;
        private DevExpress.XtraEditors.TextEdit teQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Frm.GridCombo gcMeasurementUnitAndQualifier;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.TextEdit teAmount;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Frm.GridCombo gcCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView57;
        private DevExpress.XtraEditors.TextEdit teCodeOfDoubleUsageCommodity;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Frm.GridCombo gcIssuingCountry;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.XtraEditors.CheckEdit ceisCertificateProhibited;
    }
}

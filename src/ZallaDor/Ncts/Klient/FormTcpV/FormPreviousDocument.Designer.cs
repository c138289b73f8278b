namespace ZallaDor.Ncts.Klient.FormTcpV
{
  partial class FormPreviousDocument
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPreviousDocument));
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.teReferenceNumber = new DevExpress.XtraEditors.TextEdit();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.teGoodsItemNumber = new DevExpress.XtraEditors.TextEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.teNumberOfPackages = new DevExpress.XtraEditors.TextEdit();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.teQuantity = new DevExpress.XtraEditors.TextEdit();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.teComplementOfInformation = new DevExpress.XtraEditors.TextEdit();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.teDepreciatedAmountOfGuarantee = new DevExpress.XtraEditors.TextEdit();
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      this.teAuthorisationSpecialProcedure = new DevExpress.XtraEditors.TextEdit();
      this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
      this.teCommodityCodeOfEarlyExportedEqualMaterial = new DevExpress.XtraEditors.TextEdit();
      this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
      this.ceEarlyExportOfEqualMaterial = new DevExpress.XtraEditors.CheckEdit();
      this.tePartNumberOfPreviousDocument = new DevExpress.XtraEditors.TextEdit();
      this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
      this.lcEarlyExportOfEqualMaterial_State = new DevExpress.XtraEditors.LabelControl();
      this.btStorno = new DevExpress.XtraEditors.SimpleButton();
      this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
      this.gcMeasurementUnitAndQualifier = new ZallaDor.Ncts.Klient.Frm.GridCombo();
      this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gcTypeOfPackages = new ZallaDor.Ncts.Klient.Frm.GridCombo();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gcType = new ZallaDor.Ncts.Klient.Frm.GridCombo();
      this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.teTransportDocumentReferenceNumber = new DevExpress.XtraEditors.TextEdit();
      this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
      this.teHouseConsignmentSequenceNumber = new DevExpress.XtraEditors.TextEdit();
      this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teGoodsItemNumber.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teNumberOfPackages.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teQuantity.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teComplementOfInformation.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teDepreciatedAmountOfGuarantee.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teAuthorisationSpecialProcedure.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teCommodityCodeOfEarlyExportedEqualMaterial.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceEarlyExportOfEqualMaterial.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tePartNumberOfPreviousDocument.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcMeasurementUnitAndQualifier.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcTypeOfPackages.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teTransportDocumentReferenceNumber.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teHouseConsignmentSequenceNumber.Properties)).BeginInit();
      this.SuspendLayout();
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
      this.teReferenceNumber.Location = new System.Drawing.Point(321, 38);
      this.teReferenceNumber.Name = "teReferenceNumber";
      this.teReferenceNumber.Properties.MaxLength = 100;
      this.teReferenceNumber.Properties.Tag = "Metadata_Nazev";
      this.teReferenceNumber.Size = new System.Drawing.Size(225, 20);
      this.teReferenceNumber.TabIndex = 1;
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(15, 41);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(75, 13);
      this.labelControl4.TabIndex = 222;
      this.labelControl4.Text = "Referenční číslo";
      // 
      // teGoodsItemNumber
      // 
      this.teGoodsItemNumber.EditValue = "";
      this.teGoodsItemNumber.Location = new System.Drawing.Point(321, 64);
      this.teGoodsItemNumber.Name = "teGoodsItemNumber";
      this.teGoodsItemNumber.Properties.MaxLength = 100;
      this.teGoodsItemNumber.Properties.Tag = "Metadata_Nazev";
      this.teGoodsItemNumber.Size = new System.Drawing.Size(94, 20);
      this.teGoodsItemNumber.TabIndex = 2;
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(15, 67);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(104, 13);
      this.labelControl1.TabIndex = 226;
      this.labelControl1.Text = "Číslo zbožové položky";
      // 
      // labelControl2
      // 
      this.labelControl2.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.labelControl2.Location = new System.Drawing.Point(15, 93);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(111, 13);
      this.labelControl2.TabIndex = 228;
      this.labelControl2.Text = "Druh nákladových kusů";
      // 
      // teNumberOfPackages
      // 
      this.teNumberOfPackages.EditValue = "";
      this.teNumberOfPackages.Location = new System.Drawing.Point(321, 116);
      this.teNumberOfPackages.Name = "teNumberOfPackages";
      this.teNumberOfPackages.Properties.MaxLength = 100;
      this.teNumberOfPackages.Properties.Tag = "Metadata_Nazev";
      this.teNumberOfPackages.Size = new System.Drawing.Size(111, 20);
      this.teNumberOfPackages.TabIndex = 4;
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(15, 119);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(115, 13);
      this.labelControl3.TabIndex = 230;
      this.labelControl3.Text = "Počet nákladových kusů";
      // 
      // labelControl6
      // 
      this.labelControl6.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.labelControl6.Location = new System.Drawing.Point(15, 145);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(139, 13);
      this.labelControl6.TabIndex = 232;
      this.labelControl6.Text = "Měrná jednotka a kvalifikátor";
      // 
      // teQuantity
      // 
      this.teQuantity.EditValue = "";
      this.teQuantity.Location = new System.Drawing.Point(321, 168);
      this.teQuantity.Name = "teQuantity";
      this.teQuantity.Properties.MaxLength = 100;
      this.teQuantity.Properties.Tag = "Metadata_Nazev";
      this.teQuantity.Size = new System.Drawing.Size(111, 20);
      this.teQuantity.TabIndex = 6;
      // 
      // labelControl7
      // 
      this.labelControl7.Location = new System.Drawing.Point(15, 171);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Size = new System.Drawing.Size(43, 13);
      this.labelControl7.TabIndex = 234;
      this.labelControl7.Text = "Množství";
      // 
      // teComplementOfInformation
      // 
      this.teComplementOfInformation.EditValue = "";
      this.teComplementOfInformation.Location = new System.Drawing.Point(321, 194);
      this.teComplementOfInformation.Name = "teComplementOfInformation";
      this.teComplementOfInformation.Properties.MaxLength = 100;
      this.teComplementOfInformation.Properties.Tag = "Metadata_Nazev";
      this.teComplementOfInformation.Size = new System.Drawing.Size(225, 20);
      this.teComplementOfInformation.TabIndex = 7;
      // 
      // labelControl8
      // 
      this.labelControl8.Location = new System.Drawing.Point(15, 197);
      this.labelControl8.Name = "labelControl8";
      this.labelControl8.Size = new System.Drawing.Size(100, 13);
      this.labelControl8.TabIndex = 236;
      this.labelControl8.Text = "Doplňkové informace";
      // 
      // teDepreciatedAmountOfGuarantee
      // 
      this.teDepreciatedAmountOfGuarantee.EditValue = "";
      this.teDepreciatedAmountOfGuarantee.Location = new System.Drawing.Point(321, 220);
      this.teDepreciatedAmountOfGuarantee.Name = "teDepreciatedAmountOfGuarantee";
      this.teDepreciatedAmountOfGuarantee.Properties.MaxLength = 100;
      this.teDepreciatedAmountOfGuarantee.Properties.Tag = "Metadata_Nazev";
      this.teDepreciatedAmountOfGuarantee.Size = new System.Drawing.Size(111, 20);
      this.teDepreciatedAmountOfGuarantee.TabIndex = 8;
      // 
      // labelControl9
      // 
      this.labelControl9.Location = new System.Drawing.Point(15, 223);
      this.labelControl9.Name = "labelControl9";
      this.labelControl9.Size = new System.Drawing.Size(126, 13);
      this.labelControl9.TabIndex = 238;
      this.labelControl9.Text = "Odpisovaná výše zajištění";
      // 
      // teAuthorisationSpecialProcedure
      // 
      this.teAuthorisationSpecialProcedure.EditValue = "";
      this.teAuthorisationSpecialProcedure.Location = new System.Drawing.Point(321, 246);
      this.teAuthorisationSpecialProcedure.Name = "teAuthorisationSpecialProcedure";
      this.teAuthorisationSpecialProcedure.Properties.MaxLength = 100;
      this.teAuthorisationSpecialProcedure.Properties.Tag = "Metadata_Nazev";
      this.teAuthorisationSpecialProcedure.Size = new System.Drawing.Size(225, 20);
      this.teAuthorisationSpecialProcedure.TabIndex = 9;
      // 
      // labelControl10
      // 
      this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl10.Location = new System.Drawing.Point(15, 249);
      this.labelControl10.Name = "labelControl10";
      this.labelControl10.Size = new System.Drawing.Size(308, 13);
      this.labelControl10.TabIndex = 240;
      this.labelControl10.Text = "Číslo povolení zvláštního režimu, ze kterého je vyskladňováno";
      // 
      // teCommodityCodeOfEarlyExportedEqualMaterial
      // 
      this.teCommodityCodeOfEarlyExportedEqualMaterial.EditValue = "";
      this.teCommodityCodeOfEarlyExportedEqualMaterial.Location = new System.Drawing.Point(321, 272);
      this.teCommodityCodeOfEarlyExportedEqualMaterial.Name = "teCommodityCodeOfEarlyExportedEqualMaterial";
      this.teCommodityCodeOfEarlyExportedEqualMaterial.Properties.MaxLength = 100;
      this.teCommodityCodeOfEarlyExportedEqualMaterial.Properties.Tag = "Metadata_Nazev";
      this.teCommodityCodeOfEarlyExportedEqualMaterial.Size = new System.Drawing.Size(111, 20);
      this.teCommodityCodeOfEarlyExportedEqualMaterial.TabIndex = 10;
      // 
      // labelControl11
      // 
      this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl11.Location = new System.Drawing.Point(15, 275);
      this.labelControl11.Name = "labelControl11";
      this.labelControl11.Size = new System.Drawing.Size(308, 13);
      this.labelControl11.TabIndex = 242;
      this.labelControl11.Text = "Zbožový kód předčasně vyvážené rovnocenné suroviny";
      // 
      // ceEarlyExportOfEqualMaterial
      // 
      this.ceEarlyExportOfEqualMaterial.Location = new System.Drawing.Point(13, 296);
      this.ceEarlyExportOfEqualMaterial.Name = "ceEarlyExportOfEqualMaterial";
      this.ceEarlyExportOfEqualMaterial.Properties.AllowGrayed = true;
      this.ceEarlyExportOfEqualMaterial.Properties.Caption = "Předčasný vývoz rovnocenného zboží";
      this.ceEarlyExportOfEqualMaterial.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ceEarlyExportOfEqualMaterial.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
      this.ceEarlyExportOfEqualMaterial.Properties.ValueGrayed = "Null";
      this.ceEarlyExportOfEqualMaterial.Size = new System.Drawing.Size(325, 20);
      this.ceEarlyExportOfEqualMaterial.TabIndex = 12;
      this.ceEarlyExportOfEqualMaterial.CheckStateChanged += new System.EventHandler(this.ceEarlyExportOfEqualMaterial_CheckStateChanged);
      // 
      // tePartNumberOfPreviousDocument
      // 
      this.tePartNumberOfPreviousDocument.EditValue = "";
      this.tePartNumberOfPreviousDocument.Location = new System.Drawing.Point(321, 320);
      this.tePartNumberOfPreviousDocument.Name = "tePartNumberOfPreviousDocument";
      this.tePartNumberOfPreviousDocument.Properties.MaxLength = 100;
      this.tePartNumberOfPreviousDocument.Properties.Tag = "Metadata_Nazev";
      this.tePartNumberOfPreviousDocument.Size = new System.Drawing.Size(225, 20);
      this.tePartNumberOfPreviousDocument.TabIndex = 13;
      // 
      // labelControl12
      // 
      this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl12.Location = new System.Drawing.Point(15, 323);
      this.labelControl12.Name = "labelControl12";
      this.labelControl12.Size = new System.Drawing.Size(284, 13);
      this.labelControl12.TabIndex = 245;
      this.labelControl12.Text = "Doplnění popisu zboží - Part number předchozího dokladu";
      // 
      // lcEarlyExportOfEqualMaterial_State
      // 
      this.lcEarlyExportOfEqualMaterial_State.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
      this.lcEarlyExportOfEqualMaterial_State.Appearance.Options.UseForeColor = true;
      this.lcEarlyExportOfEqualMaterial_State.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.lcEarlyExportOfEqualMaterial_State.Location = new System.Drawing.Point(342, 299);
      this.lcEarlyExportOfEqualMaterial_State.Name = "lcEarlyExportOfEqualMaterial_State";
      this.lcEarlyExportOfEqualMaterial_State.Size = new System.Drawing.Size(22, 13);
      this.lcEarlyExportOfEqualMaterial_State.TabIndex = 11;
      this.lcEarlyExportOfEqualMaterial_State.Text = "Stav";
      // 
      // btStorno
      // 
      this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btStorno.Location = new System.Drawing.Point(471, 415);
      this.btStorno.Name = "btStorno";
      this.btStorno.Size = new System.Drawing.Size(75, 24);
      this.btStorno.TabIndex = 248;
      this.btStorno.Text = "Storno";
      // 
      // btUlozit
      // 
      this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btUlozit.Location = new System.Drawing.Point(390, 415);
      this.btUlozit.Name = "btUlozit";
      this.btUlozit.Size = new System.Drawing.Size(75, 24);
      this.btUlozit.TabIndex = 247;
      this.btUlozit.Text = "Uložit";
      // 
      // gcMeasurementUnitAndQualifier
      // 
      this.gcMeasurementUnitAndQualifier.DataSource = null;
      this.gcMeasurementUnitAndQualifier.DisplayMember = "";
      this.gcMeasurementUnitAndQualifier.DropDownWidth = 0;
      this.gcMeasurementUnitAndQualifier.Location = new System.Drawing.Point(321, 142);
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
      this.gcMeasurementUnitAndQualifier.TabIndex = 5;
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
      // gcTypeOfPackages
      // 
      this.gcTypeOfPackages.DataSource = null;
      this.gcTypeOfPackages.DisplayMember = "";
      this.gcTypeOfPackages.DropDownWidth = 0;
      this.gcTypeOfPackages.Location = new System.Drawing.Point(321, 90);
      this.gcTypeOfPackages.Name = "gcTypeOfPackages";
      this.gcTypeOfPackages.Properties.AllowMouseWheel = false;
      this.gcTypeOfPackages.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.gcTypeOfPackages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.gcTypeOfPackages.Properties.NullText = "";
      this.gcTypeOfPackages.Properties.PopupView = this.gridView1;
      this.gcTypeOfPackages.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
      this.gcTypeOfPackages.SelectedValue = null;
      this.gcTypeOfPackages.Size = new System.Drawing.Size(70, 20);
      this.gcTypeOfPackages.TabIndex = 3;
      this.gcTypeOfPackages.ValueMember = "";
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
      // gcType
      // 
      this.gcType.DataSource = null;
      this.gcType.DisplayMember = "";
      this.gcType.DropDownWidth = 0;
      this.gcType.Location = new System.Drawing.Point(321, 12);
      this.gcType.Name = "gcType";
      this.gcType.Properties.AllowMouseWheel = false;
      this.gcType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.gcType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
      // teTransportDocumentReferenceNumber
      // 
      this.teTransportDocumentReferenceNumber.EditValue = "";
      this.teTransportDocumentReferenceNumber.Location = new System.Drawing.Point(320, 346);
      this.teTransportDocumentReferenceNumber.Name = "teTransportDocumentReferenceNumber";
      this.teTransportDocumentReferenceNumber.Properties.MaxLength = 100;
      this.teTransportDocumentReferenceNumber.Properties.Tag = "Metadata_Nazev";
      this.teTransportDocumentReferenceNumber.Size = new System.Drawing.Size(225, 20);
      this.teTransportDocumentReferenceNumber.TabIndex = 249;
      // 
      // labelControl13
      // 
      this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl13.Location = new System.Drawing.Point(14, 349);
      this.labelControl13.Name = "labelControl13";
      this.labelControl13.Size = new System.Drawing.Size(284, 13);
      this.labelControl13.TabIndex = 250;
      this.labelControl13.Text = "Referenční číslo přepravního dokladu";
      // 
      // teHouseConsignmentSequenceNumber
      // 
      this.teHouseConsignmentSequenceNumber.EditValue = "";
      this.teHouseConsignmentSequenceNumber.Location = new System.Drawing.Point(320, 372);
      this.teHouseConsignmentSequenceNumber.Name = "teHouseConsignmentSequenceNumber";
      this.teHouseConsignmentSequenceNumber.Properties.MaxLength = 100;
      this.teHouseConsignmentSequenceNumber.Properties.Tag = "Metadata_Nazev";
      this.teHouseConsignmentSequenceNumber.Size = new System.Drawing.Size(94, 20);
      this.teHouseConsignmentSequenceNumber.TabIndex = 251;
      // 
      // labelControl14
      // 
      this.labelControl14.Location = new System.Drawing.Point(14, 375);
      this.labelControl14.Name = "labelControl14";
      this.labelControl14.Size = new System.Drawing.Size(103, 13);
      this.labelControl14.TabIndex = 252;
      this.labelControl14.Text = "Pořadové číslo zásilky";
      // 
      // FormPreviousDocument
      // 
      this.AcceptButton = this.btUlozit;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btStorno;
      this.ClientSize = new System.Drawing.Size(558, 451);
      this.Controls.Add(this.teHouseConsignmentSequenceNumber);
      this.Controls.Add(this.labelControl14);
      this.Controls.Add(this.teTransportDocumentReferenceNumber);
      this.Controls.Add(this.labelControl13);
      this.Controls.Add(this.btStorno);
      this.Controls.Add(this.btUlozit);
      this.Controls.Add(this.lcEarlyExportOfEqualMaterial_State);
      this.Controls.Add(this.tePartNumberOfPreviousDocument);
      this.Controls.Add(this.labelControl12);
      this.Controls.Add(this.ceEarlyExportOfEqualMaterial);
      this.Controls.Add(this.teCommodityCodeOfEarlyExportedEqualMaterial);
      this.Controls.Add(this.labelControl11);
      this.Controls.Add(this.teAuthorisationSpecialProcedure);
      this.Controls.Add(this.labelControl10);
      this.Controls.Add(this.teDepreciatedAmountOfGuarantee);
      this.Controls.Add(this.labelControl9);
      this.Controls.Add(this.teComplementOfInformation);
      this.Controls.Add(this.labelControl8);
      this.Controls.Add(this.teQuantity);
      this.Controls.Add(this.labelControl7);
      this.Controls.Add(this.labelControl6);
      this.Controls.Add(this.gcMeasurementUnitAndQualifier);
      this.Controls.Add(this.teNumberOfPackages);
      this.Controls.Add(this.labelControl3);
      this.Controls.Add(this.labelControl2);
      this.Controls.Add(this.gcTypeOfPackages);
      this.Controls.Add(this.teGoodsItemNumber);
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this.teReferenceNumber);
      this.Controls.Add(this.labelControl4);
      this.Controls.Add(this.labelControl5);
      this.Controls.Add(this.gcType);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("FormPreviousDocument.IconOptions.LargeImage")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormPreviousDocument";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "PŘEDCHOZÍ DOKLAD";
      ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teGoodsItemNumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teNumberOfPackages.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teQuantity.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teComplementOfInformation.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teDepreciatedAmountOfGuarantee.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teAuthorisationSpecialProcedure.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teCommodityCodeOfEarlyExportedEqualMaterial.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceEarlyExportOfEqualMaterial.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tePartNumberOfPreviousDocument.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcMeasurementUnitAndQualifier.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcTypeOfPackages.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teTransportDocumentReferenceNumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teHouseConsignmentSequenceNumber.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private DevExpress.XtraEditors.LabelControl labelControl5;
    private ZallaDor.Ncts.Klient.Frm.GridCombo gcType;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraEditors.TextEdit teReferenceNumber;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.TextEdit teGoodsItemNumber;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private ZallaDor.Ncts.Klient.Frm.GridCombo gcTypeOfPackages;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraEditors.TextEdit teNumberOfPackages;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private ZallaDor.Ncts.Klient.Frm.GridCombo gcMeasurementUnitAndQualifier;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
    private DevExpress.XtraEditors.TextEdit teQuantity;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.TextEdit teComplementOfInformation;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.TextEdit teDepreciatedAmountOfGuarantee;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.TextEdit teAuthorisationSpecialProcedure;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraEditors.TextEdit teCommodityCodeOfEarlyExportedEqualMaterial;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.CheckEdit ceEarlyExportOfEqualMaterial;
    private DevExpress.XtraEditors.TextEdit tePartNumberOfPreviousDocument;
    private DevExpress.XtraEditors.LabelControl labelControl12;
    private DevExpress.XtraEditors.LabelControl lcEarlyExportOfEqualMaterial_State;
    public DevExpress.XtraEditors.SimpleButton btStorno;
    private DevExpress.XtraEditors.SimpleButton btUlozit;
    private DevExpress.XtraEditors.TextEdit teTransportDocumentReferenceNumber;
    private DevExpress.XtraEditors.LabelControl labelControl13;
    private DevExpress.XtraEditors.TextEdit teHouseConsignmentSequenceNumber;
    private DevExpress.XtraEditors.LabelControl labelControl14;
  }
}

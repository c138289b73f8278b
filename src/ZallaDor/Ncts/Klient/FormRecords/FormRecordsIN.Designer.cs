namespace ZallaDor.Ncts.Klient.FormRecords
{
    partial class FormRecordsIN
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
            this.gridGoodsItem = new DevExpress.XtraGrid.GridControl();
            this.gvGoodsItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcUUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDeclarationGoodsItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHouseConsignmentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGoodsItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGrossMass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNetMass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHSCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHSUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSupplementaryUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCountryOfDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCountryOfDispatch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCountryOfOrigin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMeasurementUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcItemAmountInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescriptionOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnloadGrossMass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnloadNetMass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnloadSupplementaryUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnloadQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btZavrit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridGoodsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsItem)).BeginInit();
            this.SuspendLayout();
            // 
            // gridGoodsItem
            // 
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridGoodsItem.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridGoodsItem.Location = new System.Drawing.Point(12, 24);
            this.gridGoodsItem.MainView = this.gvGoodsItem;
            this.gridGoodsItem.Name = "gridGoodsItem";
            this.gridGoodsItem.Size = new System.Drawing.Size(1254, 392);
            this.gridGoodsItem.TabIndex = 0;
            this.gridGoodsItem.UseEmbeddedNavigator = true;
            this.gridGoodsItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGoodsItem});
            // 
            // gvGoodsItem
            // 
            this.gvGoodsItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcUUID,
            this.gcDeclarationGoodsItemNumber,
            this.gcHouseConsignmentNumber,
            this.gcGoodsItemNumber,
            this.gcPartNumber,
            this.gcGrossMass,
            this.gcNetMass,
            this.gcHSCode,
            this.gcHSUnit,
            this.gcSupplementaryUnits,
            this.gcCountryOfDestination,
            this.gcCountryOfDispatch,
            this.gcCountryOfOrigin,
            this.gcMeasurementUnit,
            this.gcQuantity,
            this.gcItemAmountInvoiced,
            this.gcDescriptionOfGoods,
            this.gcUnloadGrossMass,
            this.gcUnloadNetMass,
            this.gcUnloadSupplementaryUnits,
            this.gcUnloadQuantity});
            this.gvGoodsItem.GridControl = this.gridGoodsItem;
            this.gvGoodsItem.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvGoodsItem.Name = "gvGoodsItem";
            this.gvGoodsItem.OptionsView.ColumnAutoWidth = false;
            this.gvGoodsItem.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvGoodsItem.OptionsView.ShowAutoFilterRow = true;
            this.gvGoodsItem.OptionsView.ShowGroupPanel = false;
            this.gvGoodsItem.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // gcUUID
            // 
            this.gcUUID.Caption = "UUID";
            this.gcUUID.FieldName = "UUID";
            this.gcUUID.Name = "gcUUID";
            this.gcUUID.OptionsColumn.AllowEdit = false;
            this.gcUUID.OptionsColumn.AllowFocus = false;
            this.gcUUID.ToolTip = "UUID";
            this.gcUUID.Visible = true;
            this.gcUUID.VisibleIndex = 0;
            this.gcUUID.Width = 89;
            // 
            // gcDeclarationGoodsItemNumber
            // 
            this.gcDeclarationGoodsItemNumber.Caption = "Dok.Pol";
            this.gcDeclarationGoodsItemNumber.FieldName = "declarationGoodsItemNumber";
            this.gcDeclarationGoodsItemNumber.Name = "gcDeclarationGoodsItemNumber";
            this.gcDeclarationGoodsItemNumber.ToolTip = "Položka v rámci celé deklarace";
            this.gcDeclarationGoodsItemNumber.Visible = true;
            this.gcDeclarationGoodsItemNumber.VisibleIndex = 1;
            this.gcDeclarationGoodsItemNumber.Width = 40;
            // 
            // gcHouseConsignmentNumber
            // 
            this.gcHouseConsignmentNumber.Caption = "DZ";
            this.gcHouseConsignmentNumber.FieldName = "HouseConsignmentNumber";
            this.gcHouseConsignmentNumber.Name = "gcHouseConsignmentNumber";
            this.gcHouseConsignmentNumber.ToolTip = "číslo dílčí položky";
            this.gcHouseConsignmentNumber.Visible = true;
            this.gcHouseConsignmentNumber.VisibleIndex = 2;
            this.gcHouseConsignmentNumber.Width = 40;
            // 
            // gcGoodsItemNumber
            // 
            this.gcGoodsItemNumber.Caption = "DZ.Pol";
            this.gcGoodsItemNumber.FieldName = "goodsItemNumber";
            this.gcGoodsItemNumber.Name = "gcGoodsItemNumber";
            this.gcGoodsItemNumber.ToolTip = "Položka v rámci dílčí položky";
            this.gcGoodsItemNumber.Visible = true;
            this.gcGoodsItemNumber.VisibleIndex = 3;
            this.gcGoodsItemNumber.Width = 40;
            // 
            // gcPartNumber
            // 
            this.gcPartNumber.Caption = "Part Number";
            this.gcPartNumber.FieldName = "partNumber";
            this.gcPartNumber.Name = "gcPartNumber";
            this.gcPartNumber.ToolTip = "Evidenční číslo zboží";
            this.gcPartNumber.Visible = true;
            this.gcPartNumber.VisibleIndex = 4;
            this.gcPartNumber.Width = 181;
            // 
            // gcGrossMass
            // 
            this.gcGrossMass.Caption = "Hrubá";
            this.gcGrossMass.FieldName = "grossMass";
            this.gcGrossMass.Name = "gcGrossMass";
            this.gcGrossMass.ToolTip = "Hrubá hmotnost";
            this.gcGrossMass.Visible = true;
            this.gcGrossMass.VisibleIndex = 6;
            this.gcGrossMass.Width = 74;
            // 
            // gcNetMass
            // 
            this.gcNetMass.Caption = "Čistá";
            this.gcNetMass.FieldName = "netMass";
            this.gcNetMass.Name = "gcNetMass";
            this.gcNetMass.ToolTip = "Čistá hmotnost";
            this.gcNetMass.Visible = true;
            this.gcNetMass.VisibleIndex = 7;
            this.gcNetMass.Width = 64;
            // 
            // gcHSCode
            // 
            this.gcHSCode.Caption = "HS";
            this.gcHSCode.FieldName = "HSCode";
            this.gcHSCode.Name = "gcHSCode";
            this.gcHSCode.ToolTip = "Kombinovaná nomenklatura";
            this.gcHSCode.Visible = true;
            this.gcHSCode.VisibleIndex = 8;
            this.gcHSCode.Width = 78;
            // 
            // gcHSUnit
            // 
            this.gcHSUnit.Caption = "HS mj";
            this.gcHSUnit.FieldName = "HSUnit";
            this.gcHSUnit.Name = "gcHSUnit";
            this.gcHSUnit.ToolTip = "Měrná jednotka podle kombinované nomenklatury";
            this.gcHSUnit.Visible = true;
            this.gcHSUnit.VisibleIndex = 9;
            this.gcHSUnit.Width = 36;
            // 
            // gcSupplementaryUnits
            // 
            this.gcSupplementaryUnits.Caption = "HS mn";
            this.gcSupplementaryUnits.FieldName = "supplementaryUnits";
            this.gcSupplementaryUnits.Name = "gcSupplementaryUnits";
            this.gcSupplementaryUnits.ToolTip = "Množství v měrné jednotce podle kombinované nomenklatury";
            this.gcSupplementaryUnits.Visible = true;
            this.gcSupplementaryUnits.VisibleIndex = 10;
            this.gcSupplementaryUnits.Width = 71;
            // 
            // gcCountryOfDestination
            // 
            this.gcCountryOfDestination.Caption = "Z.určení";
            this.gcCountryOfDestination.FieldName = "countryOfDestination";
            this.gcCountryOfDestination.Name = "gcCountryOfDestination";
            this.gcCountryOfDestination.ToolTip = "Země určení";
            this.gcCountryOfDestination.Visible = true;
            this.gcCountryOfDestination.VisibleIndex = 14;
            this.gcCountryOfDestination.Width = 33;
            // 
            // gcCountryOfDispatch
            // 
            this.gcCountryOfDispatch.Caption = "Z.odeslání";
            this.gcCountryOfDispatch.FieldName = "countryOfDispatch";
            this.gcCountryOfDispatch.Name = "gcCountryOfDispatch";
            this.gcCountryOfDispatch.ToolTip = "Země odeslání";
            this.gcCountryOfDispatch.Visible = true;
            this.gcCountryOfDispatch.VisibleIndex = 15;
            this.gcCountryOfDispatch.Width = 33;
            // 
            // gcCountryOfOrigin
            // 
            this.gcCountryOfOrigin.Caption = "Z.původu";
            this.gcCountryOfOrigin.FieldName = "countryOfOrigin";
            this.gcCountryOfOrigin.Name = "gcCountryOfOrigin";
            this.gcCountryOfOrigin.ToolTip = "Země původu";
            this.gcCountryOfOrigin.Visible = true;
            this.gcCountryOfOrigin.VisibleIndex = 16;
            this.gcCountryOfOrigin.Width = 33;
            // 
            // gcMeasurementUnit
            // 
            this.gcMeasurementUnit.Caption = "Odp.mj";
            this.gcMeasurementUnit.FieldName = "measurementUnit";
            this.gcMeasurementUnit.Name = "gcMeasurementUnit";
            this.gcMeasurementUnit.ToolTip = "Odpisová měrná jednotka";
            this.gcMeasurementUnit.Visible = true;
            this.gcMeasurementUnit.VisibleIndex = 11;
            this.gcMeasurementUnit.Width = 43;
            // 
            // gcQuantity
            // 
            this.gcQuantity.Caption = "Odp.mn";
            this.gcQuantity.FieldName = "quantity";
            this.gcQuantity.Name = "gcQuantity";
            this.gcQuantity.ToolTip = "Množství v odpisové měrné jednotce";
            this.gcQuantity.Visible = true;
            this.gcQuantity.VisibleIndex = 12;
            this.gcQuantity.Width = 67;
            // 
            // gcItemAmountInvoiced
            // 
            this.gcItemAmountInvoiced.Caption = "Pol.Cena";
            this.gcItemAmountInvoiced.FieldName = "itemAmountInvoiced";
            this.gcItemAmountInvoiced.Name = "gcItemAmountInvoiced";
            this.gcItemAmountInvoiced.ToolTip = "Cena za položku";
            this.gcItemAmountInvoiced.Visible = true;
            this.gcItemAmountInvoiced.VisibleIndex = 13;
            this.gcItemAmountInvoiced.Width = 57;
            // 
            // gcDescriptionOfGoods
            // 
            this.gcDescriptionOfGoods.Caption = "Popis";
            this.gcDescriptionOfGoods.FieldName = "descriptionOfGoods";
            this.gcDescriptionOfGoods.Name = "gcDescriptionOfGoods";
            this.gcDescriptionOfGoods.ToolTip = "Popis zboží";
            this.gcDescriptionOfGoods.Visible = true;
            this.gcDescriptionOfGoods.VisibleIndex = 5;
            this.gcDescriptionOfGoods.Width = 194;
            // 
            // gcUnloadGrossMass
            // 
            this.gcUnloadGrossMass.Caption = "VHrubá";
            this.gcUnloadGrossMass.FieldName = "unloadGrossMass";
            this.gcUnloadGrossMass.Name = "gcUnloadGrossMass";
            this.gcUnloadGrossMass.OptionsColumn.AllowEdit = false;
            this.gcUnloadGrossMass.OptionsColumn.AllowFocus = false;
            this.gcUnloadGrossMass.ToolTip = "Vydaná hrubá hmotnost";
            this.gcUnloadGrossMass.Visible = true;
            this.gcUnloadGrossMass.VisibleIndex = 17;
            this.gcUnloadGrossMass.Width = 72;
            // 
            // gcUnloadNetMass
            // 
            this.gcUnloadNetMass.Caption = "VČistá";
            this.gcUnloadNetMass.FieldName = "unloadNetMass";
            this.gcUnloadNetMass.Name = "gcUnloadNetMass";
            this.gcUnloadNetMass.OptionsColumn.AllowEdit = false;
            this.gcUnloadNetMass.OptionsColumn.AllowFocus = false;
            this.gcUnloadNetMass.ToolTip = "Vydaná čistá hmotnost";
            this.gcUnloadNetMass.Visible = true;
            this.gcUnloadNetMass.VisibleIndex = 18;
            this.gcUnloadNetMass.Width = 64;
            // 
            // gcUnloadSupplementaryUnits
            // 
            this.gcUnloadSupplementaryUnits.Caption = "HS Vmn";
            this.gcUnloadSupplementaryUnits.FieldName = "unloadSupplementaryUnits";
            this.gcUnloadSupplementaryUnits.Name = "gcUnloadSupplementaryUnits";
            this.gcUnloadSupplementaryUnits.OptionsColumn.AllowEdit = false;
            this.gcUnloadSupplementaryUnits.OptionsColumn.AllowFocus = false;
            this.gcUnloadSupplementaryUnits.ToolTip = "Vydané množství v měrné jednotce podle kombinované nomenklatury";
            this.gcUnloadSupplementaryUnits.Visible = true;
            this.gcUnloadSupplementaryUnits.VisibleIndex = 19;
            this.gcUnloadSupplementaryUnits.Width = 66;
            // 
            // gcUnloadQuantity
            // 
            this.gcUnloadQuantity.Caption = "Odp.Vmn";
            this.gcUnloadQuantity.FieldName = "unloadQuantity";
            this.gcUnloadQuantity.Name = "gcUnloadQuantity";
            this.gcUnloadQuantity.OptionsColumn.AllowEdit = false;
            this.gcUnloadQuantity.OptionsColumn.AllowFocus = false;
            this.gcUnloadQuantity.ToolTip = "Vydané množství v odpisové měrné jednotce";
            this.gcUnloadQuantity.Visible = true;
            this.gcUnloadQuantity.VisibleIndex = 20;
            this.gcUnloadQuantity.Width = 65;
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.Location = new System.Drawing.Point(1121, 612);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 30;
            this.btUlozit.Text = "Uložit";
            // 
            // btZavrit
            // 
            this.btZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZavrit.Location = new System.Drawing.Point(1202, 612);
            this.btZavrit.Name = "btZavrit";
            this.btZavrit.Size = new System.Drawing.Size(64, 24);
            this.btZavrit.TabIndex = 31;
            this.btZavrit.Text = "Zavřít";
            // 
            // FormRecordsIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1278, 648);
            this.Controls.Add(this.btZavrit);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.gridGoodsItem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormRecordsIN";
            this.Text = "Evidence - PŘÍJEM";
            ((System.ComponentModel.ISupportInitialize)(this.gridGoodsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsItem)).EndInit();
            this.ResumeLayout(false);
        }


        #endregion

        private DevExpress.XtraGrid.GridControl gridGoodsItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGoodsItem;
        private DevExpress.XtraGrid.Columns.GridColumn gcUUID;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeclarationGoodsItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcHouseConsignmentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcGoodsItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcGrossMass;
        private DevExpress.XtraGrid.Columns.GridColumn gcNetMass;
        private DevExpress.XtraGrid.Columns.GridColumn gcHSCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcHSUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcSupplementaryUnits;
        private DevExpress.XtraGrid.Columns.GridColumn gcCountryOfDestination;
        private DevExpress.XtraGrid.Columns.GridColumn gcCountryOfDispatch;
        private DevExpress.XtraGrid.Columns.GridColumn gcCountryOfOrigin;
        private DevExpress.XtraGrid.Columns.GridColumn gcMeasurementUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gcQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gcItemAmountInvoiced;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescriptionOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnloadGrossMass;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnloadNetMass;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnloadSupplementaryUnits;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnloadQuantity;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.XtraEditors.SimpleButton btZavrit;
    }
}

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    partial class PreviousDocumentControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gcAdditionalSupplyChainActor = new DevExpress.XtraEditors.GroupControl();
            this.btEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btDel = new DevExpress.XtraEditors.SimpleButton();
            this.btAdd = new DevExpress.XtraEditors.SimpleButton();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSequenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gctype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcreferenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGoodsItemIdentifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcgrossMass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcguaranteeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdditionalSupplyChainActor)).BeginInit();
            this.gcAdditionalSupplyChainActor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // gcAdditionalSupplyChainActor
            // 
            this.gcAdditionalSupplyChainActor.Controls.Add(this.btEdit);
            this.gcAdditionalSupplyChainActor.Controls.Add(this.btDel);
            this.gcAdditionalSupplyChainActor.Controls.Add(this.btAdd);
            this.gcAdditionalSupplyChainActor.Controls.Add(this.grid);
            this.gcAdditionalSupplyChainActor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAdditionalSupplyChainActor.Location = new System.Drawing.Point(0, 0);
            this.gcAdditionalSupplyChainActor.Name = "gcAdditionalSupplyChainActor";
            this.gcAdditionalSupplyChainActor.Size = new System.Drawing.Size(460, 167);
            this.gcAdditionalSupplyChainActor.TabIndex = 10;
            this.gcAdditionalSupplyChainActor.Text = "PŘEDCHOZÍ DOKLAD";
            // 
            // btEdit
            // 
            this.btEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btEdit.Location = new System.Drawing.Point(400, 2);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(50, 18);
            this.btEdit.TabIndex = 2;
            this.btEdit.Text = "Upravit";
            // 
            // btDel
            // 
            this.btDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDel.Location = new System.Drawing.Point(370, 2);
            this.btDel.Name = "btDel";
            this.btDel.Size = new System.Drawing.Size(29, 18);
            this.btDel.TabIndex = 1;
            this.btDel.Text = "-";
            // 
            // btAdd
            // 
            this.btAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdd.Location = new System.Drawing.Point(340, 2);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(29, 18);
            this.btAdd.TabIndex = 0;
            this.btAdd.Text = "+";
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Font = new System.Drawing.Font("Tahoma", 8F);
            this.grid.Location = new System.Drawing.Point(2, 23);
            this.grid.MainView = this.gvMain;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(456, 142);
            this.grid.TabIndex = 3;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.Appearance.ViewCaption.Options.UseFont = true;
            this.gvMain.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvMain.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSequenceNumber,
            this.gctype,
            this.gcreferenceNumber,
            this.gcGoodsItemIdentifier,
            this.gcgrossMass,
            this.gcguaranteeAmount});
            this.gvMain.GridControl = this.grid;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvMain.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvMain.OptionsBehavior.Editable = false;
            this.gvMain.OptionsCustomization.AllowGroup = false;
            this.gvMain.OptionsDetail.EnableMasterViewMode = false;
            this.gvMain.OptionsFind.AllowFindPanel = false;
            this.gvMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            // 
            // gcSequenceNumber
            // 
            this.gcSequenceNumber.Caption = "Pořadové číslo";
            this.gcSequenceNumber.FieldName = "sequenceNumber";
            this.gcSequenceNumber.Name = "gcSequenceNumber";
            this.gcSequenceNumber.Visible = true;
            this.gcSequenceNumber.VisibleIndex = 0;
            this.gcSequenceNumber.Width = 110;
            // 
            // gctype
            // 
            this.gctype.Caption = "Druh";
            this.gctype.FieldName = "type";
            this.gctype.Name = "gctype";
            this.gctype.Visible = true;
            this.gctype.VisibleIndex = 1;
            this.gctype.Width = 60;
            // 
            // gcreferenceNumber
            // 
            this.gcreferenceNumber.Caption = "Referenční číslo";
            this.gcreferenceNumber.FieldName = "referenceNumber";
            this.gcreferenceNumber.Name = "gcreferenceNumber";
            this.gcreferenceNumber.Visible = true;
            this.gcreferenceNumber.VisibleIndex = 2;
            this.gcreferenceNumber.Width = 261;
            // 
            // gcGoodsItemIdentifier
            // 
            this.gcGoodsItemIdentifier.Caption = "Číslo zbožové položky";
            this.gcGoodsItemIdentifier.FieldName = "goodsItemIdentifier";
            this.gcGoodsItemIdentifier.Name = "gcGoodsItemIdentifier";
            this.gcGoodsItemIdentifier.Visible = true;
            this.gcGoodsItemIdentifier.VisibleIndex = 3;
            // 
            // gcgrossMass
            // 
            this.gcgrossMass.Caption = "Hrubá hmotnost";
            this.gcgrossMass.FieldName = "grossMass";
            this.gcgrossMass.Name = "gcgrossMass";
            this.gcgrossMass.Visible = true;
            this.gcgrossMass.VisibleIndex = 4;
            // 
            // gcguaranteeAmount
            // 
            this.gcguaranteeAmount.Caption = "Odpisovaná výše zajištění";
            this.gcguaranteeAmount.FieldName = "guaranteeAmount";
            this.gcguaranteeAmount.Name = "gcguaranteeAmount";
            this.gcguaranteeAmount.Visible = true;
            this.gcguaranteeAmount.VisibleIndex = 5;
            // 
            // PreviousDocumentControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcAdditionalSupplyChainActor);
            this.Name = "PreviousDocumentControl";
            this.Size = new System.Drawing.Size(460, 167);
            ((System.ComponentModel.ISupportInitialize)(this.gcAdditionalSupplyChainActor)).EndInit();
            this.gcAdditionalSupplyChainActor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gcAdditionalSupplyChainActor;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraGrid.Columns.GridColumn gcSequenceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gctype;
        private DevExpress.XtraGrid.Columns.GridColumn gcreferenceNumber;
        private DevExpress.XtraEditors.SimpleButton btEdit;
        private DevExpress.XtraEditors.SimpleButton btDel;
        private DevExpress.XtraEditors.SimpleButton btAdd;
        private DevExpress.XtraGrid.Columns.GridColumn gcGoodsItemIdentifier;
        private DevExpress.XtraGrid.Columns.GridColumn gcgrossMass;
        private DevExpress.XtraGrid.Columns.GridColumn gcguaranteeAmount;
    }
}

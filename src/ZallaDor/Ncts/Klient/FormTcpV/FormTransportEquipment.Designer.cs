using System;
namespace ZallaDor.Ncts.Klient.FormTcpV
{
    partial class FormTransportEquipment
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
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTransportEquipment));
            this.teContainerIdentificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.btSealAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btSealDel = new DevExpress.XtraEditors.SimpleButton();
            this.btSealEdit = new DevExpress.XtraEditors.SimpleButton();
            this.teNumberOfSeals = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridSeal = new DevExpress.XtraGrid.GridControl();
            this.gvAuthorisation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSequenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReferenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btGoodsReferenceAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btGoodsReferenceDel = new DevExpress.XtraEditors.SimpleButton();
            this.btGoodsReferenceEdit = new DevExpress.XtraEditors.SimpleButton();
            this.gridGoodsReference = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teContainerIdentificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumberOfSeals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAuthorisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGoodsReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // teContainerIdentificationNumber
            // 
            this.teContainerIdentificationNumber.EditValue = "";
            this.teContainerIdentificationNumber.Location = new System.Drawing.Point(157, 2);
            this.teContainerIdentificationNumber.Name = "teContainerIdentificationNumber";
            this.teContainerIdentificationNumber.Properties.MaxLength = 100;
            this.teContainerIdentificationNumber.Properties.Tag = "Metadata_Nazev";
            this.teContainerIdentificationNumber.Size = new System.Drawing.Size(205, 20);
            this.teContainerIdentificationNumber.TabIndex = 0;
            this.teContainerIdentificationNumber.EditValueChanged += new System.EventHandler(this.teContainerIdentificationNumber_EditValueChanged);
            this.teContainerIdentificationNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teContainerIdentificationNumber_KeyPress);
            // 
            // btSealAdd
            // 
            this.btSealAdd.Location = new System.Drawing.Point(232, 1);
            this.btSealAdd.Name = "btSealAdd";
            this.btSealAdd.Size = new System.Drawing.Size(29, 18);
            this.btSealAdd.TabIndex = 0;
            this.btSealAdd.Text = "+";
            // 
            // btSealDel
            // 
            this.btSealDel.Location = new System.Drawing.Point(262, 1);
            this.btSealDel.Name = "btSealDel";
            this.btSealDel.Size = new System.Drawing.Size(29, 18);
            this.btSealDel.TabIndex = 1;
            this.btSealDel.Text = "-";
            // 
            // btSealEdit
            // 
            this.btSealEdit.Location = new System.Drawing.Point(292, 1);
            this.btSealEdit.Name = "btSealEdit";
            this.btSealEdit.Size = new System.Drawing.Size(50, 18);
            this.btSealEdit.TabIndex = 2;
            this.btSealEdit.Text = "Upravit";
            // 
            // teNumberOfSeals
            // 
            this.teNumberOfSeals.EditValue = "";
            this.teNumberOfSeals.Location = new System.Drawing.Point(157, 28);
            this.teNumberOfSeals.Name = "teNumberOfSeals";
            this.teNumberOfSeals.Properties.MaxLength = 100;
            this.teNumberOfSeals.Properties.Tag = "Metadata_Nazev";
            this.teNumberOfSeals.Size = new System.Drawing.Size(205, 20);
            this.teNumberOfSeals.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 13);
            this.labelControl1.TabIndex = 230;
            this.labelControl1.Text = "Počet závěr";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(136, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Identifikační číslo kontejneru";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridSeal);
            this.groupControl1.Controls.Add(this.btSealEdit);
            this.groupControl1.Controls.Add(this.btSealDel);
            this.groupControl1.Controls.Add(this.btSealAdd);
            this.groupControl1.Location = new System.Drawing.Point(15, 54);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(347, 135);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "ZÁVĚRA";
            // 
            // gridSeal
            // 
            this.gridSeal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSeal.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridSeal.Location = new System.Drawing.Point(2, 23);
            this.gridSeal.MainView = this.gvAuthorisation;
            this.gridSeal.Name = "gridSeal";
            this.gridSeal.Size = new System.Drawing.Size(343, 110);
            this.gridSeal.TabIndex = 6;
            this.gridSeal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAuthorisation});
            // 
            // gvAuthorisation
            // 
            this.gvAuthorisation.Appearance.ViewCaption.Options.UseFont = true;
            this.gvAuthorisation.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvAuthorisation.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvAuthorisation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSequenceNumber,
            this.gcReferenceNumber});
            this.gvAuthorisation.GridControl = this.gridSeal;
            this.gvAuthorisation.Name = "gvAuthorisation";
            this.gvAuthorisation.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvAuthorisation.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvAuthorisation.OptionsBehavior.Editable = false;
            this.gvAuthorisation.OptionsCustomization.AllowGroup = false;
            this.gvAuthorisation.OptionsFind.AllowFindPanel = false;
            this.gvAuthorisation.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvAuthorisation.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAuthorisation.OptionsView.ShowGroupPanel = false;
            this.gvAuthorisation.ViewCaption = "ZÁVĚRA";
            // 
            // gcSequenceNumber
            // 
            this.gcSequenceNumber.Caption = "Pořadové číslo";
            this.gcSequenceNumber.FieldName = "sequenceNumber";
            this.gcSequenceNumber.MinWidth = 80;
            this.gcSequenceNumber.Name = "gcSequenceNumber";
            this.gcSequenceNumber.Visible = true;
            this.gcSequenceNumber.VisibleIndex = 0;
            this.gcSequenceNumber.Width = 80;
            // 
            // gcReferenceNumber
            // 
            this.gcReferenceNumber.Caption = "Identifikátor";
            this.gcReferenceNumber.FieldName = "identifier";
            this.gcReferenceNumber.Name = "gcReferenceNumber";
            this.gcReferenceNumber.Visible = true;
            this.gcReferenceNumber.VisibleIndex = 1;
            this.gcReferenceNumber.Width = 906;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btGoodsReferenceAdd);
            this.groupControl2.Controls.Add(this.btGoodsReferenceDel);
            this.groupControl2.Controls.Add(this.btGoodsReferenceEdit);
            this.groupControl2.Controls.Add(this.gridGoodsReference);
            this.groupControl2.Location = new System.Drawing.Point(15, 195);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(347, 135);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "REFERENČNÍ ČÍSLO ZBOŽÍ";
            // 
            // btGoodsReferenceAdd
            // 
            this.btGoodsReferenceAdd.Location = new System.Drawing.Point(232, 1);
            this.btGoodsReferenceAdd.Name = "btGoodsReferenceAdd";
            this.btGoodsReferenceAdd.Size = new System.Drawing.Size(29, 18);
            this.btGoodsReferenceAdd.TabIndex = 0;
            this.btGoodsReferenceAdd.Text = "+";
            // 
            // btGoodsReferenceDel
            // 
            this.btGoodsReferenceDel.Location = new System.Drawing.Point(262, 1);
            this.btGoodsReferenceDel.Name = "btGoodsReferenceDel";
            this.btGoodsReferenceDel.Size = new System.Drawing.Size(29, 18);
            this.btGoodsReferenceDel.TabIndex = 1;
            this.btGoodsReferenceDel.Text = "-";
            // 
            // btGoodsReferenceEdit
            // 
            this.btGoodsReferenceEdit.Location = new System.Drawing.Point(292, 1);
            this.btGoodsReferenceEdit.Name = "btGoodsReferenceEdit";
            this.btGoodsReferenceEdit.Size = new System.Drawing.Size(50, 18);
            this.btGoodsReferenceEdit.TabIndex = 2;
            this.btGoodsReferenceEdit.Text = "Upravit";
            // 
            // gridGoodsReference
            // 
            this.gridGoodsReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGoodsReference.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridGoodsReference.Location = new System.Drawing.Point(2, 23);
            this.gridGoodsReference.MainView = this.gridView1;
            this.gridGoodsReference.Name = "gridGoodsReference";
            this.gridGoodsReference.Size = new System.Drawing.Size(343, 110);
            this.gridGoodsReference.TabIndex = 10;
            this.gridGoodsReference.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView1.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.GridControl = this.gridGoodsReference;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ViewCaption = "REFERENČNÍ ČÍSLO ZBOŽÍ";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Pořadové číslo";
            this.gridColumn1.FieldName = "sequenceNumber";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Číslo položky zboží";
            this.gridColumn2.FieldName = "declarationGoodsItemNumber";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 326;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(287, 345);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 234;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(206, 345);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 233;
            this.btUlozit.Text = "Uložit";
            // 
            // FormTransportEquipment
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(374, 381);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.teNumberOfSeals);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.teContainerIdentificationNumber);
            this.Controls.Add(this.labelControl4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("FormTransportEquipment.IconOptions.LargeImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTransportEquipment";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PŘEPRAVNÍ ZAŘÍZENÍ";
            ((System.ComponentModel.ISupportInitialize)(this.teContainerIdentificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumberOfSeals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAuthorisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGoodsReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.TextEdit teContainerIdentificationNumber;
        private DevExpress.XtraEditors.SimpleButton btSealAdd;
        private DevExpress.XtraEditors.SimpleButton btSealDel;
        private DevExpress.XtraEditors.SimpleButton btSealEdit;
        private DevExpress.XtraEditors.TextEdit teNumberOfSeals;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridSeal;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAuthorisation;
        private DevExpress.XtraGrid.Columns.GridColumn gcSequenceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcReferenceNumber;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btGoodsReferenceAdd;
        private DevExpress.XtraEditors.SimpleButton btGoodsReferenceDel;
        private DevExpress.XtraEditors.SimpleButton btGoodsReferenceEdit;
        private DevExpress.XtraGrid.GridControl gridGoodsReference;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
    }
}

namespace ZallaDor.Ncts.Klient.FormVVystupZ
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
            teContainerIdentificationNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            btStorno = new DevExpress.XtraEditors.SimpleButton();
            btUlozit = new DevExpress.XtraEditors.SimpleButton();
            teNumberOfSeals = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            btGoodsReferenceAdd = new DevExpress.XtraEditors.SimpleButton();
            btGoodsReferenceDel = new DevExpress.XtraEditors.SimpleButton();
            btGoodsReferenceEdit = new DevExpress.XtraEditors.SimpleButton();
            gridGoodsReference = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)teContainerIdentificationNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teNumberOfSeals.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridGoodsReference).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // teContainerIdentificationNumber
            // 
            teContainerIdentificationNumber.EditValue = "";
            teContainerIdentificationNumber.Location = new System.Drawing.Point(157, 2);
            teContainerIdentificationNumber.Name = "teContainerIdentificationNumber";
            teContainerIdentificationNumber.Properties.MaxLength = 100;
            teContainerIdentificationNumber.Properties.Tag = "Metadata_Nazev";
            teContainerIdentificationNumber.Size = new System.Drawing.Size(205, 20);
            teContainerIdentificationNumber.TabIndex = 0;
            teContainerIdentificationNumber.EditValueChanged += teContainerIdentificationNumber_EditValueChanged;
            teContainerIdentificationNumber.KeyPress += teContainerIdentificationNumber_KeyPress;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(15, 5);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(136, 13);
            labelControl4.TabIndex = 222;
            labelControl4.Text = "Identifikační číslo kontejneru";
            // 
            // btStorno
            // 
            btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btStorno.Location = new System.Drawing.Point(228, 350);
            btStorno.Name = "btStorno";
            btStorno.Size = new System.Drawing.Size(75, 18);
            btStorno.TabIndex = 11;
            btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            btUlozit.Location = new System.Drawing.Point(308, 350);
            btUlozit.Name = "btUlozit";
            btUlozit.Size = new System.Drawing.Size(75, 18);
            btUlozit.TabIndex = 10;
            btUlozit.Text = "Uložit";
            // 
            // teNumberOfSeals
            // 
            teNumberOfSeals.EditValue = "";
            teNumberOfSeals.Location = new System.Drawing.Point(157, 28);
            teNumberOfSeals.Name = "teNumberOfSeals";
            teNumberOfSeals.Properties.MaxLength = 100;
            teNumberOfSeals.Properties.Tag = "Metadata_Nazev";
            teNumberOfSeals.Size = new System.Drawing.Size(205, 20);
            teNumberOfSeals.TabIndex = 1;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(15, 31);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(57, 13);
            labelControl1.TabIndex = 230;
            labelControl1.Text = "Počet závěr";
            // 
            // btGoodsReferenceAdd
            // 
            btGoodsReferenceAdd.Location = new System.Drawing.Point(245, 198);
            btGoodsReferenceAdd.Name = "btGoodsReferenceAdd";
            btGoodsReferenceAdd.Size = new System.Drawing.Size(29, 18);
            btGoodsReferenceAdd.TabIndex = 7;
            btGoodsReferenceAdd.Text = "+";
            // 
            // btGoodsReferenceDel
            // 
            btGoodsReferenceDel.Location = new System.Drawing.Point(275, 198);
            btGoodsReferenceDel.Name = "btGoodsReferenceDel";
            btGoodsReferenceDel.Size = new System.Drawing.Size(29, 18);
            btGoodsReferenceDel.TabIndex = 8;
            btGoodsReferenceDel.Text = "-";
            // 
            // btGoodsReferenceEdit
            // 
            btGoodsReferenceEdit.Location = new System.Drawing.Point(305, 198);
            btGoodsReferenceEdit.Name = "btGoodsReferenceEdit";
            btGoodsReferenceEdit.Size = new System.Drawing.Size(50, 18);
            btGoodsReferenceEdit.TabIndex = 9;
            btGoodsReferenceEdit.Text = "Upravit";
            // 
            // gridGoodsReference
            // 
            gridGoodsReference.Font = new System.Drawing.Font("Tahoma", 8F);
            gridGoodsReference.Location = new System.Drawing.Point(21, 192);
            gridGoodsReference.MainView = gridView1;
            gridGoodsReference.Name = "gridGoodsReference";
            gridGoodsReference.Size = new System.Drawing.Size(341, 130);
            gridGoodsReference.TabIndex = 6;
            gridGoodsReference.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.ViewCaption.Options.UseFont = true;
            gridView1.Appearance.ViewCaption.Options.UseTextOptions = true;
            gridView1.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2 });
            gridView1.GridControl = gridGoodsReference;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsFind.AllowFindPanel = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowViewCaption = true;
            gridView1.ViewCaption = "REFERENČNÍ ČÍSLO ZBOŽÍ";
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Pořadové číslo";
            gridColumn1.FieldName = "sequenceNumber";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 285;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Číslo položky zboží";
            gridColumn2.FieldName = "declarationGoodsItemNumber";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 326;
            // 
            // FormTransportEquipment
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(395, 381);
            Controls.Add(btGoodsReferenceAdd);
            Controls.Add(btGoodsReferenceDel);
            Controls.Add(btGoodsReferenceEdit);
            Controls.Add(gridGoodsReference);
            Controls.Add(teNumberOfSeals);
            Controls.Add(labelControl1);
            Controls.Add(btStorno);
            Controls.Add(btUlozit);
            Controls.Add(teContainerIdentificationNumber);
            Controls.Add(labelControl4);
            Name = "FormTransportEquipment";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "PŘEPRAVNÍ ZAŘÍZENÍ";
            ((System.ComponentModel.ISupportInitialize)teContainerIdentificationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teNumberOfSeals.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridGoodsReference).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.TextEdit teContainerIdentificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.XtraEditors.TextEdit teNumberOfSeals;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btGoodsReferenceAdd;
        private DevExpress.XtraEditors.SimpleButton btGoodsReferenceDel;
        private DevExpress.XtraEditors.SimpleButton btGoodsReferenceEdit;
        private DevExpress.XtraGrid.GridControl gridGoodsReference;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    partial class FormAlternativeEvidence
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
            this.btTransportDocumentAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btTransportDocumentDel = new DevExpress.XtraEditors.SimpleButton();
            this.btTransportDocumentEdit = new DevExpress.XtraEditors.SimpleButton();
            this.gridTransportDocumente = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gcType = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridCombo1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransportDocumente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCombo1View)).BeginInit();
            this.SuspendLayout();
            // 
            // btTransportDocumentAdd
            // 
            this.btTransportDocumentAdd.Location = new System.Drawing.Point(245, 53);
            this.btTransportDocumentAdd.Name = "btTransportDocumentAdd";
            this.btTransportDocumentAdd.Size = new System.Drawing.Size(29, 18);
            this.btTransportDocumentAdd.TabIndex = 7;
            this.btTransportDocumentAdd.Text = "+";
            // 
            // btTransportDocumentDel
            // 
            this.btTransportDocumentDel.Location = new System.Drawing.Point(275, 53);
            this.btTransportDocumentDel.Name = "btTransportDocumentDel";
            this.btTransportDocumentDel.Size = new System.Drawing.Size(29, 18);
            this.btTransportDocumentDel.TabIndex = 8;
            this.btTransportDocumentDel.Text = "-";
            // 
            // btTransportDocumentEdit
            // 
            this.btTransportDocumentEdit.Location = new System.Drawing.Point(305, 53);
            this.btTransportDocumentEdit.Name = "btTransportDocumentEdit";
            this.btTransportDocumentEdit.Size = new System.Drawing.Size(50, 18);
            this.btTransportDocumentEdit.TabIndex = 9;
            this.btTransportDocumentEdit.Text = "Upravit";
            // 
            // gridTransportDocumente
            // 
            this.gridTransportDocumente.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridTransportDocumente.Location = new System.Drawing.Point(21, 47);
            this.gridTransportDocumente.MainView = this.gridView1;
            this.gridTransportDocumente.Name = "gridTransportDocumente";
            this.gridTransportDocumente.Size = new System.Drawing.Size(341, 130);
            this.gridTransportDocumente.TabIndex = 6;
            this.gridTransportDocumente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridView1.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.GridControl = this.gridTransportDocumente;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.ViewCaption = "PŘEPRAVNÍ DOKLAD";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Pořadové číslo";
            this.gridColumn1.FieldName = "sequenceNumber";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 143;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Druh";
            this.gridColumn2.FieldName = "type";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 184;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Referenční číslo";
            this.gridColumn3.FieldName = "referenceNumber";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 592;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(21, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(23, 13);
            this.labelControl3.TabIndex = 198;
            this.labelControl3.Text = "Druh";
            // 
            // gcType
            // 
            this.gcType.DataSource = null;
            this.gcType.DisplayMember = "";
            this.gcType.DropDownWidth = 0;
            this.gcType.Location = new System.Drawing.Point(124, 9);
            this.gcType.Name = "gcType";
            this.gcType.Properties.AllowMouseWheel = false;
            this.gcType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcType.Properties.NullText = "";
            this.gcType.Properties.PopupView = this.gridCombo1View;
            this.gcType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcType.SelectedValue = null;
            this.gcType.Size = new System.Drawing.Size(47, 20);
            this.gcType.TabIndex = 197;
            this.gcType.ValueMember = "";
            // 
            // gridCombo1View
            // 
            this.gridCombo1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridCombo1View.Name = "gridCombo1View";
            this.gridCombo1View.OptionsBehavior.AutoPopulateColumns = false;
            this.gridCombo1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridCombo1View.OptionsView.ShowAutoFilterRow = true;
            this.gridCombo1View.OptionsView.ShowGroupPanel = false;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(287, 190);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 308;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(206, 190);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 307;
            this.btUlozit.Text = "Uložit";
            // 
            // FormAlternativeEvidence
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(371, 222);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.gcType);
            this.Controls.Add(this.btTransportDocumentAdd);
            this.Controls.Add(this.btTransportDocumentDel);
            this.Controls.Add(this.btTransportDocumentEdit);
            this.Controls.Add(this.gridTransportDocumente);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAlternativeEvidence";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PŘEPRAVNÍ ZAŘÍZENÍ";
            ((System.ComponentModel.ISupportInitialize)(this.gridTransportDocumente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCombo1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btTransportDocumentAdd;
        private DevExpress.XtraEditors.SimpleButton btTransportDocumentDel;
        private DevExpress.XtraEditors.SimpleButton btTransportDocumentEdit;
        private DevExpress.XtraGrid.GridControl gridTransportDocumente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Frm.GridCombo gcType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridCombo1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
    }
}

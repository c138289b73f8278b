namespace ZallaDor.Intrastat.ImportExport
{
    partial class ProfileEditingDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.yesButton = new DevExpress.XtraEditors.SimpleButton();
            this.profileListGridControl = new DevExpress.XtraGrid.GridControl();
            this.codeListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Profil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.profileListGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.Location = new System.Drawing.Point(1736, 840);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(120, 34);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Storno";
            // 
            // yesButton
            // 
            this.yesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.yesButton.Location = new System.Drawing.Point(1605, 840);
            this.yesButton.Name = "yesButton";
            this.yesButton.Size = new System.Drawing.Size(120, 34);
            this.yesButton.TabIndex = 5;
            this.yesButton.Text = "OK";
            this.yesButton.Click += new System.EventHandler(this.yesButton_Click);
            // 
            // profileListGridControl
            // 
            this.profileListGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.profileListGridControl.DataSource = this.codeListItemBindingSource;
            this.profileListGridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.profileListGridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.profileListGridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.profileListGridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.profileListGridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.profileListGridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.profileListGridControl.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.profileListGridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.profileListGridControl.EmbeddedNavigator.ShowToolTips = false;
            this.profileListGridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.profileListGridControl.EmbeddedNavigator.TextStringFormat = "záznam {0} z {1}";
            this.profileListGridControl.Location = new System.Drawing.Point(23, 24);
            this.profileListGridControl.MainView = this.gridView1;
            this.profileListGridControl.Name = "profileListGridControl";
            this.profileListGridControl.Size = new System.Drawing.Size(590, 791);
            this.profileListGridControl.TabIndex = 7;
            this.profileListGridControl.UseEmbeddedNavigator = true;
            this.profileListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // codeListItemBindingSource
            // 
            this.codeListItemBindingSource.DataSource = typeof(ZallaDor.Intrastat.ImportExport.CodeListIntegerItem);
            this.codeListItemBindingSource.DataSourceChanged += new System.EventHandler(this.codeListItemBindingSource_DataSourceChanged);
            this.codeListItemBindingSource.CurrentChanged += new System.EventHandler(this.codeListItemBindingSource_CurrentChanged);
            this.codeListItemBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.codeListItemBindingSource_ListChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Profil});
            this.gridView1.GridControl = this.profileListGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // Profil
            // 
            this.Profil.Caption = "Profil";
            this.Profil.FieldName = "IM_name";
            this.Profil.MinWidth = 30;
            this.Profil.Name = "Profil";
            this.Profil.Visible = true;
            this.Profil.VisibleIndex = 0;
            this.Profil.Width = 112;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(642, 24);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1214, 791);
            this.gridControl1.TabIndex = 8;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // ProfileEditingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1876, 893);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.profileListGridControl);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.yesButton);
            this.Name = "ProfileEditingDialog";
            this.Text = "Úprava profilů";
            ((System.ComponentModel.ISupportInitialize)(this.profileListGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton yesButton;
        private DevExpress.XtraGrid.GridControl profileListGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource codeListItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn Profil;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    }
}

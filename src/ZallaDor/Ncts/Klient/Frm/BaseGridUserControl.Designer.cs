using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.Frm
{
    partial class BaseGridUserControl<T>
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
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.panelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btDel = new DevExpress.XtraEditors.SimpleButton();
            this.btAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btExpand = new DevExpress.XtraEditors.SimpleButton();
            this.ceIs_Everywhere = new DevExpress.XtraEditors.CheckEdit();
            this.panelGrid = new System.Windows.Forms.TableLayoutPanel();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceIs_Everywhere.Properties)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.panelButtons);
            this.groupControl.Controls.Add(this.panelGrid);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl.Location = new System.Drawing.Point(0, 0);
            this.groupControl.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(460, 167);
            this.groupControl.TabIndex = 10;
            this.groupControl.Text = "BASE USER GRID";
            // 
            // panelButtons
            // 
            this.panelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelButtons.BackColor = System.Drawing.Color.Transparent;
            this.panelButtons.ColumnCount = 5;
            this.panelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.panelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.panelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.panelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.panelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.panelButtons.Controls.Add(this.btEdit, 4, 0);
            this.panelButtons.Controls.Add(this.btDel, 3, 0);
            this.panelButtons.Controls.Add(this.btAdd, 2, 0);
            this.panelButtons.Controls.Add(this.btExpand, 1, 0);
            this.panelButtons.Controls.Add(this.ceIs_Everywhere, 0, 0);
            this.panelButtons.Location = new System.Drawing.Point(190, 1);
            this.panelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.RowCount = 1;
            this.panelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.panelButtons.Size = new System.Drawing.Size(266, 22);
            this.panelButtons.TabIndex = 4;
            // 
            // btEdit
            // 
            this.btEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btEdit.Enabled = false;
            this.btEdit.Location = new System.Drawing.Point(240, 3);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(23, 16);
            this.btEdit.TabIndex = 2;
            this.btEdit.Text = "...";
            this.btEdit.ToolTip = "Upravit";
            // 
            // btDel
            // 
            this.btDel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btDel.Enabled = false;
            this.btDel.Location = new System.Drawing.Point(214, 3);
            this.btDel.Name = "btDel";
            this.btDel.Size = new System.Drawing.Size(20, 16);
            this.btDel.TabIndex = 1;
            this.btDel.Text = "-";
            this.btDel.ToolTip = "Odebrat";
            // 
            // btAdd
            // 
            this.btAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btAdd.Location = new System.Drawing.Point(188, 3);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(20, 16);
            this.btAdd.TabIndex = 0;
            this.btAdd.Text = "+";
            this.btAdd.ToolTip = "Přidat";
            // 
            // btExpand
            // 
            this.btExpand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btExpand.Location = new System.Drawing.Point(162, 3);
            this.btExpand.Name = "btExpand";
            this.btExpand.Size = new System.Drawing.Size(20, 16);
            this.btExpand.TabIndex = 3;
            this.btExpand.Text = "↗";
            this.btExpand.ToolTip = "Zobrazit v novém okně";
            // 
            // ceIs_Everywhere
            // 
            this.ceIs_Everywhere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ceIs_Everywhere.EditValue = true;
            this.ceIs_Everywhere.Location = new System.Drawing.Point(3, 3);
            this.ceIs_Everywhere.Name = "ceIs_Everywhere";
            this.ceIs_Everywhere.Properties.Appearance.Options.UseTextOptions = true;
            this.ceIs_Everywhere.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ceIs_Everywhere.Properties.Caption = "Celý dokad";
            this.ceIs_Everywhere.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ceIs_Everywhere.Size = new System.Drawing.Size(153, 16);
            this.ceIs_Everywhere.TabIndex = 14;
            this.ceIs_Everywhere.Visible = false;
            this.ceIs_Everywhere.CheckedChanged += new System.EventHandler(this.cbIs_Everywhere_CheckedChanged);
            // 
            // panelGrid
            // 
            this.panelGrid.ColumnCount = 1;
            this.panelGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelGrid.Controls.Add(this.grid, 0, 1);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(2, 23);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(0);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.RowCount = 2;
            this.panelGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panelGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelGrid.Size = new System.Drawing.Size(456, 142);
            this.panelGrid.TabIndex = 5;
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Font = new System.Drawing.Font("Tahoma", 8F);
            this.grid.Location = new System.Drawing.Point(0, 5);
            this.grid.MainView = this.gvMain;
            this.grid.Margin = new System.Windows.Forms.Padding(0);
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(456, 137);
            this.grid.TabIndex = 3;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.Appearance.ViewCaption.Options.UseFont = true;
            this.gvMain.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gvMain.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvMain.GridControl = this.grid;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvMain.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvMain.OptionsBehavior.Editable = false;
            this.gvMain.OptionsCustomization.AllowGroup = false;
            this.gvMain.OptionsFind.AllowFindPanel = false;
            this.gvMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            // 
            // BaseGridUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl);
            this.Name = "BaseGridUserControl";
            this.Size = new System.Drawing.Size(460, 167);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceIs_Everywhere.Properties)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupControl groupControl;
        private SimpleButton btAdd;
        private SimpleButton btExpand;
        private SimpleButton btEdit;
        private SimpleButton btDel;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private System.Windows.Forms.TableLayoutPanel panelButtons;
        private System.Windows.Forms.TableLayoutPanel panelGrid;
        public CheckEdit ceIs_Everywhere;
    }
}

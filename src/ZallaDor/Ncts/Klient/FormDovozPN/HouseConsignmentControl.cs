/*
 * Shows a list of houseConsignment items in a read-only grid, with add, remove and edit buttons.
 * The list and the Ciselniky are supplied by the owner, and the list reference is edited directly.
 * Add and Edit open FormHouseConsignment. A new item is appended only when that dialog returns OK.
 * Removing an item renumbers the rest 1..n. Every change ends with a grid refresh, because a plain
 * List sends no change notices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.Ciselnik;
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using DevExpress.XtraGrid.Views.Grid;


namespace ZallaDor.Ncts.Klient.FormDovozPN
{
    /// <summary>
    /// Pododdíl HouseConsignmentType
    /// </summary>
    [ToolboxItem(true)]
    public class HouseConsignmentControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Class memeber fields
        private bool dataBinded;
        private Ciselniky _ciselniky;
        private List<houseConsignment> _houseConsignment;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gcAdditionalSupplyChainActor;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraGrid.Columns.GridColumn gcSequenceNumber;
        private DevExpress.XtraEditors.SimpleButton btEdit;
        private DevExpress.XtraEditors.SimpleButton btDel;
        private DevExpress.XtraEditors.SimpleButton btAdd;
        #endregion

        #region Properties
        public Ciselniky Ciselniky
        {
            get
            {
                return _ciselniky;
            }
            set
            {
                _ciselniky = value;
            }
        }

        public List<houseConsignment> houseConsignment
        {
            get
            {
                return _houseConsignment;
            }
            set
            {
                _houseConsignment = value;
                // Clearing DataSource first makes the grid read the list again, even when the same
                // instance is assigned. The handler is then called directly so the button states
                // match the new data.
                grid.DataSource = null;
                grid.DataSource = _houseConsignment;
                grid_FocusedRowChanged(null, null);
            }
        }

        #endregion

        #region Methods
        public HouseConsignmentControl()
        {
            InitializeComponent();
            BindData();
            BindEvents();
        }



        private void BindData()
        {

        }

        private void BindEvents()
        {
            btAdd.Click += btAdd_Click;
            btEdit.Click += btEdit_Click;
            btDel.Click += btDel_Click;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grid_FocusedRowChanged);
            grid.MainView.DoubleClick += grid_DoubleClick;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gcAdditionalSupplyChainActor = new DevExpress.XtraEditors.GroupControl();
            this.btEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btDel = new DevExpress.XtraEditors.SimpleButton();
            this.btAdd = new DevExpress.XtraEditors.SimpleButton();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSequenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gcAdditionalSupplyChainActor.Text = "DÍLČÍ ZÁSILKA";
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
            this.gvMain.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSequenceNumber});
            this.gvMain.GridControl = this.grid;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMain.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMain.OptionsBehavior.Editable = false;
            this.gvMain.OptionsCustomization.AllowGroup = false;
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
            this.gcSequenceNumber.Width = 246;
            // 
            // HouseConsignmentControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcAdditionalSupplyChainActor);
            this.Name = "HouseConsignmentControl";
            this.Size = new System.Drawing.Size(460, 167);
            ((System.ComponentModel.ISupportInitialize)(this.gcAdditionalSupplyChainActor)).EndInit();
            this.gcAdditionalSupplyChainActor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Event fire methods
        private void btAdd_Click(object sender, EventArgs e)
        {
            // Assigning through the property also binds the new list to the grid.
            if (houseConsignment == null) houseConsignment = new List<houseConsignment>();

            // Adding is capped at 9999 items. At Count 9998 the new item gets 9999, and at Count
            // 9999 the click does nothing.
            if (houseConsignment.Count > 9998) return;

            // The number assumes the list is already numbered 1..n, which ItemsRenum keeps true.
            // With 3 items, the new one gets 4.
            FormHouseConsignment frmForm = new FormHouseConsignment(
                 new houseConsignment() { sequenceNumber = houseConsignment.Count() + 1 }
                , this._ciselniky);
            frmForm.ShowDialog(this);
            if (frmForm.DialogResult == DialogResult.OK)
                houseConsignment.Add(frmForm.Data);

            // After refreshing, focus moves to the last row. If the focus assignment throws, the
            // exception is caught and ignored.
            grid.RefreshDataSource();

            // Nastavit zaměření grid na nový záznam.
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = (houseConsignment.Count()) - 1;
            }
            catch
            {
            }
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            // A negative handle means no data row is focused, so there is nothing to remove.
            if (view.FocusedRowHandle < 0) return;

            houseConsignment dataRow = (houseConsignment)view.GetFocusedRow();
            int actFocus = view.FocusedRowHandle;

            houseConsignment.Remove(dataRow);
            // Renumbering closes the gap left by the removal. Removing item 2 of 1,2,3 makes the
            // old item 3 into item 2.
            ItemsRenum();
            // Focus then moves to the row above the removed one. Removing the first row asks for
            // handle -1, and any exception from that is caught and ignored.
            grid.RefreshDataSource();

            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = actFocus - 1;
            }
            catch
            {
            }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.FocusedRowHandle < 0) return;

            houseConsignment dataRow = (houseConsignment)view.GetFocusedRow();

            // Passing false opens the dialog on the existing object. The dialog result is not
            // checked, and the grid is refreshed either way.
            FormHouseConsignment frmForm = new FormHouseConsignment(dataRow, this._ciselniky, false);
            frmForm.ShowDialog(this);
            grid.MainView.RefreshData();
        }

        /// <summary>
        /// Assigns sequence numbers 1..n in list order.
        /// </summary>
        private void ItemsRenum()
        {
            int n = 0;
            foreach (houseConsignment item in houseConsignment)
            {
                n++;
                item.sequenceNumber = n;
            }
        }

        private void grid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Edit and remove are enabled only while a data row is focused.
            btEdit.Enabled = ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle >= 0;
            btDel.Enabled = ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle >= 0;
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the same path as Edit, including its focused-row check.
            btEdit_Click(sender, e);
        }
        #endregion
    }
}

/*
 * Shows a caller-supplied list of packaging records in a read-only grid and lets the user add,
 * edit and remove them through a modal FormDataItem_Packaging dialog. The control stores the list
 * reference it is given and changes that same list in place, so the owner sees each change. When
 * the list is null, Add first creates a new one, which the owner can read back through Packaging.
 * Buttons and row double-clicks lead to three handlers, and each one refreshes the grid
 * afterwards. Edit and Delete are enabled only while a row has focus.
 */
using CommonForms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Utils;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    public class DataItem_PackagingControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Vlastnosti

        /// <summary>
        /// Lookup data passed unchanged to every dialog the control opens.
        /// </summary>
        private Ciselniky _ciselniky;

        public Ciselniky Ciselniky
        {
            set { _ciselniky = value; }
            get { return _ciselniky; }
        }

        private List<packaging> _packaging;

        public List<packaging> Packaging
        {
            get { return _packaging; }
            set
            {
                _packaging = value;
                // Clearing DataSource before assigning forces a fresh binding, even when the same
                // list is assigned again.
                grid.DataSource = null;
                grid.DataSource = _packaging;
                // Called directly to bring the Edit/Delete enabled state in line with the new
                // data; the handler ignores its arguments, so nulls are fine.
                grid_FocusedRowChanged(null, null);
            }
        }

        #endregion

        public DataItem_PackagingControl()
        {
            InitializeComponent();

            BindData();
            // Must follow InitializeComponent, because the handlers are attached to controls that
            // it creates.
            BindEvents();
        }

        private void BindData()
        {
        }

        private void BindEvents()
        {
            btAdd.Click += this.btAdd_Click;
            btEdit.Click += this.btEdit_Click;
            btDel.Click += this.btDel_Click;
            (this.grid.MainView as ColumnView).FocusedRowChanged += this.grid_FocusedRowChanged;
            (this.grid.MainView as ColumnView).DoubleClick += this.grid_DoubleClick;
        }

        #region event DblClick

        #endregion

        #region event Click

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (this.Packaging == null)
            {
                // Assigned through the property so the grid is bound to the new empty list.
                this.Packaging = new List<packaging>();
            }

            // Caps the list at 90 items: with 90 present, Count is 90 > 89 and the click does
            // nothing.
            if (this.Packaging.Count() > 89) return;

            packaging item = new packaging();
            // Numbers the new item one past the last, e.g. 3 items give sequenceNumber 4, matching
            // the 1..n numbering ItemsRenum keeps.
            item.sequenceNumber = this.Packaging.Count() + 1;

            using (FormDataItem_Packaging form = new FormDataItem_Packaging(item, this._ciselniky, true))
            {
                form.ShowDialog(this);
                if (form.DialogResult == DialogResult.OK)
                {
                    // Only an OK result adds the dialog's Data; on cancel the new item is dropped.
                    this.Packaging.Add(form.Data);
                }
            }

            this.grid.RefreshDataSource();

            // Focuses the last row; any exception from setting the handle is swallowed.
            try { (this.grid.MainView as ColumnView).FocusedRowHandle = this.Packaging.Count() - 1; }
            catch { }
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            ColumnView gv = this.grid.MainView as ColumnView;
            if (gv.FocusedRowHandle < 0) return;

            packaging entity = (packaging)gv.GetFocusedRow();

            // The handle is saved before removal so focus can move to the row above afterwards.
            int idx = gv.FocusedRowHandle;
            this.Packaging.Remove(entity);
            // Closes the gap in numbering, e.g. deleting item 2 of 3 turns item 3 into item 2.
            this.ItemsRenum();

            this.grid.RefreshDataSource();

            try { (this.grid.MainView as ColumnView).FocusedRowHandle = idx - 1; }
            catch { }
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            ColumnView gv = this.grid.MainView as ColumnView;
            if (gv.FocusedRowHandle < 0) return;

            // The dialog gets the focused object itself, so edits land directly in the list and no
            // OK check is needed.
            using (FormDataItem_Packaging form = new FormDataItem_Packaging((packaging)gv.GetFocusedRow(), this._ciselniky, true))
            {
                form.ShowDialog(this);
            }
            // Repaints the view so that in-place changes appear.
            this.grid.MainView.RefreshData();
        }

        private void ItemsRenum()
        {
            int i = 0;
            foreach (packaging item in this.Packaging)
            {
                i++;
                item.sequenceNumber = i;
            }
        }

        private void grid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.btEdit.Enabled = (this.grid.MainView as ColumnView).FocusedRowHandle >= 0;
            this.btDel.Enabled = this.btEdit.Enabled;
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            // Header double-clicks are ignored; a row double-click opens the same dialog as Edit.
            if ((this.grid.MainView as ColumnView).WasHeaderDoubleClick()) return;
            this.btEdit_Click(sender, e);
        }

        #endregion

        #region tlačítka

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a group box that fills the control, a grid that fills the group box, and three
        /// buttons at its top right; the view is not editable, so every change goes through the
        /// dialog.
        /// </summary>
        private void InitializeComponent()
        {
            gcPackaging = new DevExpress.XtraEditors.GroupControl();
            btEdit = new DevExpress.XtraEditors.SimpleButton();
            btDel = new DevExpress.XtraEditors.SimpleButton();
            btAdd = new DevExpress.XtraEditors.SimpleButton();
            grid = new DevExpress.XtraGrid.GridControl();
            gvMain = new GridView();
            gcSequenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            gctypeOfPackages = new DevExpress.XtraGrid.Columns.GridColumn();
            gcnumberOfPackages = new DevExpress.XtraGrid.Columns.GridColumn();
            colshippingMarks = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)gcPackaging).BeginInit();
            gcPackaging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMain).BeginInit();
            SuspendLayout();
            // 
            // gcPackaging
            // 
            gcPackaging.Controls.Add(btEdit);
            gcPackaging.Controls.Add(btDel);
            gcPackaging.Controls.Add(btAdd);
            gcPackaging.Controls.Add(grid);
            gcPackaging.Dock = DockStyle.Fill;
            gcPackaging.Location = new System.Drawing.Point(0, 0);
            gcPackaging.Name = "gcPackaging";
            gcPackaging.Size = new System.Drawing.Size(460, 167);
            gcPackaging.TabIndex = 10;
            gcPackaging.Text = "Balení";
            // 
            // btEdit
            // 
            btEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btEdit.Location = new System.Drawing.Point(400, 2);
            btEdit.Name = "btEdit";
            btEdit.Size = new System.Drawing.Size(50, 18);
            btEdit.TabIndex = 2;
            btEdit.Text = "Upravit";
            // 
            // btDel
            // 
            btDel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btDel.Location = new System.Drawing.Point(370, 2);
            btDel.Name = "btDel";
            btDel.Size = new System.Drawing.Size(29, 18);
            btDel.TabIndex = 1;
            btDel.Text = "-";
            // 
            // btAdd
            // 
            btAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btAdd.Location = new System.Drawing.Point(340, 2);
            btAdd.Name = "btAdd";
            btAdd.Size = new System.Drawing.Size(29, 18);
            btAdd.TabIndex = 0;
            btAdd.Text = "+";
            // 
            // grid
            // 
            grid.Dock = DockStyle.Fill;
            grid.Font = new System.Drawing.Font("Tahoma", 8F);
            grid.Location = new System.Drawing.Point(2, 23);
            grid.MainView = gvMain;
            grid.Name = "grid";
            grid.Size = new System.Drawing.Size(456, 142);
            grid.TabIndex = 3;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvMain });
            // 
            // gvMain
            // 
            gvMain.Appearance.ViewCaption.Options.UseFont = true;
            gvMain.Appearance.ViewCaption.Options.UseTextOptions = true;
            gvMain.Appearance.ViewCaption.TextOptions.HAlignment = HorzAlignment.Center;
            gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcSequenceNumber, gctypeOfPackages, gcnumberOfPackages, colshippingMarks });
            gvMain.GridControl = grid;
            gvMain.Name = "gvMain";
            gvMain.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gvMain.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gvMain.OptionsBehavior.Editable = false;
            gvMain.OptionsCustomization.AllowGroup = false;
            gvMain.OptionsFind.AllowFindPanel = false;
            gvMain.OptionsMenu.EnableGroupPanelMenu = false;
            gvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvMain.OptionsView.ShowGroupPanel = false;
            // 
            // gcSequenceNumber
            // 
            gcSequenceNumber.Caption = "Pořadové číslo";
            gcSequenceNumber.FieldName = "sequenceNumber";
            gcSequenceNumber.Name = "gcSequenceNumber";
            gcSequenceNumber.Visible = true;
            gcSequenceNumber.VisibleIndex = 0;
            gcSequenceNumber.Width = 59;
            // 
            // gctypeOfPackages
            // 
            gctypeOfPackages.Caption = "Druh nákladových kusů";
            gctypeOfPackages.FieldName = "typeOfPackages";
            gctypeOfPackages.Name = "gctypeOfPackages";
            gctypeOfPackages.Visible = true;
            gctypeOfPackages.VisibleIndex = 2;
            gctypeOfPackages.Width = 76;
            // 
            // gcnumberOfPackages
            // 
            gcnumberOfPackages.Caption = "Počet nákladových kusů";
            gcnumberOfPackages.FieldName = "numberOfPackages";
            gcnumberOfPackages.Name = "gcnumberOfPackages";
            gcnumberOfPackages.Visible = true;
            gcnumberOfPackages.VisibleIndex = 1;
            gcnumberOfPackages.Width = 82;
            // 
            // colshippingMarks
            // 
            colshippingMarks.Caption = "Dopravní označení obalu";
            colshippingMarks.FieldName = "shippingMarks";
            colshippingMarks.Name = "colshippingMarks";
            colshippingMarks.Visible = true;
            colshippingMarks.VisibleIndex = 3;
            colshippingMarks.Width = 216;
            // 
            // DataItem_PackagingControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gcPackaging);
            Name = "DataItem_PackagingControl";
            Size = new System.Drawing.Size(460, 167);
            ((System.ComponentModel.ISupportInitialize)gcPackaging).EndInit();
            gcPackaging.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvMain).EndInit();
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl gcPackaging;
        private DevExpress.XtraGrid.GridControl grid;
        private GridView gvMain;
        private DevExpress.XtraGrid.Columns.GridColumn gcSequenceNumber;
        private DevExpress.XtraEditors.SimpleButton btEdit;
        private DevExpress.XtraEditors.SimpleButton btDel;
        private DevExpress.XtraEditors.SimpleButton btAdd;
        private DevExpress.XtraGrid.Columns.GridColumn gctypeOfPackages;
        private DevExpress.XtraGrid.Columns.GridColumn gcnumberOfPackages;
        private DevExpress.XtraGrid.Columns.GridColumn colshippingMarks;

        #endregion
    }
}

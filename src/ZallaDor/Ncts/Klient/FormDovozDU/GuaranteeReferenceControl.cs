/*
 * Shows a caller-supplied list of guarantee references in a read-only grid and lets the user add,
 * edit and remove them through a modal FormGuaranteeReference dialog. That dialog receives both
 * the Ciselniky lookup data and serverConnection. The control changes the assigned list in place
 * and keeps sequenceNumber running 1..n. After every add, edit or delete it calls
 * beVyseZajisteniSetEnabled on its parent form, so it must be hosted on a FormDovozDU, since the
 * cast in those handlers requires it. Edit and Delete are enabled only while a row has focus.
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
using ZallaDor.PostLine.DataEF;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    [System.ComponentModel.ToolboxItem(true)]
    public class GuaranteeReferenceControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Vlastnosti

        /// <summary>
        /// Handed unchanged to each FormGuaranteeReference the control opens.
        /// </summary>
        public IAppServerConnection serverConnection;

        private Ciselniky _ciselniky;

        public Ciselniky Ciselniky
        {
            set { _ciselniky = value; }
            get { return _ciselniky; }
        }

        private List<guaranteeReference> _guaranteeReference;

        public List<guaranteeReference> guaranteeReference
        {
            get { return _guaranteeReference; }
            set
            {
                _guaranteeReference = value;
                grid.DataSource = null;
                // Clearing DataSource before assigning forces a fresh binding, even when the same
                // list is assigned again.
                grid.DataSource = _guaranteeReference;
                // Syncs the Edit/Delete enabled state with the new data; the handler ignores its
                // arguments, so nulls are fine.
                grid_FocusedRowChanged(null, null);
            }
        }

        #endregion


        public GuaranteeReferenceControl()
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
            btAdd.Click             += this.btAdd_Click;
            btEdit.Click            += this.btEdit_Click;
            btDel.Click             += this.btDel_Click;
            (this.grid.MainView as ColumnView).FocusedRowChanged += this.grid_FocusedRowChanged;
            (this.grid.MainView as ColumnView).DoubleClick += this.grid_DoubleClick;
        }

        #region event DblClick


        #endregion

        #region event Click

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (this.guaranteeReference == null)
            {
                // Assigned through the property so the grid is bound to the new empty list.
                this.guaranteeReference = new List<guaranteeReference>();
            }

            // Caps the list at 99 entries: with 99 present, Count is 99 > 98, the dialog never
            // opens and the parent form is not notified.
            if (this.guaranteeReference.Count() > 98) return;

                guaranteeReference item = new guaranteeReference();
            // One past the last, e.g. 2 entries give sequenceNumber 3.
            item.sequenceNumber = this.guaranteeReference.Count() + 1;

            // The last argument is true here and false in btEdit_Click; it is passed straight to
            // the dialog.
            using (FormGuaranteeReference form = new FormGuaranteeReference(item, this._ciselniky, this.serverConnection, true))
            {
                form.ShowDialog(this);
                if (form.DialogResult == DialogResult.OK)
                {
                    // Only an OK result adds the dialog's Data; on cancel the new item is dropped.
                    this.guaranteeReference.Add(form.Data);
                }
            }

            this.grid.RefreshDataSource();

            // Focuses the new last row and swallows any exception; the parent form is then
            // notified even if the dialog was cancelled.
            try { (this.grid.MainView as ColumnView).FocusedRowHandle = this.guaranteeReference.Count() - 1; }
            catch { }

            ((FormDovozDU)this.FindForm()).beVyseZajisteniSetEnabled();
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            ColumnView gv = this.grid.MainView as ColumnView;
            // With no focused row nothing changes and the parent form is not notified.
            if (gv.FocusedRowHandle < 0) return;

            guaranteeReference entity = (guaranteeReference)gv.GetFocusedRow();

            // The handle is saved before removal so focus can move to the row above afterwards.
            int idx = gv.FocusedRowHandle;
            this.guaranteeReference.Remove(entity);
            // Closes the gap in numbering, e.g. deleting entry 1 of 3 makes the others 1 and 2.
            this.ItemsRenum();

            this.grid.RefreshDataSource();

            // Focuses the row above the deleted one, swallowing any exception, before the parent
            // form is notified.
            try { (this.grid.MainView as ColumnView).FocusedRowHandle = idx - 1; }
            catch { }

            ((FormDovozDU)this.FindForm()).beVyseZajisteniSetEnabled();
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            ColumnView gv = this.grid.MainView as ColumnView;
            if (gv.FocusedRowHandle < 0) return;

            // Edits the focused object in place; the dialog result is not checked, and the grid
            // refresh and parent notification follow either way.
            using (FormGuaranteeReference form = new FormGuaranteeReference((guaranteeReference)gv.GetFocusedRow(), this._ciselniky, this.serverConnection, false))
            {
                form.ShowDialog(this);
            }
            this.grid.MainView.RefreshData();

            ((FormDovozDU)this.FindForm()).beVyseZajisteniSetEnabled();
        }

        /// <summary>
        /// Walks the list in order and assigns 1, 2, 3, and so on.
        /// </summary>
        private void ItemsRenum()
        {
            int i = 0;
            foreach (guaranteeReference item in this.guaranteeReference)
            {
                i++;
                item.sequenceNumber = i;
            }
        }

        private void grid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.btEdit.Enabled = (this.grid.MainView as ColumnView).FocusedRowHandle >= 0;
            this.btDel.Enabled  = this.btEdit.Enabled;
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            // Header double-clicks are ignored; a row double-click runs the full Edit path,
            // including the parent notification.
            if ((this.grid.MainView as ColumnView).WasHeaderDoubleClick()) return;
            this.btEdit_Click(sender, e);
        }

        #endregion

        #region tlačítka

        protected override void Dispose(bool disposing)
        {if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Uses the same layout as the packaging list, a grid with buttons at the top right in a
        /// group box, with two columns: sequence number and GRN.
        /// </summary>
        private void InitializeComponent()
        {
            gcAdditionalSupplyChainActor = new DevExpress.XtraEditors.GroupControl();
            btEdit = new DevExpress.XtraEditors.SimpleButton();
            btDel = new DevExpress.XtraEditors.SimpleButton();
            btAdd = new DevExpress.XtraEditors.SimpleButton();
            grid = new DevExpress.XtraGrid.GridControl();
            gvMain = new GridView();
            gcSequenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            gcGRN = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)gcAdditionalSupplyChainActor).BeginInit();
            gcAdditionalSupplyChainActor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMain).BeginInit();
            SuspendLayout();
            // 
            // gcAdditionalSupplyChainActor
            // 
            gcAdditionalSupplyChainActor.Controls.Add(btEdit);
            gcAdditionalSupplyChainActor.Controls.Add(btDel);
            gcAdditionalSupplyChainActor.Controls.Add(btAdd);
            gcAdditionalSupplyChainActor.Controls.Add(grid);
            gcAdditionalSupplyChainActor.Dock = DockStyle.Fill;
            gcAdditionalSupplyChainActor.Location = new System.Drawing.Point(0, 0);
            gcAdditionalSupplyChainActor.Name = "gcAdditionalSupplyChainActor";
            gcAdditionalSupplyChainActor.Size = new System.Drawing.Size(460, 167);
            gcAdditionalSupplyChainActor.TabIndex = 3;
            gcAdditionalSupplyChainActor.Text = "ZNAČKA JISTOTY";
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
            gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcSequenceNumber, gcGRN });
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
            gcSequenceNumber.Width = 201;
            // 
            // gcGRN
            // 
            gcGRN.Caption = "Referenční číslo jistoty (GRN)";
            gcGRN.FieldName = "GRN";
            gcGRN.Name = "gcGRN";
            gcGRN.Visible = true;
            gcGRN.VisibleIndex = 1;
            gcGRN.Width = 718;
            // 
            // GuaranteeReferenceControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gcAdditionalSupplyChainActor);
            Name = "GuaranteeReferenceControl";
            Size = new System.Drawing.Size(460, 167);
            ((System.ComponentModel.ISupportInitialize)gcAdditionalSupplyChainActor).EndInit();
            gcAdditionalSupplyChainActor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvMain).EndInit();
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl gcAdditionalSupplyChainActor;
        private DevExpress.XtraGrid.GridControl grid;
        private GridView gvMain;
        private DevExpress.XtraGrid.Columns.GridColumn gcSequenceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcGRN;
        private DevExpress.XtraEditors.SimpleButton btEdit;
        private DevExpress.XtraEditors.SimpleButton btDel;
        private DevExpress.XtraEditors.SimpleButton btAdd;

        #endregion
    }
}

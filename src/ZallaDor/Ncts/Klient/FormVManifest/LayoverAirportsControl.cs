/*
 * User control that lists layover airports in a read-only grid, with buttons to add, remove and
 * edit entries. Add and edit open FormLayoverAirports modally. Add appends the new object only on
 * OK. Edit hands over the existing object itself, so changes land in the list directly. Assigning
 * the list property rebinds the grid and updates the button states, and every change of grid focus
 * updates them again.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.VManifest;

namespace ZallaDor.Ncts.Klient.FormVManifest
{
    public partial class LayoverAirportsControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Private Declarations

        private Ciselniky _ciselniky = null;
        private List<LayoverAirports> _layoverAirports;

        #endregion



        #region Public Declarations

        public Ciselniky Ciselniky
        {
            get
            {
                return this._ciselniky;
            }

            set
            {
                this._ciselniky = value;
            }
        }

        public List<LayoverAirports> LayoverAirports
        {
            get
            {
                return this._layoverAirports;
            }

            set
            {
                _layoverAirports = value;
                // Setting the source to null first makes the grid drop its old binding, even when
                // the same list instance is assigned again.
                grid.DataSource = null;
                grid.DataSource = _layoverAirports;
                // Called with null arguments because the handler reads only the view's focused
                // row.
                grid_FocusedRowChanged(null, null);
            }
        }
        #endregion

        #region Class

        public LayoverAirportsControl()
        {
            this.InitializeComponent();
            this.BindData();
            this.BindEvents();
        }

        #endregion

        #region Metadata Procedures

        private void BindData()
        {

        }

        private void BindEvents()
        {
            this.btAdd.Click += btAdd_Click;
            this.btEdit.Click += btEdit_Click;
            this.btDel.Click += btDel_Click;
            ((ColumnView)this.grid.MainView).FocusedRowChanged += grid_FocusedRowChanged;
            this.grid.MainView.DoubleClick += grid_DoubleClick;
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            // The list is created through the property setter, so the grid gets bound to it.
            if (this.LayoverAirports == null) this.LayoverAirports = new List<LayoverAirports>();
            // The add stops when the list already has more than 8 entries. With 8 entries, one
            // more is added, making 9. With 9, the button does nothing, so at most 9 entries can
            // be added this way.
            if (this.LayoverAirports.Count() > 8) return;

            FormLayoverAirports layoverAirports = new FormLayoverAirports(new LayoverAirports(), this._ciselniky);
            layoverAirports.ShowDialog(this);
            if (layoverAirports.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Data is the object passed in above, now carrying the code typed in the dialog.
                this.LayoverAirports.Add(layoverAirports.Data );
            }
            grid.RefreshDataSource();

            try
            {
                // Focuses the last row, whether or not a row was added. Any exception from setting
                // the handle is swallowed.
                this.gvMain.FocusedRowHandle = this.LayoverAirports.Count() - 1;
            }
            catch
            {
            }


        }

        private void btDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView v = this.grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            // A negative handle means no data row is focused.
            if (v.FocusedRowHandle < 0) return;

            LayoverAirports obj = (LayoverAirports)v.GetFocusedRow();
            int rhandle = v.FocusedRowHandle;


            this.LayoverAirports.Remove(obj);
            grid.RefreshDataSource();
            try
            {
                // Moves focus to the row above the removed one. Removing row 0 gives -1, which
                // leaves no row focused.
                this.gvMain.FocusedRowHandle = rhandle - 1;
            }
            catch
            {
            }

        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView v = this.grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            // This guard is needed because a double-click calls this method directly, even when
            // the button is disabled.
            if (v.FocusedRowHandle < 0) return;

            LayoverAirports obj = (LayoverAirports)v.GetFocusedRow();

            // Passing false makes the dialog keep a copy of the code, so Storno can restore it on
            // the shared object.
            FormLayoverAirports layoverAirports = new FormLayoverAirports(obj, this._ciselniky, false);
            layoverAirports.ShowDialog(this);

            // Repaints the grid because the object was changed in place, not replaced.
            grid.MainView.RefreshData();
        }

        private void grid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Edit and delete are enabled only while a data row is focused. This also applies to
            // an empty or unbound list.
            this.btEdit.Enabled = this.gvMain.FocusedRowHandle >= 0;
            this.btDel.Enabled = this.gvMain.FocusedRowHandle >= 0;
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            btEdit_Click(sender, e);
        }

        #endregion

    }
}

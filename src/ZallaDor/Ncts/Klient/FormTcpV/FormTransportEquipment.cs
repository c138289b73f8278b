/*
 * Edits one TransportEquipment in a modal dialog, writing every change straight into the object
 * passed to the constructor. The container identifier and seal count are data-bound text boxes.
 * The Seal and GoodsReference lists are shown in two grids and changed through FormSeal and
 * FormGoodsReference child dialogs. Deleting a row renumbers the rest of that list. After each add
 * or delete, the grid is rebound so it picks up the change.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.Ncts.Klient.KlientFormy;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public partial class FormTransportEquipment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Public so the caller can read the edited object after the dialog closes; the Cancel
        /// button does not undo changes already written to it.
        /// </summary>
        public TransportEquipment te;
        Ciselniky cis = null;
        public FormTransportEquipment(TransportEquipment te, Ciselniky cis)
        {
            this.cis = cis;
            this.te = te;
            // Must run before BindData and BindEvents, because it creates the controls they use.
            InitializeComponent();
            BindData();
            BindEvents();
            // Overrides the designer's MaxLength of 100 for both text boxes.
            teContainerIdentificationNumber.Properties.MaxLength=17;
            teNumberOfSeals.Properties.MaxLength=4;

        }
        private void BindEvents()
        {
            btSealAdd.Click += btSealAdd_Click;
            btSealEdit.Click += btSealEdit_Click;
            btSealDel.Click += btSealDel_Click;
            btGoodsReferenceAdd.Click += btGoodsReferenceAdd_Click;
            btGoodsReferenceEdit.Click += btGoodsReferenceEdit_Click;
            btGoodsReferenceDel.Click += btGoodsReferenceDel_Click;
        }
        private void BindData()
        {
            // If a list is null here, its grid starts empty; the matching Add handler creates the
            // list on first use.
            gridSeal.DataSource = te.Seal;
            gridGoodsReference.DataSource = te.GoodsReference;

            teContainerIdentificationNumber.DataBindings.Add("Text", te, "containerIdentificationNumber");
            // Formatting is on and the value is written back on each change; a null numberOfSeals
            // is shown as empty text.
            teNumberOfSeals.DataBindings.Add("EditValue", te, "numberOfSeals", true, DataSourceUpdateMode.OnPropertyChanged, "");
            
        }

        private void btSealAdd_Click(object sender, EventArgs e)
        {
            if (te.Seal == null)
                te.Seal = new List<Seal>();
            // The new seal is numbered one past the current count, so with 2 seals it gets 3. The
            // list is only changed when the child dialog returns OK.
            FormSeal s = new FormSeal(new Seal { sequenceNumber = te.Seal.Count() + 1 },cis);
            s.ShowDialog(this);
            if (s.DialogResult == DialogResult.OK)
            {
                te.Seal.Add(s.s);
            }
            //refresh grid
            gridSeal.DataSource = null;
            // Clearing and resetting DataSource makes the grid reread the list, since a plain List
            // raises no change events. Focus then moves to the last row, and any error from that
            // is ignored.
            gridSeal.DataSource = te.Seal;
            try
            {
                (gridSeal.MainView as ColumnView).FocusedRowHandle = te.Seal.Count() - 1;
            }
            catch { }

        }
        private void SealReNum()
        {
            // Numbers the seals 1..n in list order. For example, deleting number 2 from [1,2,3]
            // leaves [1,2].
            int i = 0;
            foreach (Seal b in te.Seal)
            {
                i++;
                b.sequenceNumber = i;

            }

        }
        private void btSealDel_Click(object sender, EventArgs e)
        {
            ColumnView v = gridSeal.MainView as ColumnView;
            // A negative handle means no row is focused, so there is nothing to delete.
            if (v.FocusedRowHandle < 0)
                return;

            Seal r = (Seal)v.GetFocusedRow();
            // The handle is saved before rebinding so focus can go to the row just above the
            // deleted one.
            int FocusedRowHandle = v.FocusedRowHandle;
            te.Seal.Remove(r);
            SealReNum();
            gridSeal.DataSource = null;
            gridSeal.DataSource = te.Seal;
            try
            {
                (gridSeal.MainView as ColumnView).FocusedRowHandle = FocusedRowHandle - 1;
            }
            catch { }
        }
        private void btSealEdit_Click(object sender, EventArgs e)
        {
            FormSeal s = new FormSeal((Seal)(gridSeal.MainView as ColumnView).GetFocusedRow(),cis);
            // The seal is edited in place, so the child's cancel button is disabled. RefreshData
            // repaints the edited values because the list itself did not change.
            s.btStorno.Enabled=false;
            s.ShowDialog(this);
            ((GridView)gridSeal.MainView).RefreshData();

        }
        private void btGoodsReferenceAdd_Click(object sender, EventArgs e)
        {
            if (te.GoodsReference == null)
                te.GoodsReference = new List<GoodsReference>();
            // Same flow as the seal handlers, applied to the GoodsReference list.
            FormGoodsReference g = new FormGoodsReference(new GoodsReference { sequenceNumber = te.GoodsReference.Count() + 1 },cis);
            g.ShowDialog(this);
            if (g.DialogResult == DialogResult.OK)
            {
                te.GoodsReference.Add(g.gr);
            }
            //refresh grid
            gridGoodsReference.DataSource = null;
            gridGoodsReference.DataSource = te.GoodsReference;
            try
            {
                (gridGoodsReference.MainView as ColumnView).FocusedRowHandle = te.GoodsReference.Count() - 1;
            }
            catch { }

        }
        private void GoodsReferenceReNum()
        {
            int i = 0;
            foreach (GoodsReference b in te.GoodsReference)
            {
                i++;
                b.sequenceNumber = i;

            }

        }
        private void btGoodsReferenceDel_Click(object sender, EventArgs e)
        {
            ColumnView v = gridGoodsReference.MainView as ColumnView;
            if (v.FocusedRowHandle < 0)
                return;

            GoodsReference r = (GoodsReference)v.GetFocusedRow();
            int FocusedRowHandle = v.FocusedRowHandle;
            te.GoodsReference.Remove(r);
            GoodsReferenceReNum();
            gridGoodsReference.DataSource = null;
            gridGoodsReference.DataSource = te.GoodsReference;
            try
            {
                (gridGoodsReference.MainView as ColumnView).FocusedRowHandle = FocusedRowHandle - 1;
            }
            catch { }
        }
        private void btGoodsReferenceEdit_Click(object sender, EventArgs e)
        {
            FormGoodsReference g = new FormGoodsReference((GoodsReference)(gridGoodsReference.MainView as ColumnView).GetFocusedRow(),cis);
            g.btStorno.Enabled=false;
            g.ShowDialog(this);
            ((GridView)gridGoodsReference.MainView).RefreshData();
        }

        private void teContainerIdentificationNumber_EditValueChanged(object sender, EventArgs e)
        {
            // Here te is the sender TextEdit, which hides the TransportEquipment field of the same
            // name.
            TextEdit te = sender as TextEdit;
            if (te != null)
            {
                // Setting Text moves the caret, so its position is saved and restored. This
                // upper-cases pasted text as well as typed text.
                int cursor = te.SelectionStart;
                te.Text = te.Text.ToUpper();
                te.SelectionStart = cursor;
            }
        }
        private void teContainerIdentificationNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed letters are upper-cased before they reach the editor; other characters pass
            // through unchanged.
            if (Char.IsLetter(e.KeyChar))
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
        }
    }
}

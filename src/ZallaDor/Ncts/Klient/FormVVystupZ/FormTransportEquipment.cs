/*
 * Edits one transport-equipment record in place: the container number and seal count are
 * data-bound straight to `te`, and the goods-reference list is changed directly through the add,
 * delete and edit buttons. Each list change either reassigns the grid's data source or refreshes
 * its view, so the grid shows the new contents. The caller reads the result back through the
 * public `te` field.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    public partial class FormTransportEquipment : XtraForm
    {
        public PostLine.DataEF.Models.VVystup.TransportEquipment te;
        Ciselniky cis;
        
        public FormTransportEquipment(PostLine.DataEF.Models.VVystup.TransportEquipment te, Ciselniky cis)
        {
            this.cis = cis;
            this.te = te;
            InitializeComponent();
            BindData();
            BindEvents();

            // These limits replace the designer's 100 and take effect only because they run after
            // InitializeComponent.
            teContainerIdentificationNumber.Properties.MaxLength = 17;
            teNumberOfSeals.Properties.MaxLength = 4;
        }

        private void BindEvents()
        {
            btGoodsReferenceAdd.Click += btGoodsReferenceAdd_Click;
            btGoodsReferenceEdit.Click += btGoodsReferenceEdit_Click;
            btGoodsReferenceDel.Click += btGoodsReferenceDel_Click;
        }

        private void BindData()
        {
            gridGoodsReference.DataSource = te.GoodsReference;

            teContainerIdentificationNumber.DataBindings.Add("Text", te, nameof(te.containerIdentificationNumber));
            // With OnPropertyChanged, `te.numberOfSeals` is updated on every edit rather than on
            // leaving the field. A null value is shown as an empty box.
            teNumberOfSeals.DataBindings.Add("EditValue", te, nameof(te.numberOfSeals), true, DataSourceUpdateMode.OnPropertyChanged, "");
        }

        private void btGoodsReferenceAdd_Click(object sender, EventArgs e)
        {
            if (te.GoodsReference == null)
            {
                te.GoodsReference = new List<PostLine.DataEF.Models.VVystup.GoodsReference>();
            }
            // The new item is numbered one past the current count, e.g. 3 existing items give 4.
            // It is added only if the dialog closes with OK.
            FormGoodsReference f = new FormGoodsReference(new PostLine.DataEF.Models.VVystup.GoodsReference
            {
                sequenceNumber = te.GoodsReference.Count() + 1
            }, cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                te.GoodsReference.Add(f.gr);
            }
            // Clearing and reassigning the data source makes the grid reread the list, since a
            // plain List raises no change notifications.
            gridGoodsReference.DataSource = null;
            gridGoodsReference.DataSource = te.GoodsReference;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridGoodsReference.MainView).FocusedRowHandle = te.GoodsReference.Count() - 1;
            }
            catch { }
        }

        /// <summary>
        /// Numbers items 1 to n in list order, so after removing item 2 of [1,2,3] the rest become
        /// [1,2].
        /// </summary>
        private void GoodsReferenceReNum()
        {
            int i = 0;
            foreach (var fai in te.GoodsReference)
            {
                i++;
                fai.sequenceNumber = i;
            }
        }

        private void btGoodsReferenceDel_Click(object sender, EventArgs e)
        {
            var view = gridGoodsReference.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            // A negative handle means no data row is focused.
            if (view.FocusedRowHandle < 0)
            {
                return;
            }
            var fai = (PostLine.DataEF.Models.VVystup.GoodsReference)view.GetFocusedRow();
            var focusedHandle = view.FocusedRowHandle;
            // Focus then moves to the row above the removed one.
            te.GoodsReference.Remove(fai);
            GoodsReferenceReNum();
            gridGoodsReference.DataSource = null;
            gridGoodsReference.DataSource = te.GoodsReference;
            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridGoodsReference.MainView).FocusedRowHandle = focusedHandle-1;
            }
            catch { }
        }

        private void btGoodsReferenceEdit_Click(object sender, EventArgs e)
        {
            // The dialog edits the focused object itself, and Storno is hidden. RefreshData
            // redraws the grid because the object changed without notifying it.
            FormGoodsReference f = new FormGoodsReference(((PostLine.DataEF.Models.VVystup.GoodsReference)((DevExpress.XtraGrid.Views.Base.ColumnView)gridGoodsReference.MainView).GetFocusedRow()), cis);
            f.btStorno.Visible = false;
            f.ShowDialog(this);
            gridGoodsReference.MainView.RefreshData();
        }

        private void teContainerIdentificationNumber_EditValueChanged(object sender, EventArgs e)
        {
            // Uppercases pasted text as well as typed text. Assigning Text moves the caret, so its
            // position is saved and restored.
            if (sender is DevExpress.XtraEditors.TextEdit tb)
            {
                var selectionStart = tb.SelectionStart;
                tb.Text = tb.Text.ToUpper();
                tb.SelectionStart = selectionStart;
            }
        }

        private void teContainerIdentificationNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar))
            {
                e.KeyChar = char.ToUpper(e.KeyChar);
            }
        }
    }
}

/*
 * Handles the goods-item part of the document editor. It adds, deletes and reorders the goods
 * items in vvystupz.GoodsShipment_GoodsItem, and it edits the lists that belong to the item
 * focused in gridGoodsItem. When focus changes in that grid, the focus handler fills
 * goodsItemBindings and rebinds the child grids. Every child add, edit and delete handler reads
 * its goods item back from goodsItemBindings.DataSource, so each one acts on whichever item was
 * bound last. Item numbers and child sequence numbers are rewritten as 1..n in list order after
 * deletes, and items created here are tracked by UUID in NewGoodsItems so that a delete can detach
 * them from formDataContext. After a list changes, the grid's DataSource is cleared and reassigned
 * so the grid shows the list's current contents.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    public partial class FormVVystupZ : XtraForm, IDocumentForm
    {
        #region GoodsItem
        /// <summary>
        /// Appends a new goods item numbered one past the current count and focuses it. With three
        /// items, the new one gets 4. The list is created on first use, so this also works on a
        /// document that has no goods items yet.
        /// </summary>
        private void btGoodsItemAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (vvystupz.GoodsShipment_GoodsItem == null) vvystupz.GoodsShipment_GoodsItem = new List<PostLine.DataEF.Models.VVystup.GoodsItem>();
                // SqlServerSequentialGuid.Create supplies the key. The same UUID is stored in
                // NewGoodsItems so that a later delete can tell this item was added in this form.
                PostLine.DataEF.Models.VVystup.GoodsItem x = new PostLine.DataEF.Models.VVystup.GoodsItem
                {
                    UUID = SqlServerSequentialGuid.Create(),
                    declarationGoodsItemNumber = vvystupz.GoodsShipment_GoodsItem.Count + 1
                };
                vvystupz.GoodsShipment_GoodsItem.Add(x);
                NewGoodsItems.Add(x.UUID);
                DevExpress.XtraGrid.Views.Base.ColumnView gi = gridGoodsItem.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
                // Clearing DataSource and then reassigning the same list makes the grid rebuild
                // its rows. A List<T> raises no change events, so the new item would not show
                // otherwise.
                gridGoodsItem.DataSource = null;
                gridGoodsItem.DataSource = vvystupz.GoodsShipment_GoodsItem;
                // The new item is last in the list, so its row handle is Count - 1.
                gi.FocusedRowHandle = vvystupz.GoodsShipment_GoodsItem.Count - 1;
            }
            catch { }

        }
        /// <summary>
        /// Rewrites declarationGoodsItemNumber as 1..n in list order, closing the gap a delete
        /// leaves. With items numbered 1, 2, 3 and item 2 removed, the remaining two become 1 and
        /// 2.
        /// </summary>
        private void GoodsItemReNum()
        {
            int no = 0;
            foreach (PostLine.DataEF.Models.VVystup.GoodsItem x in vvystupz.GoodsShipment_GoodsItem)
            {
                no++;
                x.declarationGoodsItemNumber = no;
            }
        }
        /// <summary>
        /// Removes the focused goods item, renumbers the rest, and keeps focus at or near the same
        /// position.
        /// </summary>
        private void btGoodsItemDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gi = gridGoodsItem.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            // A negative handle means no row is focused, so there is nothing to delete.
            if (gi.FocusedRowHandle < 0) return;
            PostLine.DataEF.Models.VVystup.GoodsItem x = (PostLine.DataEF.Models.VVystup.GoodsItem)gi.GetFocusedRow();
            // Only items added in this form are in NewGoodsItems. For those, the UUID is dropped
            // and the entity is passed to Queries.DetacheEntity with formDataContext. Other items
            // are only removed from the collection.
            if (NewGoodsItems.Contains(x.UUID))
            {
                NewGoodsItems.Remove(x.UUID);
                Queries.DetacheEntity(x, formDataContext);
            }
            vvystupz.GoodsShipment_GoodsItem.Remove(x);
            GoodsItemReNum();
            // Read before rebinding. The handle still holds the deleted row's position, which
            // after rebinding shows the item that followed it.
            Int32 bottomRow = gi.FocusedRowHandle;
            gridGoodsItem.DataSource = null;
            gridGoodsItem.DataSource = vvystupz.GoodsShipment_GoodsItem;
            // Deleting the last row leaves the handle one past the end, so it steps back. With
            // three rows and row 2 deleted, RowCount is 2 and focus goes to row 1. A handle of 0
            // is never decremented.
            if (bottomRow > 0 && bottomRow >= gi.RowCount) bottomRow--;
            gi.FocusedRowHandle = bottomRow;
        }
        /// <summary>
        /// Moves the focused goods item up one row. It swaps the item's declarationGoodsItemNumber
        /// with the item above and moves the item in the list. Handle 0 and no focus return early.
        /// </summary>
        private void btGoodsItemUp_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gi = gridGoodsItem.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gi.FocusedRowHandle < 1) return;
            int fr = gi.FocusedRowHandle;
            PostLine.DataEF.Models.VVystup.GoodsItem gif = (PostLine.DataEF.Models.VVystup.GoodsItem)gi.GetRow(fr);
            PostLine.DataEF.Models.VVystup.GoodsItem gio = (PostLine.DataEF.Models.VVystup.GoodsItem)gi.GetRow(fr - 1);
            // List positions come from the row objects rather than from the handles, so the move
            // is applied to the underlying list.
            int indexf = vvystupz.GoodsShipment_GoodsItem.IndexOf(gif);
            int indexo = vvystupz.GoodsShipment_GoodsItem.IndexOf(gio);
            int? cislop = gif.declarationGoodsItemNumber;
            int? cislof = gio.declarationGoodsItemNumber;
            // The two items exchange numbers so that the numbering still matches list order after
            // the move.
            gif.declarationGoodsItemNumber = cislof;
            gio.declarationGoodsItemNumber = cislop;
            // Removing the focused item and inserting it at the upper item's index puts it just
            // before that item. With A, B, C and C focused, indexf is 2 and indexo is 1, giving A,
            // C, B.
            vvystupz.GoodsShipment_GoodsItem.RemoveAt(indexf);
            vvystupz.GoodsShipment_GoodsItem.Insert(indexo, gif);
            gridGoodsItem.DataSource = null;
            gridGoodsItem.DataSource = vvystupz.GoodsShipment_GoodsItem;
            // Focus follows the moved item to its new row.
            gi.FocusedRowHandle = fr - 1;

        }

        /// <summary>
        /// Mirror of btGoodsItemUp_Click that moves the focused item down one row. The last row
        /// returns early: with three items, a handle of 2 exceeds Count - 2 = 1.
        /// </summary>
        private void btGoodsItemDown_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gi = gridGoodsItem.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gi.FocusedRowHandle > vvystupz.GoodsShipment_GoodsItem.Count - 2) return;
            int fr = gi.FocusedRowHandle;
            PostLine.DataEF.Models.VVystup.GoodsItem gif = (PostLine.DataEF.Models.VVystup.GoodsItem)gi.GetRow(fr);
            PostLine.DataEF.Models.VVystup.GoodsItem gio = (PostLine.DataEF.Models.VVystup.GoodsItem)gi.GetRow(fr + 1);
            int indexf = vvystupz.GoodsShipment_GoodsItem.IndexOf(gif);
            int indexo = vvystupz.GoodsShipment_GoodsItem.IndexOf(gio);
            int? cislop = gif.declarationGoodsItemNumber;
            int? cislof = gio.declarationGoodsItemNumber;
            gif.declarationGoodsItemNumber = cislof;
            gio.declarationGoodsItemNumber = cislop;
            // After RemoveAt(indexf), the lower item slides into indexf, so inserting at indexo =
            // indexf + 1 lands the moved item just after it. With A, B, C and A focused, removal
            // gives B, C and the insert at 1 gives B, A, C.
            vvystupz.GoodsShipment_GoodsItem.RemoveAt(indexf);
            vvystupz.GoodsShipment_GoodsItem.Insert(indexo, gif);
            gridGoodsItem.DataSource = null;
            gridGoodsItem.DataSource = vvystupz.GoodsShipment_GoodsItem;
            // Focus follows the moved item down to its new row.
            gi.FocusedRowHandle = fr + 1;
        }
        
        /// <summary>
        /// Keeps the detail area in step with the focused goods item. The panel and the delete, up
        /// and down buttons are enabled only while a row is focused.
        /// </summary>
        private void gvGoodsItem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gi = gridGoodsItem.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            pcGoodItem.Enabled = (gi.FocusedRowHandle >= 0);
            btGoodsItemDel.Enabled = pcGoodItem.Enabled;
            btGoodsItemUp.Enabled = pcGoodItem.Enabled;
            btGoodsItemDown.Enabled = pcGoodItem.Enabled;
            // With no focused row, a blank GoodsItem is bound so the detail editors still have an
            // object to bind to. The child grids are not rebound in this branch.
            if (gi.FocusedRowHandle < 0)
            {
                this.goodsItemBindings.DataSource = new ZallaDor.PostLine.DataEF.Models.VVystup.GoodsItem();
                return;
            }
            // This object is what every child-list handler below reads from
            // goodsItemBindings.DataSource, so they all act on the focused item.
            this.goodsItemBindings.DataSource = (ZallaDor.PostLine.DataEF.Models.VVystup.GoodsItem)gi.GetFocusedRow();
            // Each child grid is bound directly to the item's own list. A list that is null on the
            // item gives the grid a null source until an add handler creates the list.
            gridGI_AdditionalSupplyChainActor.DataSource = ((ZallaDor.PostLine.DataEF.Models.VVystup.GoodsItem)gi.GetFocusedRow()).AdditionalSupplyChainActor;
            gridGI_Packaging.DataSource = ((ZallaDor.PostLine.DataEF.Models.VVystup.GoodsItem)gi.GetFocusedRow()).Packaging;
            gridGI_PreviousDocument.DataSource = ((ZallaDor.PostLine.DataEF.Models.VVystup.GoodsItem)gi.GetFocusedRow()).PreviousDocument;
            gridGI_SupportingDocument.DataSource = ((ZallaDor.PostLine.DataEF.Models.VVystup.GoodsItem)gi.GetFocusedRow()).SupportingDocument;
            gridCI_TransportDocument.DataSource = ((ZallaDor.PostLine.DataEF.Models.VVystup.GoodsItem)gi.GetFocusedRow()).TransportDocument;
            gridGI_AdditionalReference.DataSource = ((ZallaDor.PostLine.DataEF.Models.VVystup.GoodsItem)gi.GetFocusedRow()).AdditionalReference;
            gridGI_AdditionalInformation.DataSource = ((ZallaDor.PostLine.DataEF.Models.VVystup.GoodsItem)gi.GetFocusedRow()).AdditionalInformation;
        }

        #region GoodsItem-Commodity
        /// <summary>
        /// The editor writes through goodsItemBindings into the focused item object. Refreshing
        /// gridGoodsItem makes that item's row show the new value without rebinding.
        /// </summary>
        private void teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode_Validated(object sender, EventArgs e)
        {
            gridGoodsItem.RefreshDataSource(); 
        }
        /// <summary>
        /// Same grid refresh, after the combined nomenclature code changes.
        /// </summary>
        private void teGI_Commodity_CommodityCode_combinedNomenclatureCode_Validated(object sender, EventArgs e)
        {
            gridGoodsItem.RefreshDataSource();
        }
        /// <summary>
        /// Same grid refresh, after the goods description changes.
        /// </summary>
        private void meGI_Commodity_descriptionOfGoods_Validated(object sender, EventArgs e)
        {
            gridGoodsItem.RefreshDataSource();
        }
        /// <summary>
        /// Opens FormMiniCIT for the bound goods item and copies the chosen codes and description
        /// back into it.
        /// </summary>
        private void btHSCode_Click(object sender, EventArgs e)
        {
            PostLine.DataEF.Models.VVystup.GoodsItem x = (PostLine.DataEF.Models.VVystup.GoodsItem)this.goodsItemBindings.DataSource;
            // The starting text is the two code parts joined in order, skipping any that are null.
            // If only the subheading code is set, the text is that code alone. If neither is set,
            // it is an empty string.
            string hscode = "";
            if (x.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null) hscode += x.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
            if (x.Commodity_CommodityCode_combinedNomenclatureCode != null) hscode += x.Commodity_CommodityCode_combinedNomenclatureCode;
            FormMiniCIT FormMiniCIT = new FormMiniCIT(this.serverConnection, this.codeLists, hscode);
            FormMiniCIT.Icon = this.Icon;
            // Nothing changes unless the dialog returns OK. Even then, each value is copied only
            // when the dialog returned it non-null, so any field it left null keeps its old value.
            if (FormMiniCIT.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                if (FormMiniCIT.VybranéIdNa6 != null) x.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = FormMiniCIT.VybranéIdNa6;
                if (FormMiniCIT.VybraneId78 != null) x.Commodity_CommodityCode_combinedNomenclatureCode = FormMiniCIT.VybraneId78;
                if (FormMiniCIT.VybranýPopis != null) x.Commodity_descriptionOfGoods = FormMiniCIT.VybranýPopis;
                // ResetBindings(false) makes the bound editors re-read the item's values, and the
                // grid refresh updates the goods item's row.
                this.goodsItemBindings.ResetBindings(false);
                this.gridGoodsItem.RefreshDataSource();
            }
        }

        #region GoodsItem-AdditionalSupplyChainActor
        /// <summary>
        /// Adds a supply chain actor to the current goods item through
        /// FormAdditionalSupplyChainActor. The new actor is prefilled with the next sequence
        /// number, for example 3 when two exist.
        /// </summary>
        private void btGI_AdditionalSupplyChainActorAdd_Click(object sender, EventArgs e)
        {
            // The goods item comes from goodsItemBindings, not from the grid, so this depends on
            // the focus handler having bound it. With no row focused, it is the blank placeholder
            // item.
            PostLine.DataEF.Models.VVystup.GoodsItem poloz = (PostLine.DataEF.Models.VVystup.GoodsItem)goodsItemBindings.DataSource;
            if (poloz.AdditionalSupplyChainActor == null) poloz.AdditionalSupplyChainActor = new List<PostLine.DataEF.Models.VVystup.AdditionalSupplyChainActor>();
            FormAdditionalSupplyChainActor FormASCA = new FormAdditionalSupplyChainActor(new PostLine.DataEF.Models.VVystup.AdditionalSupplyChainActor { sequenceNumber = poloz.AdditionalSupplyChainActor.Count() + 1 }, codeLists);
            FormASCA.ShowDialog(this);
            // The dialog's asca object is added only on OK. The grid is rebound in either case.
            if (FormASCA.DialogResult == DialogResult.OK) poloz.AdditionalSupplyChainActor.Add(FormASCA.asca);
            gridGI_AdditionalSupplyChainActor.DataSource = null;
            gridGI_AdditionalSupplyChainActor.DataSource = poloz.AdditionalSupplyChainActor;
            // Focus moves to the last row, which is the new actor after an OK. The try block
            // swallows any exception raised while setting the handle.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridGI_AdditionalSupplyChainActor.MainView).FocusedRowHandle = poloz.AdditionalSupplyChainActor.Count() - 1; }
            catch { }
        }
        /// <summary>
        /// Renumbers the current item's actors 1..n in list order so their sequence numbers have no
        /// gap after a delete.
        /// </summary>
        private void GI_AdditionalSupplyChainActorRenum()
        {
            PostLine.DataEF.Models.VVystup.GoodsItem g = (PostLine.DataEF.Models.VVystup.GoodsItem)goodsItemBindings.DataSource;
            int no = 0;
            foreach (PostLine.DataEF.Models.VVystup.AdditionalSupplyChainActor x in g.AdditionalSupplyChainActor)
            {
                no++;
                x.sequenceNumber = no;
            }
        }
        /// <summary>
        /// Deletes the focused actor, renumbers the rest, and focuses the row above the deleted
        /// one.
        /// </summary>
        private void btGI_AdditionalSupplyChainActorDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gi = gridGI_AdditionalSupplyChainActor.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gi.FocusedRowHandle < 0) return;
            PostLine.DataEF.Models.VVystup.GoodsItem p = (PostLine.DataEF.Models.VVystup.GoodsItem)goodsItemBindings.DataSource;
            PostLine.DataEF.Models.VVystup.AdditionalSupplyChainActor x = (PostLine.DataEF.Models.VVystup.AdditionalSupplyChainActor)gi.GetFocusedRow();
            // The handle is kept so that focus can go to index - 1. Deleting row 2 focuses row 1,
            // while deleting row 0 asks for handle -1 inside the try block.
            int index = gi.FocusedRowHandle;
            p.AdditionalSupplyChainActor.Remove(x);
            GI_AdditionalSupplyChainActorRenum();
            gridGI_AdditionalSupplyChainActor.DataSource = null;
            gridGI_AdditionalSupplyChainActor.DataSource = p.AdditionalSupplyChainActor;
            try { gi.FocusedRowHandle = index - 1; }
            catch { }
        }
        /// <summary>
        /// Opens the focused actor object itself in the dialog, so edits are written straight into
        /// the object held in the list. btStorno is hidden, and the dialog result is not checked.
        /// </summary>
        private void btGI_AdditionalSupplyChainActorEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gi = gridGI_AdditionalSupplyChainActor.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gi.FocusedRowHandle < 0) return;
            FormAdditionalSupplyChainActor FormASCA = new FormAdditionalSupplyChainActor((PostLine.DataEF.Models.VVystup.AdditionalSupplyChainActor)gi.GetFocusedRow(), codeLists);
            FormASCA.btStorno.Visible = false;
            FormASCA.ShowDialog(this);
            // RefreshData redraws the grid from the changed object without rebinding it.
            gridGI_AdditionalSupplyChainActor.MainView.RefreshData();
        }
        #endregion


        #region GoodsItem_Packaging
        /// <summary>
        /// Same add pattern for packaging. FormPackaging gets a new Packaging with the next
        /// sequence number, and its p object is appended only on OK.
        /// </summary>
        private void btGI_PackagingAdd_Click(object sender, EventArgs e)
        {
            PostLine.DataEF.Models.VVystup.GoodsItem poloz = (PostLine.DataEF.Models.VVystup.GoodsItem)goodsItemBindings.DataSource;
            if (poloz.Packaging == null) poloz.Packaging = new List<PostLine.DataEF.Models.VVystup.Packaging>();
            FormPackaging FormPackaging = new FormPackaging(new PostLine.DataEF.Models.VVystup.Packaging { sequenceNumber = poloz.Packaging.Count() + 1 }, codeLists);
            FormPackaging.ShowDialog(this);
            if (FormPackaging.DialogResult == DialogResult.OK) poloz.Packaging.Add(FormPackaging.p);
            gridGI_Packaging.DataSource = null;
            gridGI_Packaging.DataSource = poloz.Packaging;
            // Focus goes to the last packaging row, and any exception from setting it is
            // swallowed.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridGI_Packaging.MainView).FocusedRowHandle = poloz.Packaging.Count() - 1; }
            catch { }
        }
        /// <summary>
        /// Renumbers the current item's packaging 1..n in list order. With 1, 2, 3 and 1 deleted,
        /// the remaining two become 1 and 2.
        /// </summary>
        private void CI_PackagingRenum()
        {
            PostLine.DataEF.Models.VVystup.GoodsItem g = (PostLine.DataEF.Models.VVystup.GoodsItem)goodsItemBindings.DataSource;
            int no = 0;
            foreach (PostLine.DataEF.Models.VVystup.Packaging x in g.Packaging)
            {
                no++;
                x.sequenceNumber = no;
            }
        }
        /// <summary>
        /// Deletes the focused packaging row, then renumbers, rebinds and moves focus up one row,
        /// as the actor delete does.
        /// </summary>
        private void btGI_PackagingDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gi = gridGI_Packaging.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gi.FocusedRowHandle < 0) return;
            PostLine.DataEF.Models.VVystup.GoodsItem p = (PostLine.DataEF.Models.VVystup.GoodsItem)goodsItemBindings.DataSource;
            PostLine.DataEF.Models.VVystup.Packaging x = (PostLine.DataEF.Models.VVystup.Packaging)gi.GetFocusedRow();
            int index = gi.FocusedRowHandle;
            p.Packaging.Remove(x);
            CI_PackagingRenum();
            gridGI_Packaging.DataSource = null;
            gridGI_Packaging.DataSource = p.Packaging;
            try { gi.FocusedRowHandle = index - 1; }
            catch { }
        }
        /// <summary>
        /// Edits the focused Packaging in place through FormPackaging with btStorno hidden, then
        /// refreshes the view to show the changes.
        /// </summary>
        private void btGI_PackagingEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gi = gridGI_Packaging.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gi.FocusedRowHandle < 0) return;
            FormPackaging FormPackaging = new FormPackaging((PostLine.DataEF.Models.VVystup.Packaging)gi.GetFocusedRow(), codeLists);
            FormPackaging.btStorno.Visible = false;
            FormPackaging.ShowDialog(this);
            gi.RefreshData();

        }
        #endregion
        #region GoodsItem-PreviousDocument
        /// <summary>
        /// Adds a previous document to the current goods item. FormPreviousDocument receives the
        /// next sequence number, codeLists and the string "CI", and its pd object is appended only
        /// on OK.
        /// </summary>
        private void btGI_PreviousDocumentAdd_Click(object sender, EventArgs e)
        {
            PostLine.DataEF.Models.VVystup.GoodsItem poloz = (PostLine.DataEF.Models.VVystup.GoodsItem)goodsItemBindings.DataSource;
            if (poloz.PreviousDocument == null) poloz.PreviousDocument = new List<PostLine.DataEF.Models.VVystup.PreviousDocument>();
            FormPreviousDocument FormPreviousDocument = new FormPreviousDocument(new PostLine.DataEF.Models.VVystup.PreviousDocument { sequenceNumber = poloz.PreviousDocument.Count() + 1 }, codeLists, "CI");
            FormPreviousDocument.ShowDialog(this);
            if (FormPreviousDocument.DialogResult == DialogResult.OK) poloz.PreviousDocument.Add(FormPreviousDocument.pd);
            gridGI_PreviousDocument.DataSource = null;
            gridGI_PreviousDocument.DataSource = poloz.PreviousDocument;
            // Focus moves to the last previous document row, and failures are swallowed.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridGI_PreviousDocument.MainView).FocusedRowHandle = poloz.PreviousDocument.Count() - 1; }
            catch { }
        }
        /// <summary>
        /// Keeps previous document sequence numbers at 1..n in list order after a delete.
        /// </summary>
        private void GI_PreviousDocumentRenum()
        {
            PostLine.DataEF.Models.VVystup.GoodsItem g = (PostLine.DataEF.Models.VVystup.GoodsItem)goodsItemBindings.DataSource;
            int no = 0;
            foreach (PostLine.DataEF.Models.VVystup.PreviousDocument x in g.PreviousDocument)
            {
                no++;
                x.sequenceNumber = no;
            }
        }
        /// <summary>
        /// Removes the focused previous document, renumbers and rebinds, then focuses the row above
        /// it.
        /// </summary>
        private void btGI_PreviousDocumentDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gi = gridGI_PreviousDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gi.FocusedRowHandle < 0) return;
            PostLine.DataEF.Models.VVystup.GoodsItem p = (PostLine.DataEF.Models.VVystup.GoodsItem)goodsItemBindings.DataSource;
            PostLine.DataEF.Models.VVystup.PreviousDocument x = (PostLine.DataEF.Models.VVystup.PreviousDocument)gi.GetFocusedRow();
            int index = gi.FocusedRowHandle;
            p.PreviousDocument.Remove(x);
            GI_PreviousDocumentRenum();
            gridGI_PreviousDocument.DataSource = null;
            gridGI_PreviousDocument.DataSource = p.PreviousDocument;
            try { gi.FocusedRowHandle = index - 1; }
            catch { }
        }
        /// <summary>
        /// Opens the focused previous document in place, with the same "CI" argument as the add
        /// dialog and btStorno hidden. RefreshData then shows the edits.
        /// </summary>
        private void btGI_PreviousDocumentEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gi = gridGI_PreviousDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gi.FocusedRowHandle < 0) return;
            FormPreviousDocument FormPreviousDocument = new FormPreviousDocument((PostLine.DataEF.Models.VVystup.PreviousDocument)gi.GetFocusedRow(), codeLists, "CI");
            FormPreviousDocument.btStorno.Visible = false;
            FormPreviousDocument.ShowDialog(this);
            gi.RefreshData();

        }
        #endregion
        #region GoodsItem-SupportingDocument
        /// <summary>
        /// Adds a supporting document numbered Count + 1. FormSupportingDocument gets an empty
        /// string as its third argument, and its sd object is appended only on OK.
        /// </summary>
        private void btGI_SupportingDocumentAdd_Click(object sender, EventArgs e)
        {
            PostLine.DataEF.Models.VVystup.GoodsItem poloz = (PostLine.DataEF.Models.VVystup.GoodsItem)goodsItemBindings.DataSource;
            if (poloz.SupportingDocument == null) poloz.SupportingDocument = new List<PostLine.DataEF.Models.VVystup.SupportingDocument>();
            FormSupportingDocument FormSupportingDocument = new FormSupportingDocument(new PostLine.DataEF.Models.VVystup.SupportingDocument { sequenceNumber = poloz.SupportingDocument.Count() + 1 }, codeLists, "");
            FormSupportingDocument.ShowDialog(this);
            if (FormSupportingDocument.DialogResult == DialogResult.OK) poloz.SupportingDocument.Add(FormSupportingDocument.sd);
            gridGI_SupportingDocument.DataSource = null;
            gridGI_SupportingDocument.DataSource = poloz.SupportingDocument;
            // Focus moves to the last supporting document row, and failures are swallowed.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridGI_SupportingDocument.MainView).FocusedRowHandle = poloz.SupportingDocument.Count() - 1; }
            catch { }
        }
        /// <summary>
        /// Rewrites supporting document sequence numbers as 1..n in list order. Removing the first
        /// of three turns 2 and 3 into 1 and 2.
        /// </summary>
        private void GI_SupportingDocumentRenum()
        {
            PostLine.DataEF.Models.VVystup.GoodsItem g = (PostLine.DataEF.Models.VVystup.GoodsItem)goodsItemBindings.DataSource;
            int no = 0;
            foreach (PostLine.DataEF.Models.VVystup.SupportingDocument x in g.SupportingDocument)
            {
                no++;
                x.sequenceNumber = no;
            }
        }
        /// <summary>
        /// Deletes the focused supporting document, renumbers the rest, and focuses the row above
        /// the deleted one.
        /// </summary>
        private void btGI_SupportingDocumentDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gi = gridGI_SupportingDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gi.FocusedRowHandle < 0) return;
            PostLine.DataEF.Models.VVystup.GoodsItem p = (PostLine.DataEF.Models.VVystup.GoodsItem)goodsItemBindings.DataSource;
            PostLine.DataEF.Models.VVystup.SupportingDocument x = (PostLine.DataEF.Models.VVystup.SupportingDocument)gi.GetFocusedRow();
            int index = gi.FocusedRowHandle;
            p.SupportingDocument.Remove(x);
            GI_SupportingDocumentRenum();
            gridGI_SupportingDocument.DataSource = null;
            gridGI_SupportingDocument.DataSource = p.SupportingDocument;
            try { gi.FocusedRowHandle = index - 1; }
            catch { }
        }

        /// <summary>
        /// Opens the focused supporting document in place, with the empty-string argument and
        /// btStorno hidden, then refreshes the view.
        /// </summary>
        private void btGI_SupportingDocumentEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gi = gridGI_SupportingDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gi.FocusedRowHandle < 0) return;
            FormSupportingDocument FormSupportingDocument = new FormSupportingDocument((PostLine.DataEF.Models.VVystup.SupportingDocument)gi.GetFocusedRow(), codeLists, "");
            FormSupportingDocument.btStorno.Visible = false;
            FormSupportingDocument.ShowDialog(this);
            gi.RefreshData();
        }
        #endregion

        #region GoodsItem-TransportDocument
        /// <summary>
        /// Adds a transport document to the current goods item, shown in gridCI_TransportDocument.
        /// FormTransportDocument gets the next sequence number, and its td object is appended only
        /// on OK.
        /// </summary>
        private void btGI_TransportDocumentAdd_Click(object sender, EventArgs e)
        {
            PostLine.DataEF.Models.VVystup.GoodsItem poloz = (PostLine.DataEF.Models.VVystup.GoodsItem)goodsItemBindings.DataSource;
            if (poloz.TransportDocument == null) poloz.TransportDocument = new List<PostLine.DataEF.Models.VVystup.TransportDocument>();
            FormTransportDocument FormTransportDocument = new FormTransportDocument(new PostLine.DataEF.Models.VVystup.TransportDocument { sequenceNumber = poloz.TransportDocument.Count() + 1 }, codeLists);
            FormTransportDocument.ShowDialog(this);
            if (FormTransportDocument.DialogResult == DialogResult.OK) poloz.TransportDocument.Add(FormTransportDocument.td);
            gridCI_TransportDocument.DataSource = null;
            gridCI_TransportDocument.DataSource = poloz.TransportDocument;
            // Focus moves to the last transport document row, and failures are swallowed.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridCI_TransportDocument.MainView).FocusedRowHandle = poloz.TransportDocument.Count() - 1; }
            catch { }
        }

        /// <summary>
        /// Renumbers the current item's transport documents 1..n in list order after a delete.
        /// </summary>
        private void GI_TransportDocumentRenum()
        {
            PostLine.DataEF.Models.VVystup.GoodsItem g = (PostLine.DataEF.Models.VVystup.GoodsItem)goodsItemBindings.DataSource;
            int no = 0;
            foreach (PostLine.DataEF.Models.VVystup.TransportDocument x in g.TransportDocument)
            {
                no++;
                x.sequenceNumber = no;
            }
        }
        /// <summary>
        /// Deletes the focused transport document, renumbers the rest, rebinds, and focuses the row
        /// above it.
        /// </summary>
        private void btGI_TransportDocumentDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gi = gridCI_TransportDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gi.FocusedRowHandle < 0) return;
            PostLine.DataEF.Models.VVystup.GoodsItem p = (PostLine.DataEF.Models.VVystup.GoodsItem)goodsItemBindings.DataSource;
            PostLine.DataEF.Models.VVystup.TransportDocument x = (PostLine.DataEF.Models.VVystup.TransportDocument)gi.GetFocusedRow();
            int index = gi.FocusedRowHandle;
            p.TransportDocument.Remove(x);
            GI_TransportDocumentRenum();
            gridCI_TransportDocument.DataSource = null;
            gridCI_TransportDocument.DataSource = p.TransportDocument;
            try { gi.FocusedRowHandle = index - 1; }
            catch { }
        }

        /// <summary>
        /// Edits the focused transport document in place with btStorno hidden. RefreshData then
        /// shows the changed values in the grid.
        /// </summary>
        private void btGI_TransportDocumentEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gi = gridCI_TransportDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (gi.FocusedRowHandle < 0) return;
            FormTransportDocument FormTransportDocument = new FormTransportDocument((PostLine.DataEF.Models.VVystup.TransportDocument)gi.GetFocusedRow(), codeLists);
            FormTransportDocument.btStorno.Visible = false;
            FormTransportDocument.ShowDialog(this);
            gi.RefreshData();
        }
        #endregion

        #endregion
        #endregion
    }
}

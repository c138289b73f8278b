/*
 * Drives the consignment item part of the form. Focusing a row in the item grid binds that item to
 * ci and points six child grids at its collections: supply chain actors, packaging, previous
 * documents, supporting documents, additional references and additional information. Each child
 * collection has an Add handler, a Del handler and an Edit handler built the same way. Add creates
 * the list if needed and opens a dialog for a new entry numbered count + 1, appending it only on
 * OK. Del removes the focused entry and renumbers the rest from 1. Edit opens a dialog on the
 * focused entry and then refreshes the grid. The house consignment actor handlers at the end
 * follow the same steps, working on hc.DataSource instead of ci.DataSource.
 */
namespace ZallaDor.Ncts.Klient.FormTETDU {
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using EfMetaData.Enums;
    using ZallaDor.DataTypes;
    using ZallaDor.Modules.Server;
    using ZallaDor.PostLine.DataEF.Models;
    using ZallaDor.PostLine.DataEF.Models.TETDU;
    using ZallaDor.PostLine.DataEF.Models.TETDU.MRN;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.Utils;
    using ZallaDor.Ncts.Gui;
    using ZallaDor.Ncts.Klient.Frm;
    using static ZallaDor.Ncts.Klient.FormTETDU.FormTETDU;
    using ZallaDor.Ncts.Klient;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTab;

    public partial class FormTETDU : XtraForm, Frm.IDocumentForm {



        // BindingSource pro jednotlivé tabulky

        private void gvConsignmentItem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            // A negative FocusedRowHandle means no data row is focused, for example in an empty
            // grid. In that case the detail tab and the delete, up and down buttons are disabled
            // together.
            DevExpress.XtraGrid.Views.Base.ColumnView View = (DevExpress.XtraGrid.Views.Base.ColumnView)gridConsignmentItem.MainView;
            tabConsignmentItem.PageEnabled = (View.FocusedRowHandle >= 0);
            btConsignmentItemDel.Enabled = tabConsignmentItem.PageEnabled;
            btConsignmentItemUp.Enabled = tabConsignmentItem.PageEnabled;
            btConsignmentItemDown.Enabled = tabConsignmentItem.PageEnabled;
            // Copy also needs at least two rows in the view, so with only one item the button
            // stays disabled even when that item is focused.
            btCopyItem.Enabled = View.FocusedRowHandle >= 0 && View.RowCount > 1;

            // With no focused row, a new empty ConsignmentItem is bound so the editors still have
            // an object to show. The method then returns before the child grids are touched.
            if (View.FocusedRowHandle < 0) { ci.DataSource = new ConsignmentItem(); return; }

            // The focused row object itself is bound rather than a new instance, so values typed
            // into the bound editors go into the same item the grid displays.
            ci.DataSource = (ConsignmentItem)View.GetFocusedRow();
            // This call comes only after ci.DataSource holds the newly focused item.
            ConsignmentItem_BindDecimalData();
            // Each child grid gets the item's own collection. Any of these may still be null until
            // the matching Add handler creates the list.
            gridCI_AdditionalSupplyChainActor.DataSource = ((ConsignmentItem)ci.DataSource).AdditionalSupplyChainActor;
            gridCI_Packaging.DataSource = ((ConsignmentItem)ci.DataSource).Packaging;
            gridCI_PreviousDocument.DataSource = ((ConsignmentItem)ci.DataSource).PreviousDocument;
            gridCI_SupportingDocument.DataSource = ((ConsignmentItem)ci.DataSource).SupportingDocument;
            gridCI_AdditionalReference.DataSource = ((ConsignmentItem)ci.DataSource).AdditionalReference;
            gridCI_AdditionalInformation.DataSource = ((ConsignmentItem)ci.DataSource).AdditionalInformation;
        }

        private void teCommodity_CommodityCode_harmonizedSystemSubHeadingCode_Validated(object sender, EventArgs e) {
            // The item grid re-reads its bound objects once the editor has committed its value, so
            // the row shows the new subheading code.
            gridConsignmentItem.RefreshDataSource();
        }

        private void teCommodity_CommodityCode_combinedNomenclatureCode_Validated(object sender, EventArgs e) {
            // Same refresh as above, for the combined nomenclature code.
            gridConsignmentItem.RefreshDataSource();
        }

        private void meCommodity_descriptionOfGoods_Validated(object sender, EventArgs e) {
            // Same refresh as above, for the goods description.
            gridConsignmentItem.RefreshDataSource();
        }

        private void gvHouseConsignment_DoubleClick(object sender, EventArgs e) {
        }

        private void btHSCode_Click(object sender, EventArgs e) {
            var ci = (ConsignmentItem)this.ci.DataSource;
            // The lookup's starting text joins the two code parts and skips any part that is null.
            // For example, "123456" plus "78" gives "12345678", and a null second part leaves just
            // "123456".
            var cc = "";
            if (ci.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null) {
                cc += ci.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
            }
            if (ci.Commodity_CommodityCode_combinedNomenclatureCode != null) {
                cc += ci.Commodity_CommodityCode_combinedNomenclatureCode;
            }
            var f = new Frm.FormMiniCIT(serverConnection, cis, cc);
            f.Icon = Icon;
            // Nothing changes unless the dialog returns OK. Even then, each returned value
            // overwrites the item only when it is not null, so one field can be updated while the
            // others keep their values.
            if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                if (f.VybranéIdNa6 != null) {
                    ci.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = f.VybranéIdNa6;
                }
                if (f.VybraneId78 != null) {
                    ci.Commodity_CommodityCode_combinedNomenclatureCode = f.VybraneId78;
                }
                if (f.VybranýPopis != null) {
                    ci.Commodity_descriptionOfGoods = f.VybranýPopis;
                }
                // The properties were set on the object directly, so ResetBindings(false) pushes
                // the new values back into the bound editors. The grid refresh then updates the
                // row.
                this.ci.ResetBindings(false);
                gridConsignmentItem.RefreshDataSource();
            }
        }

        private void btCI_AdditionalSupplyChainActorAdd_Click(object sender, EventArgs e) {
            var ci = (ConsignmentItem)this.ci.DataSource;
            // The collection is created on first use so that Count and Add below have a list to
            // work on.
            if (ci.AdditionalSupplyChainActor == null) {
                ci.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            }
            // The new entry is numbered one past the current count. For example, with two actors
            // it gets 3. If the dialog is cancelled, the entry is dropped and the numbering is
            // unaffected.
            var f = new FormAdditionalSupplyChainActor(new AdditionalSupplyChainActor { sequenceNumber = ci.AdditionalSupplyChainActor.Count() + 1 }, cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK) {
                ci.AdditionalSupplyChainActor.Add(f.asca);
            }
            // DataSource is cleared before the same list is assigned again, which makes the grid
            // rebind and show the appended row.
            gridCI_AdditionalSupplyChainActor.DataSource = null;
            gridCI_AdditionalSupplyChainActor.DataSource = ci.AdditionalSupplyChainActor;
            // Focus moves to the last row, where an accepted entry was added. When the list is
            // empty the handle is -1, and any exception from setting it is ignored.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridCI_AdditionalSupplyChainActor.MainView).FocusedRowHandle = ci.AdditionalSupplyChainActor.Count() - 1; } catch { }
        }

        /// <summary>
        /// Rewrites sequenceNumber as 1..n in list order. For example, removing the second of
        /// entries 1, 2, 3 leaves two entries renumbered 1 and 2. The collection must be non-null,
        /// which holds because this is called only after a removal from it.
        /// </summary>
        private void CI_AdditionalSupplyChainActorRenum() {
            var ci = (ConsignmentItem)this.ci.DataSource;
            int i = 0;
            foreach (var asca in ci.AdditionalSupplyChainActor) {
                ++i;
                asca.sequenceNumber = i;
            }
        }

        private void btCI_AdditionalSupplyChainActorDel_Click(object sender, EventArgs e) {
            DevExpress.XtraGrid.Views.Base.ColumnView View = gridCI_AdditionalSupplyChainActor.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            // The handler returns if no data row is focused, so GetFocusedRow below always has a
            // row to return.
            if (View.FocusedRowHandle < 0) { return; }
            var ci = (ConsignmentItem)this.ci.DataSource;
            var asca = (AdditionalSupplyChainActor)View.GetFocusedRow();
            // The handle is saved before the removal so focus can return to the row above the
            // deleted one.
            var i = View.FocusedRowHandle;
            ci.AdditionalSupplyChainActor.Remove(asca);
            CI_AdditionalSupplyChainActorRenum();
            gridCI_AdditionalSupplyChainActor.DataSource = null;
            gridCI_AdditionalSupplyChainActor.DataSource = ci.AdditionalSupplyChainActor;
            // Focus goes to the previous handle. Deleting handle 2 focuses handle 1, while
            // deleting handle 0 gives -1. This is tried first through the grid's current MainView
            // and then through the View captured earlier, ignoring any exception each time.
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridCI_AdditionalSupplyChainActor.MainView).FocusedRowHandle = i - 1; } catch { }
            try { View.FocusedRowHandle = i - 1; } catch { }
        }

        private void btCI_AdditionalSupplyChainActorEdit_Click(object sender, EventArgs e) {
            DevExpress.XtraGrid.Views.Base.ColumnView View = gridCI_AdditionalSupplyChainActor.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (View.FocusedRowHandle < 0) { return; }
            // The dialog receives the focused object, not a new one. Because btStorno is disabled,
            // the dialog cannot be closed through that button.
            var f = new FormAdditionalSupplyChainActor((AdditionalSupplyChainActor)View.GetFocusedRow(), cis);
            f.btStorno.Enabled = false;
            f.ShowDialog(this);
            // The view is refreshed whatever the dialog returned, so the rows are redrawn from the
            // objects' current values.
            gridCI_AdditionalSupplyChainActor.MainView.RefreshData();
        }

        private void btCI_PackagingAdd_Click(object sender, EventArgs e) {
            var ci = (ConsignmentItem)this.ci.DataSource;
            // As with the actors, the packaging list is created on first use.
            if (ci.Packaging == null) {
                ci.Packaging = new List<Packaging>();
            }
            // A new packaging entry is numbered count + 1. It is kept only if the dialog returns
            // OK, in which case the dialog's p is appended.
            var f = new FormPackaging(new Packaging { sequenceNumber = ci.Packaging.Count() + 1 }, cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK) {
                ci.Packaging.Add(f.p);
            }
            // The grid is rebound and focus is moved to the last row, ignoring any failure to set
            // the handle.
            gridCI_Packaging.DataSource = null;
            gridCI_Packaging.DataSource = ci.Packaging;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridCI_Packaging.MainView).FocusedRowHandle = ci.Packaging.Count() - 1; } catch { }
        }

        /// <summary>
        /// Renumbers the packaging entries 1..n after a deletion so the sequence has no gaps.
        /// </summary>
        private void CI_PackagingRenum() {
            var ci = (ConsignmentItem)this.ci.DataSource;
            int i = 0;
            foreach (var p in ci.Packaging) {
                ++i;
                p.sequenceNumber = i;
            }
        }

        private void btCI_PackagingDel_Click(object sender, EventArgs e) {
            DevExpress.XtraGrid.Views.Base.ColumnView View = gridCI_Packaging.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (View.FocusedRowHandle < 0) { return; }
            var ci = (ConsignmentItem)this.ci.DataSource;
            var p = (Packaging)View.GetFocusedRow();
            // The handle is captured before removal. Focus afterwards goes to i - 1, set only
            // through the View captured at the start of the handler.
            var i = View.FocusedRowHandle;
            ci.Packaging.Remove(p);
            CI_PackagingRenum();
            gridCI_Packaging.DataSource = null;
            gridCI_Packaging.DataSource = ci.Packaging;
            try { View.FocusedRowHandle = i - 1; } catch { }
        }

        private void btCI_PackagingEdit_Click(object sender, EventArgs e) {
            DevExpress.XtraGrid.Views.Base.ColumnView View = gridCI_Packaging.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (View.FocusedRowHandle < 0) { return; }
            // The focused packaging object is passed to the dialog. The view is refreshed
            // afterwards regardless of the dialog result.
            var f = new FormPackaging((Packaging)View.GetFocusedRow(), cis);
            f.btStorno.Enabled = false;
            f.ShowDialog(this);
            View.RefreshData();
        }

        private void btCI_PreviousDocumentAdd_Click(object sender, EventArgs e) {
            var ci = (ConsignmentItem)this.ci.DataSource;
            if (ci.PreviousDocument == null) {
                ci.PreviousDocument = new List<PreviousDocument>();
            }
            // Unlike the other dialogs, the previous document dialog also receives formDataContext
            // and the string "CI". These are passed alongside the pre-numbered new entry.
            var f = new FormPreviousDocument(new PreviousDocument { sequenceNumber = ci.PreviousDocument.Count() + 1 }, cis, formDataContext, "CI");
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK) {
                ci.PreviousDocument.Add(f.pd);
            }
            // The grid is rebound with the same clear-then-assign step, so an appended previous
            // document appears and is focused as the last row.
            gridCI_PreviousDocument.DataSource = null;
            gridCI_PreviousDocument.DataSource = ci.PreviousDocument;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridCI_PreviousDocument.MainView).FocusedRowHandle = ci.PreviousDocument.Count() - 1; } catch { }
        }

        /// <summary>
        /// Numbers previous documents from 1 in list order after a removal.
        /// </summary>
        private void CI_PreviousDocumentRenum() {
            var ci = (ConsignmentItem)this.ci.DataSource;
            int i = 0;
            foreach (var pd in ci.PreviousDocument) {
                ++i;
                pd.sequenceNumber = i;
            }
        }

        private void btCI_PreviousDocumentDel_Click(object sender, EventArgs e) {
            DevExpress.XtraGrid.Views.Base.ColumnView View = gridCI_PreviousDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (View.FocusedRowHandle < 0) { return; }
            var ci = (ConsignmentItem)this.ci.DataSource;
            var pd = (PreviousDocument)View.GetFocusedRow();
            // The handle is captured before the removal, then focus returns to the row above
            // through the captured View.
            var i = View.FocusedRowHandle;
            ci.PreviousDocument.Remove(pd);
            CI_PreviousDocumentRenum();
            gridCI_PreviousDocument.DataSource = null;
            gridCI_PreviousDocument.DataSource = ci.PreviousDocument;
            try { View.FocusedRowHandle = i - 1; } catch { }
        }

        private void btCI_PreviousDocumentEdit_Click(object sender, EventArgs e) {
            DevExpress.XtraGrid.Views.Base.ColumnView View = gridCI_PreviousDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (View.FocusedRowHandle < 0) { return; }
            // The edit dialog gets the same formDataContext and "CI" arguments as the Add dialog.
            var f = new FormPreviousDocument((PreviousDocument)View.GetFocusedRow(), cis, formDataContext, "CI");
            f.btStorno.Enabled = false;
            f.ShowDialog(this);
            View.RefreshData();
        }

        private void btCI_SupportingDocumentAdd_Click(object sender, EventArgs e) {
            var ci = (ConsignmentItem)this.ci.DataSource;
            if (ci.SupportingDocument == null) {
                ci.SupportingDocument = new List<SupportingDocument>();
            }
            // A new supporting document is numbered count + 1 and appended as the dialog's sd only
            // on OK.
            var f = new FormSupportingDocument(new SupportingDocument { sequenceNumber = ci.SupportingDocument.Count() + 1 }, cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK) {
                ci.SupportingDocument.Add(f.sd);
            }
            // The grid is rebound so an added supporting document appears, and focus moves to the
            // last row.
            gridCI_SupportingDocument.DataSource = null;
            gridCI_SupportingDocument.DataSource = ci.SupportingDocument;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridCI_SupportingDocument.MainView).FocusedRowHandle = ci.SupportingDocument.Count() - 1; } catch { }
        }

        /// <summary>
        /// Keeps supporting document numbers consecutive from 1 after a removal.
        /// </summary>
        private void CI_SupportingDocumentRenum() {
            var ci = (ConsignmentItem)this.ci.DataSource;
            int i = 0;
            foreach (var sd in ci.SupportingDocument) {
                ++i;
                sd.sequenceNumber = i;
            }
        }

        private void btCI_SupportingDocumentDel_Click(object sender, EventArgs e) {
            DevExpress.XtraGrid.Views.Base.ColumnView View = gridCI_SupportingDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (View.FocusedRowHandle < 0) { return; }
            var ci = (ConsignmentItem)this.ci.DataSource;
            var sd = (SupportingDocument)View.GetFocusedRow();
            // The handle is captured before removal, so the row above is focused afterwards, or -1
            // when the first row was deleted.
            var i = View.FocusedRowHandle;
            ci.SupportingDocument.Remove(sd);
            CI_SupportingDocumentRenum();
            gridCI_SupportingDocument.DataSource = null;
            gridCI_SupportingDocument.DataSource = ci.SupportingDocument;
            try { View.FocusedRowHandle = i - 1; } catch { }
        }

        private void btCI_SupportingDocumentEdit_Click(object sender, EventArgs e) {
            DevExpress.XtraGrid.Views.Base.ColumnView View = gridCI_SupportingDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (View.FocusedRowHandle < 0) { return; }
            // The focused supporting document goes to the dialog with btStorno disabled. The view
            // is refreshed when the dialog closes.
            var f = new FormSupportingDocument((SupportingDocument)View.GetFocusedRow(), cis);
            f.btStorno.Enabled = false;
            f.ShowDialog(this);
            View.RefreshData();
        }

        private void btCI_AdditionalReferenceAdd_Click(object sender, EventArgs e) {
            var ci = (ConsignmentItem)this.ci.DataSource;
            if (ci.AdditionalReference == null) {
                ci.AdditionalReference = new List<AdditionalReference>();
            }
            // A new additional reference is numbered count + 1 and appended as the dialog's ar
            // only on OK.
            var f = new FormAdditionalReference(new AdditionalReference { sequenceNumber = ci.AdditionalReference.Count() + 1 }, cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK) {
                ci.AdditionalReference.Add(f.ar);
            }
            // The grid is rebound so the appended reference is shown and focused as the last row.
            gridCI_AdditionalReference.DataSource = null;
            gridCI_AdditionalReference.DataSource = ci.AdditionalReference;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridCI_AdditionalReference.MainView).FocusedRowHandle = ci.AdditionalReference.Count() - 1; } catch { }
        }

        /// <summary>
        /// Renumbers additional references 1..n so the order in the list matches the numbers.
        /// </summary>
        private void CI_AdditionalReferenceRenum() {
            var ci = (ConsignmentItem)this.ci.DataSource;
            int i = 0;
            foreach (var ar in ci.AdditionalReference) {
                ++i;
                ar.sequenceNumber = i;
            }
        }

        private void btCI_AdditionalReferenceDel_Click(object sender, EventArgs e) {
            DevExpress.XtraGrid.Views.Base.ColumnView View = gridCI_AdditionalReference.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (View.FocusedRowHandle < 0) { return; }
            var ci = (ConsignmentItem)this.ci.DataSource;
            var ar = (AdditionalReference)View.GetFocusedRow();
            // The handle is captured before removal, so focus moves to the preceding reference
            // once the grid is rebound.
            var i = View.FocusedRowHandle;
            ci.AdditionalReference.Remove(ar);
            CI_AdditionalReferenceRenum();
            gridCI_AdditionalReference.DataSource = null;
            gridCI_AdditionalReference.DataSource = ci.AdditionalReference;
            try { View.FocusedRowHandle = i - 1; } catch { }
        }

        private void btCI_AdditionalReferenceEdit_Click(object sender, EventArgs e) {
            DevExpress.XtraGrid.Views.Base.ColumnView View = gridCI_AdditionalReference.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (View.FocusedRowHandle < 0) { return; }
            // The focused additional reference is edited through the dialog, then the view is
            // refreshed regardless of the result.
            var f = new FormAdditionalReference((AdditionalReference)View.GetFocusedRow(), cis);
            f.btStorno.Enabled = false;
            f.ShowDialog(this);
            View.RefreshData();
        }

        private void btCI_AdditionalInformationAdd_Click(object sender, EventArgs e) {
            var ci = (ConsignmentItem)this.ci.DataSource;
            if (ci.AdditionalInformation == null) {
                ci.AdditionalInformation = new List<AdditionalInformation>();
            }
            // A new additional information entry is numbered count + 1 and appended as the
            // dialog's ai only on OK.
            var f = new FormAdditionalInformation(new AdditionalInformation { sequenceNumber = ci.AdditionalInformation.Count() + 1 }, cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK) {
                ci.AdditionalInformation.Add(f.ai);
            }
            // The grid is rebound so the appended information row is shown and focused.
            gridCI_AdditionalInformation.DataSource = null;
            gridCI_AdditionalInformation.DataSource = ci.AdditionalInformation;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridCI_AdditionalInformation.MainView).FocusedRowHandle = ci.AdditionalInformation.Count() - 1; } catch { }
        }

        /// <summary>
        /// Renumbers additional information entries 1..n after a removal.
        /// </summary>
        private void CI_AdditionalInformationRenum() {
            var ci = (ConsignmentItem)this.ci.DataSource;
            int i = 0;
            foreach (var ai in ci.AdditionalInformation) {
                ++i;
                ai.sequenceNumber = i;
            }
        }

        private void btCI_AdditionalInformationDel_Click(object sender, EventArgs e) {
            DevExpress.XtraGrid.Views.Base.ColumnView View = gridCI_AdditionalInformation.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (View.FocusedRowHandle < 0) { return; }
            var ci = (ConsignmentItem)this.ci.DataSource;
            var ai = (AdditionalInformation)View.GetFocusedRow();
            // The handle is captured before removal, so the row above is focused after rebinding.
            var i = View.FocusedRowHandle;
            ci.AdditionalInformation.Remove(ai);
            CI_AdditionalInformationRenum();
            gridCI_AdditionalInformation.DataSource = null;
            gridCI_AdditionalInformation.DataSource = ci.AdditionalInformation;
            try { View.FocusedRowHandle = i - 1; } catch { }
        }

        private void btCI_AdditionalInformationEdit_Click(object sender, EventArgs e) {
            DevExpress.XtraGrid.Views.Base.ColumnView View = gridCI_AdditionalInformation.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (View.FocusedRowHandle < 0) { return; }
            // The focused information entry goes to the dialog, and the view is refreshed after it
            // closes.
            var f = new FormAdditionalInformation((AdditionalInformation)View.GetFocusedRow(), cis);
            f.btStorno.Enabled = false;
            f.ShowDialog(this);
            View.RefreshData();
        }

        private void btHC_AdditionalSupplyChainActorAdd_Click(object sender, EventArgs e) {
            // This handler works on hc.DataSource and the house consignment actor grid instead of
            // the consignment item. It follows the same create-if-null, number count + 1 and
            // append-on-OK steps.
            var hc = (HouseConsignment)this.hc.DataSource;
            if (hc.AdditionalSupplyChainActor == null) {
                hc.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            }
            var f = new FormAdditionalSupplyChainActor(new AdditionalSupplyChainActor { sequenceNumber = hc.AdditionalSupplyChainActor.Count() + 1 }, cis);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK) {
                hc.AdditionalSupplyChainActor.Add(f.asca);
            }
            // The house consignment actor grid is rebound, and focus moves to its last row.
            gridHC_AdditionalSupplyChainActor.DataSource = null;
            gridHC_AdditionalSupplyChainActor.DataSource = hc.AdditionalSupplyChainActor;
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)gridHC_AdditionalSupplyChainActor.MainView).FocusedRowHandle = hc.AdditionalSupplyChainActor.Count() - 1; } catch { }
        }

        /// <summary>
        /// Renumbers the house consignment's supply chain actors 1..n in list order. The list must
        /// already exist.
        /// </summary>
        private void HC_AdditionalSupplyChainActorRenum() {
            var hc = (HouseConsignment)this.hc.DataSource;
            int i = 0;
            foreach (var asca in hc.AdditionalSupplyChainActor) {
                ++i;
                asca.sequenceNumber = i;
            }
        }
    }
}

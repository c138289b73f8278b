/*
 * Edits the consignment items of the form and the lists that hang off each item. Focusing a row in
 * gridConsignmentItem points the `ci` binding and seven child grids at that item. The commodity
 * code and description can be filled from TARIC lookup dialogs, which split the chosen code into a
 * 6-digit subheading and a 2-digit combined nomenclature part. Each child list has add, delete and
 * edit handlers built the same way: create the list when it is null, number new entries count + 1,
 * renumber 1..n after a removal, then rebind the grid by clearing and resetting its DataSource.
 * Packaging changes recompute the package total shown in teNKS.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using ZallaDor.ExceptionsNcts;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FrmZaznamy;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.User;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public partial class FormTcpV : DevExpress.XtraEditors.XtraForm, Frm.IDocumentForm
    {
        private void gvConsignmentItem_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ColumnView cv = gridConsignmentItem.MainView as ColumnView;
            
            // A negative focused handle means no data row is focused, so the detail page and the
            // row buttons are all turned off together.
            tabConsignmentItem.PageEnabled = cv.FocusedRowHandle >= 0;
            btConsignmentItemDel.Enabled = tabConsignmentItem.PageEnabled;
            btConsignmentItemUp.Enabled = tabConsignmentItem.PageEnabled;
            btConsignmentItemDown.Enabled = tabConsignmentItem.PageEnabled;
            // Copying is offered only while a row is focused and the grid holds at least two rows.
            btCopyItem.Enabled = cv.FocusedRowHandle >= 0 && cv.RowCount > 1;
            btZaznamy.Enabled = cv.FocusedRowHandle >= 0;
            
            if (cv.FocusedRowHandle < 0)
            {
                // With no row focused, the editors are bound to a new, unattached ConsignmentItem
                // so they show empty values and not the last item's data.
                ci.DataSource = new ConsignmentItem();
                return;
            }
            // ConsignmentItem_BindDecimalData runs only after `ci` points at the focused item, so
            // it works on that item.
            ci.DataSource = (ConsignmentItem)cv.GetFocusedRow();
            ConsignmentItem_BindDecimalData();
            
            // Each child grid gets the item's own list instance, and the add and delete handlers
            // below change these same lists through `ci.DataSource`. A list that is still null
            // leaves its grid empty until an Add handler creates the list.
            gridCI_AdditionalSupplyChainActor.DataSource = ((ConsignmentItem)ci.DataSource).AdditionalSupplyChainActor;
            gridCI_DangerousGoods.DataSource = ((ConsignmentItem)ci.DataSource).Commodity_DangerousGoods;
            gridCI_Packaging.DataSource = ((ConsignmentItem)ci.DataSource).Packaging;
            gridCI_PreviousDocument.DataSource = ((ConsignmentItem)ci.DataSource).PreviousDocument;
            gridCI_SupportingDocument.DataSource = ((ConsignmentItem)ci.DataSource).SupportingDocument;
            gridCI_AdditionalReference.DataSource = ((ConsignmentItem)ci.DataSource).AdditionalReference;
            gridCI_AdditionalInformation.DataSource = ((ConsignmentItem)ci.DataSource).AdditionalInformation;

            // Recomputes the package total after the packaging grid has been rebound to the
            // focused item.
            gridCI_Packaging_Changed();
        }

        private void gridCI_Packaging_DataSourceChanged(object sender, EventArgs e)
        {
            gridCI_Packaging_Changed();
        }

        /// <summary>
        /// Sums numberOfPackages over every packaging of every consignment item in every house
        /// consignment, not only the focused item. Null collections and null entries are skipped,
        /// and a null count adds zero. Example: items with packagings of 3 and 5 packages and
        /// another item with 2 give 10. Inside the query, `ci` is the lambda's item and not the
        /// form's binding field.
        /// </summary>
        private void gridCI_Packaging_Changed()
        {
            int n = 0;
            if (tcpv?.Consignment_HouseConsignment != null)
            {
                n = tcpv.Consignment_HouseConsignment.Where(hc => hc?.ConsignmentItem != null)
                       .SelectMany(hc => hc.ConsignmentItem)
                       .Where(ci => ci?.Packaging != null)
                       .SelectMany(ci => ci.Packaging)
                       .Sum(p => p?.numberOfPackages ?? 0);
            }

            teNKS.Text = n.ToString();
        }
        /// <summary>
        /// After any of the three commodity editors validates, the main grid is refreshed so its
        /// columns show the edited code or description.
        /// </summary>
        private void teCommodity_CommodityCode_harmonizedSystemSubHeadingCode_Validated(object sender, EventArgs e)
        {
            gridConsignmentItem.RefreshDataSource();
        }

        private void teCommodity_CommodityCode_combinedNomenclatureCode_Validated(object sender, EventArgs e)
        {
            gridConsignmentItem.RefreshDataSource();
        }

        private void meCommodity_descriptionOfGoods_Validated(object sender, EventArgs e)
        {
            gridConsignmentItem.RefreshDataSource();
        }

        private void gvHouseConsignment_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the start value for the lookup by joining the subheading and combined
        /// nomenclature codes; for example "847130" + "00" gives "84713000". A null part is left
        /// out.
        /// </summary>
        private void btHSCode_Click(object sender, EventArgs e)
        {
            ConsignmentItem cit = (ConsignmentItem)ci.DataSource;
            string hsCode = "";
            if (cit.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null)
            {
                hsCode += cit.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
            }
            if (cit.Commodity_CommodityCode_combinedNomenclatureCode != null)
            {
                hsCode += cit.Commodity_CommodityCode_combinedNomenclatureCode;
            }
            FormMiniCIT frm = new FormMiniCIT(serverConnection, cis, hsCode);
            frm.Icon = this.Icon;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // Only values the dialog returns as non-null overwrite the item, so a part the
                // user did not pick keeps its current value.
                if (frm.VybranéIdNa6 != null)
                {
                    cit.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = frm.VybranéIdNa6;
                }
                if (frm.VybraneId78 != null)
                {
                    cit.Commodity_CommodityCode_combinedNomenclatureCode = frm.VybraneId78;
                }
                if (frm.VybranýPopis != null)
                {
                    cit.Commodity_descriptionOfGoods = frm.VybranýPopis;
                }

                // The values were set directly on the bound object, so ResetBindings(false) makes
                // the bound editors read them again. The grid refresh and the TARIC history update
                // come after the values are stored.
                ci.ResetBindings(false);
                gridConsignmentItem.RefreshDataSource();

                UpdateTaricDescriptionHistory();
            }
        }

        private void btTaricKodPopis_Click(object sender, EventArgs e)
        {
            // Holding Ctrl opens the older TARIC lookup dialog; without it, the description dialog
            // opens.
            if (ModifierKeys == Keys.Control)
                SelectFromTarikPopisForm();
            else
                SelectFromTaricDescriptionForm();
        }

        private void SelectFromTaricDescriptionForm()
        {
            // The dialog is opened for the current user's Id, cast to long, and for the TCPV
            // document type.
            FormTaricDescription frm = new FormTaricDescription((long)uzivatel.Id, TypDokladu.TCPV);
            frm.Icon = this.Icon;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                // The dialog can ask to switch to the older lookup; its own selection is then
                // dropped and the older form takes over.
                if (frm.ShowOldForm == true)
                {
                    SelectFromTarikPopisForm();
                    return;
                }

                // Because && binds tighter than ||, this rejects an empty code or a trimmed length
                // other than 6, 8 or 10.
                if (string.IsNullOrEmpty(frm.TaricCode) || frm.TaricCode.Trim().Length != 6 && frm.TaricCode.Trim().Length != 8 && frm.TaricCode.Trim().Length != 10)
                {
                    MessageBox.Show("Vyberte prosím platný záznam obsahující kód TARIC na 6, 8 nebo 10 míst.", "Neplatný výběr", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ConsignmentItem cit = (ConsignmentItem)ci.DataSource;
                string taric = frm.TaricCode?.TrimEnd();
                string cn = "";
                // Splits the code: "8471300000" gives cn = "00" from positions 6–7 and taric =
                // "847130", so the last two digits of a 10-digit code are not kept. A 6-digit code
                // leaves cn empty.
                if (taric.Length >= 8)
                    cn = taric.Substring(6, 2);
                if (taric.Length > 6)
                    taric = taric.Substring(0, 6);
                // Unlike btHSCode_Click, both code fields and the description are always
                // overwritten, so picking a 6-digit code clears any earlier combined nomenclature
                // code.
                cit.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = taric;
                cit.Commodity_CommodityCode_combinedNomenclatureCode = cn;
                cit.Commodity_descriptionOfGoods = frm.Description; 
                ci.ResetBindings(false);
                gridConsignmentItem.RefreshDataSource();

                UpdateTaricDescriptionHistory();
            }
        }

        private void SelectFromTarikPopisForm()
        {
            // Same checks and code split as SelectFromTaricDescriptionForm, reading TaricKod and
            // Popis from the older dialog, which has no option to switch forms.
            FormTaricPopis frm = new FormTaricPopis(serverConnection);
            frm.Icon = this.Icon;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(frm.TaricKod) || frm.TaricKod.Trim().Length != 6 && frm.TaricKod.Trim().Length != 8 && frm.TaricKod.Trim().Length != 10)
                {
                    MessageBox.Show("Vyberte prosím platný záznam obsahující kód TARIC na 6, 8 nebo 10 míst.", "Neplatný výběr", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ConsignmentItem cit = (ConsignmentItem)ci.DataSource;
                string taric = frm.TaricKod?.TrimEnd();
                string cn = "";
                if (taric.Length >= 8)
                    cn = taric.Substring(6, 2);
                if (taric.Length > 6)
                    taric = taric.Substring(0, 6);
                cit.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = taric;
                cit.Commodity_CommodityCode_combinedNomenclatureCode = cn;
                cit.Commodity_descriptionOfGoods = frm.Popis;
                ci.ResetBindings(false);
                gridConsignmentItem.RefreshDataSource();

                UpdateTaricDescriptionHistory();
            }
        }

        #region Příjemce

        private void beCI_Consignee_name_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Delegates to VyberZAdresáře with the "CI_Consignee" key; the address selection
            // itself is handled there.
            VyberZAdresáře("CI_Consignee");
        }
        #endregion

        #region ADNL - AdditionalSupplyChainActor
        /// <summary>
        /// The new actor is numbered one past the current count, so with 2 entries it gets 3. The
        /// list is created on first use so that the count and the Add both work.
        /// </summary>
        private void btCI_AdditionalSupplyChainActorAdd_Click(object sender, EventArgs e)
        {
            ConsignmentItem cit = (ConsignmentItem)ci.DataSource;
            if (cit.AdditionalSupplyChainActor == null)
                cit.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();

            var newc = new AdditionalSupplyChainActor() { sequenceNumber = cit.AdditionalSupplyChainActor.Count() + 1 };
            var frm = new FormAdditionalSupplyChainActor(newc, cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                // The object the dialog exposes is what gets added. On cancel nothing is added,
                // yet the grid is still rebound and focus still moves to the last row.
                cit.AdditionalSupplyChainActor.Add(frm.asca);
            }

            // The list is a plain List, so the grid is not told about the Add; setting DataSource
            // to null and back forces it to reload. A failure to set focus is ignored by the empty
            // catch.
            gridCI_AdditionalSupplyChainActor.DataSource = null;
            gridCI_AdditionalSupplyChainActor.DataSource = cit.AdditionalSupplyChainActor;
            try { (gridCI_AdditionalSupplyChainActor.MainView as ColumnView).FocusedRowHandle = cit.AdditionalSupplyChainActor.Count() - 1; } catch { }
        }

        /// <summary>
        /// Renumbers actors 1..n in list order so the numbers have no gap after a removal; for
        /// example 1, 3 after removing 2 becomes 1, 2.
        /// </summary>
        private void CI_AdditionalSupplyChainActorRenum()
        {
            var cit = (ConsignmentItem)ci.DataSource;
            int seq = 0;
            foreach (var item in cit.AdditionalSupplyChainActor)
            {
                seq++;
                item.sequenceNumber = seq;
            }
        }

        private void btCI_AdditionalSupplyChainActorDel_Click(object sender, EventArgs e)
        {
            var cv = gridCI_AdditionalSupplyChainActor.MainView as ColumnView;
            if (cv.FocusedRowHandle < 0) return;
            var cit = (ConsignmentItem)ci.DataSource;
            var asca = (AdditionalSupplyChainActor)cv.GetFocusedRow();
            // The handle is read before the removal so that focus can move to the row above the
            // deleted one after the rebind.
            var oldidx = cv.FocusedRowHandle;
            cit.AdditionalSupplyChainActor.Remove(asca);
            CI_AdditionalSupplyChainActorRenum();

            gridCI_AdditionalSupplyChainActor.DataSource = null;
            gridCI_AdditionalSupplyChainActor.DataSource = cit.AdditionalSupplyChainActor;
            try { cv.FocusedRowHandle = oldidx - 1; } catch { }
        }

        /// <summary>
        /// The dialog edits the focused object in place. Storno is disabled, so the dialog cannot
        /// be cancelled, and RefreshData then redraws the edited values.
        /// </summary>
        private void btCI_AdditionalSupplyChainActorEdit_Click(object sender, EventArgs e)
        {
            var cv = gridCI_AdditionalSupplyChainActor.MainView as ColumnView;
            if (cv.FocusedRowHandle < 0) return;
            var asca = (AdditionalSupplyChainActor)cv.GetFocusedRow();
            
            var frm = new FormAdditionalSupplyChainActor(asca, cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridCI_AdditionalSupplyChainActor.MainView.RefreshData();
        }

        #endregion ADNL - AdditionalSupplyChainActor

        #region DG - DangerousGoods
        /// <summary>
        /// Same add pattern as the supply chain actors, applied to the commodity's dangerous goods
        /// list.
        /// </summary>
        private void btCI_DangerousGoodsAdd_Click(object sender, EventArgs e)
        {
            ConsignmentItem cit = (ConsignmentItem)ci.DataSource;
            if (cit.Commodity_DangerousGoods == null)
                cit.Commodity_DangerousGoods = new List<DangerousGoods>();

            var newc = new DangerousGoods() { sequenceNumber = cit.Commodity_DangerousGoods.Count() + 1 };
            var frm = new FormDangerousGoods(newc, cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                cit.Commodity_DangerousGoods.Add(frm.dg);
            }

            gridCI_DangerousGoods.DataSource = null;
            gridCI_DangerousGoods.DataSource = cit.Commodity_DangerousGoods;
            try { (gridCI_DangerousGoods.MainView as ColumnView).FocusedRowHandle = cit.Commodity_DangerousGoods.Count() - 1; } catch { }
        }

        /// <summary>
        /// Renumbers dangerous goods 1..n after a removal, the same way as the actor renumbering.
        /// </summary>
        private void CI_DangerousGoodsRenum()
        {
            var cit = (ConsignmentItem)ci.DataSource;
            int seq = 0;
            foreach (var item in cit.Commodity_DangerousGoods)
            {
                seq++;
                item.sequenceNumber = seq;
            }
        }

        /// <summary>
        /// Removes the focused dangerous goods entry, renumbers the rest and moves focus to the row
        /// above.
        /// </summary>
        private void btCI_DangerousGoodsDel_Click(object sender, EventArgs e)
        {
            var cv = gridCI_DangerousGoods.MainView as ColumnView;
            if (cv.FocusedRowHandle < 0) return;
            var cit = (ConsignmentItem)ci.DataSource;
            var dg = (DangerousGoods)cv.GetFocusedRow();
            var oldidx = cv.FocusedRowHandle;
            cit.Commodity_DangerousGoods.Remove(dg);
            CI_DangerousGoodsRenum();

            gridCI_DangerousGoods.DataSource = null;
            gridCI_DangerousGoods.DataSource = cit.Commodity_DangerousGoods;
            try { cv.FocusedRowHandle = oldidx - 1; } catch { }
        }

        /// <summary>
        /// Edits the focused dangerous goods entry in place, with no way to cancel the dialog.
        /// </summary>
        private void btCI_DangerousGoodsEdit_Click(object sender, EventArgs e)
        {
            var cv = gridCI_DangerousGoods.MainView as ColumnView;
            if (cv.FocusedRowHandle < 0) return;
            var dg = (DangerousGoods)cv.GetFocusedRow();

            var frm = new FormDangerousGoods(dg, cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            cv.RefreshData();
        }
        #endregion DG - DangerousGoods

        #region PKG - PackagingType
        /// <summary>
        /// Same add pattern for packaging; the package total in teNKS sums these entries across all
        /// items.
        /// </summary>
        private void btCI_PackagingAdd_Click(object sender, EventArgs e)
        {
            ConsignmentItem cit = (ConsignmentItem)ci.DataSource;
            if (cit.Packaging == null)
                cit.Packaging = new List<Packaging>();

            var newc = new Packaging() { sequenceNumber = cit.Packaging.Count() + 1 };
            var frm = new FormPackaging(newc, cis);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                cit.Packaging.Add(frm.p);
            }

            gridCI_Packaging.DataSource = null;
            gridCI_Packaging.DataSource = cit.Packaging;
            try { (gridCI_Packaging.MainView as ColumnView).FocusedRowHandle = cit.Packaging.Count() - 1; } catch { }
        }

        /// <summary>
        /// Keeps packaging sequence numbers contiguous after a deletion.
        /// </summary>
        private void CI_PackagingRenum()
        {
            var cit = (ConsignmentItem)ci.DataSource;
            int seq = 0;
            foreach (var item in cit.Packaging)
            {
                seq++;
                item.sequenceNumber = seq;
            }
        }

        /// <summary>
        /// Removes the focused packaging entry, renumbers the list and rebinds the grid, with focus
        /// on the row above.
        /// </summary>
        private void btCI_PackagingDel_Click(object sender, EventArgs e)
        {
            var cv = gridCI_Packaging.MainView as ColumnView;
            if (cv.FocusedRowHandle < 0) return;
            var cit = (ConsignmentItem)ci.DataSource;
            var pkg = (Packaging)cv.GetFocusedRow();
            var oldidx = cv.FocusedRowHandle;
            cit.Packaging.Remove(pkg);
            CI_PackagingRenum();

            gridCI_Packaging.DataSource = null;
            gridCI_Packaging.DataSource = cit.Packaging;
            try { cv.FocusedRowHandle = oldidx - 1; } catch { }
        }

        private void btCI_PackagingEdit_Click(object sender, EventArgs e)
        {
            var cv = gridCI_Packaging.MainView as ColumnView;
            if (cv.FocusedRowHandle < 0) return;
            var pkg = (Packaging)cv.GetFocusedRow();
            
            var frm = new FormPackaging(pkg, cis);
            // Editing changes numberOfPackages in place without rebinding the grid, so the total
            // is recomputed directly after the dialog closes.
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            cv.RefreshData();
            gridCI_Packaging_Changed();
        }
        #endregion PKG - PackagingType

        #region PRE - PreviousDocument
        /// <summary>
        /// The previous-document dialog also gets the form's data context and the "CI" argument,
        /// both in the add handler and in the edit handler.
        /// </summary>
        private void btCI_PreviousDocumentAdd_Click(object sender, EventArgs e)
        {
            ConsignmentItem cit = (ConsignmentItem)ci.DataSource;
            if (cit.PreviousDocument == null)
                cit.PreviousDocument = new List<PreviousDocument>();

            var newc = new PreviousDocument() { sequenceNumber = cit.PreviousDocument.Count() + 1 };
            var frm = new FormPreviousDocument(newc, cis, formDataContext, "CI");
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                cit.PreviousDocument.Add(frm.pd);
            }

            gridCI_PreviousDocument.DataSource = null;
            gridCI_PreviousDocument.DataSource = cit.PreviousDocument;
            try { (gridCI_PreviousDocument.MainView as ColumnView).FocusedRowHandle = cit.PreviousDocument.Count() - 1; } catch { }
        }

        /// <summary>
        /// Renumbers previous documents 1..n in list order.
        /// </summary>
        private void CI_PreviousDocumentRenum()
        {
            var cit = (ConsignmentItem)ci.DataSource;
            int seq = 0;
            foreach (var item in cit.PreviousDocument)
            {
                seq++;
                item.sequenceNumber = seq;
            }
        }

        /// <summary>
        /// Deletes the focused previous document, renumbers the list and refocuses the row above.
        /// </summary>
        private void btCI_PreviousDocumentDel_Click(object sender, EventArgs e)
        {
            var cv = gridCI_PreviousDocument.MainView as ColumnView;
            if (cv.FocusedRowHandle < 0) return;
            var cit = (ConsignmentItem)ci.DataSource;
            var pd = (PreviousDocument)cv.GetFocusedRow();
            var oldidx = cv.FocusedRowHandle;
            cit.PreviousDocument.Remove(pd);
            CI_PreviousDocumentRenum();

            gridCI_PreviousDocument.DataSource = null;
            gridCI_PreviousDocument.DataSource = cit.PreviousDocument;
            try { cv.FocusedRowHandle = oldidx - 1; } catch { }
        }

        /// <summary>
        /// Edits the focused previous document in place; Storno is disabled, so the dialog cannot
        /// be cancelled.
        /// </summary>
        private void btCI_PreviousDocumentEdit_Click(object sender, EventArgs e)
        {
            var cv = gridCI_PreviousDocument.MainView as ColumnView;
            if (cv.FocusedRowHandle < 0) return;
            var pd = (PreviousDocument)cv.GetFocusedRow();

            var frm = new FormPreviousDocument(pd, cis, formDataContext, "CI");
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            cv.RefreshData();
        }

        #endregion PRE - PreviousDocument

        #region SAD - SupportingDocument
        /// <summary>
        /// Same add pattern for supporting documents; the dialog is opened with an extra true
        /// argument that the edit handlers of the other lists do not pass.
        /// </summary>
        private void btCI_SupportingDocumentAdd_Click(object sender, EventArgs e)
        {
            ConsignmentItem cit = (ConsignmentItem)ci.DataSource;
            if (cit.SupportingDocument == null)
                cit.SupportingDocument = new List<SupportingDocument>();

            var newc = new SupportingDocument() { sequenceNumber = cit.SupportingDocument.Count() + 1 };
            var frm = new FormSupportingDocument(newc, cis, true);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                cit.SupportingDocument.Add(frm.sd);
            }

            gridCI_SupportingDocument.DataSource = null;
            gridCI_SupportingDocument.DataSource = cit.SupportingDocument;
            try { (gridCI_SupportingDocument.MainView as ColumnView).FocusedRowHandle = cit.SupportingDocument.Count() - 1; } catch { }
        }

        /// <summary>
        /// Renumbers supporting documents 1..n after a removal.
        /// </summary>
        private void CI_SupportingDocumentRenum()
        {
            var cit = (ConsignmentItem)ci.DataSource;
            int seq = 0;
            foreach (var item in cit.SupportingDocument)
            {
                seq++;
                item.sequenceNumber = seq;
            }
        }

        /// <summary>
        /// Deletes the focused supporting document, renumbers the list, rebinds the grid and moves
        /// focus to the previous row; a failure to set focus is ignored.
        /// </summary>
        private void btCI_SupportingDocumentDel_Click(object sender, EventArgs e)
        {
            var cv = gridCI_SupportingDocument.MainView as ColumnView;
            if (cv.FocusedRowHandle < 0) return;
            var cit = (ConsignmentItem)ci.DataSource;
            var sd = (SupportingDocument)cv.GetFocusedRow();
            var oldidx = cv.FocusedRowHandle;
            cit.SupportingDocument.Remove(sd);
            CI_SupportingDocumentRenum();

            gridCI_SupportingDocument.DataSource = null;
            gridCI_SupportingDocument.DataSource = cit.SupportingDocument;
            try { cv.FocusedRowHandle = oldidx - 1; } catch { }

        }

        #endregion SAD - SupportingDocument
    }
}

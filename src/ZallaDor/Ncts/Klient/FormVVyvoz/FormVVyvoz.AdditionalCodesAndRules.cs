/*
 * Handles the export form's goods-item sub-lists (additional procedures, national and TARIC
 * additional codes), its attachments, copying data between goods items, and the recalculation of
 * masses and values when item editors are left. Delete handlers change the item's list, renumber
 * the remaining entries from 1, rebind the grid and then try to restore focus. Edit handlers open
 * a dialog on the focused row object itself and only refresh the view afterwards. Copying goes
 * from btCopyItem_Click through CopyToAllItems or CopyToItem into FormHelper.CopyItemList. Value
 * handlers parse the editor text into nullable decimals, recompute statisticalValue as Dopravne
 * plus the rounded-up Cena, and finish by calling gvGoodsItem_FocusedRowChanged to refresh the
 * item editors.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.Ncts.Klient.Frm;
using FormCopyFromItem = ZallaDor.Ncts.Klient.FormTcpV.FormCopyFromItem;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    /// <summary>
    /// Formular vývozu
    /// </summary>
    public partial class FormVVyvoz : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
    {
        /// <summary>
        /// Removes the focused additional procedure from the current goods item and renumbers the
        /// rest through GI_AdditionalProcedureReNum, so the sequence numbers have no gap that a
        /// later Count + 1 could collide with.
        /// </summary>
        private void btGI_AdditionalProcedureDel_Click(object sender, EventArgs e)
        {
            GoodsItem gi = (GoodsItem) this.gi.DataSource;
            ColumnView v = gridGI_AdditionalProcedure.MainView as ColumnView;
            // A negative handle means no data row is focused, for example in an empty grid, so
            // nothing is removed.
            if (v.FocusedRowHandle < 0)
            {
                return;
            }

            AdditionalProcedure ap = (AdditionalProcedure) v.GetFocusedRow();
            // The handle is saved before removal so that focus can move to the row above the
            // deleted one.
            int rowHandle = v.FocusedRowHandle;

            gi.Procedure_AdditionalProcedure.Remove(ap);
            GI_AdditionalProcedureReNum();
            // Clearing DataSource before reassigning the same list makes the grid rebuild its rows
            // from the changed list.
            gridGI_AdditionalProcedure.DataSource = null;
            gridGI_AdditionalProcedure.DataSource = gi.Procedure_AdditionalProcedure;

            // Deleting the first row gives a target handle of -1; the empty catch ignores any
            // exception the focus assignment throws.
            try
            {
                ((ColumnView)this.gridGI_AdditionalProcedure.MainView).FocusedRowHandle = rowHandle - 1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The dialog receives the focused object itself, so whatever it edits lands directly in
        /// the goods item's list without any copy or re-add.
        /// </summary>
        private void btGI_AdditionalProcedureEdit_Click(object sender, EventArgs e)
        {
            ColumnView v = gridGI_AdditionalProcedure.MainView as ColumnView;
            if (v.FocusedRowHandle < 0)
            {
                return;
            }
            FormAdditionalProcedure frm = new FormAdditionalProcedure((AdditionalProcedure) v.GetFocusedRow(), this.cis);
            // btStorno is disabled only when editing an existing entry; the add handlers leave it
            // enabled.
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            // The list membership is unchanged, so a refresh of the view is enough to show the
            // edited values.
            gridGI_AdditionalProcedure.MainView.RefreshData();
        }

        /// <summary>
        /// Adds a national additional code to the current goods item through
        /// FormNationalAdditionalCode.
        /// </summary>
        private void btGI_NationalAdditionalCodeAdd_Click(object sender, EventArgs e)
        {
            GoodsItem goodsItem = (GoodsItem) gi.DataSource;
            // A goods item may carry a null list; it is created here so that Count and Add below
            // work.
            if (goodsItem.Commodity_CommodityCode_NationalAdditionalCode == null)
            {
                goodsItem.Commodity_CommodityCode_NationalAdditionalCode =
                    new List<NationalAdditionalCode>();
            }

            // The new code is numbered before the dialog opens: with 2 existing codes it gets
            // sequenceNumber 3.
            FormNationalAdditionalCode frm =
                new FormNationalAdditionalCode(
                    new NationalAdditionalCode
                    {
                        sequenceNumber = goodsItem.Commodity_CommodityCode_NationalAdditionalCode.Count() + 1
                    }, this.cis);
            frm.ShowDialog(this);
            // Only an OK result adds frm.nac; on any other result the list stays as it was but the
            // grid is still rebound.
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                goodsItem.Commodity_CommodityCode_NationalAdditionalCode.Add(frm.nac);
            }

            gridGI_NationalAdditionalCode.DataSource = null;
            gridGI_NationalAdditionalCode.DataSource = goodsItem.Commodity_CommodityCode_NationalAdditionalCode;

            // Focuses the last row, Count - 1; with an empty list this is -1 and any exception is
            // swallowed.
            try
            {
                ((ColumnView)this.gridGI_NationalAdditionalCode.MainView).FocusedRowHandle =
                    goodsItem.Commodity_CommodityCode_NationalAdditionalCode.Count() - 1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rewrites sequenceNumber as 1, 2, 3… in list order; after removing the second of codes 1,
        /// 2, 3 the remaining two become 1 and 2.
        /// </summary>
        private void GI_NationalAdditionalCodeReNum()
        {
            GoodsItem items = (GoodsItem) gi.DataSource;
            int i = 0;
            foreach (NationalAdditionalCode nc in items.Commodity_CommodityCode_NationalAdditionalCode)
            {
                i++;
                nc.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Same delete flow as for additional procedures, applied to the national additional codes.
        /// </summary>
        private void btGI_NationalAdditionalCodeDel_Click(object sender, EventArgs e)
        {
            GoodsItem goodsItem = (GoodsItem) this.gi.DataSource;
            ColumnView v = gridGI_NationalAdditionalCode.MainView as ColumnView;
            if (v.FocusedRowHandle < 0)
            {
                return;
            }

            // The focused row object is removed from the list by reference, so the grid row and
            // the list entry must be the same instance.
            NationalAdditionalCode zboz = (NationalAdditionalCode) v.GetFocusedRow();
            int rowHandle = v.FocusedRowHandle;

            goodsItem.Commodity_CommodityCode_NationalAdditionalCode.Remove(zboz);
            // Renumbering runs before rebinding so the grid shows the gapless numbers at once.
            GI_NationalAdditionalCodeReNum();
            gridGI_NationalAdditionalCode.DataSource = null;
            gridGI_NationalAdditionalCode.DataSource = goodsItem.Commodity_CommodityCode_NationalAdditionalCode;

            try
            {
                ((ColumnView)this.gridGI_NationalAdditionalCode.MainView).FocusedRowHandle = rowHandle - 1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Edits the focused national additional code in place, with the same dialog rules as the
        /// additional procedure edit.
        /// </summary>
        private void btGI_NationalAdditionalCodeEdit_Click(object sender, EventArgs e)
        {
            ColumnView v = gridGI_NationalAdditionalCode.MainView as ColumnView;
            if (v.FocusedRowHandle < 0)
            {
                return;
            }
            FormNationalAdditionalCode frm =
                new FormNationalAdditionalCode((NationalAdditionalCode) v.GetFocusedRow(), this.cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridGI_NationalAdditionalCode.MainView.RefreshData();
        }

        /// <summary>
        /// Adds a TARIC additional code the same way as a national one: lazy list creation, Count +
        /// 1 numbering and adding only on OK.
        /// </summary>
        private void btGI_TARICAdditionalCodeAdd_Click(object sender, EventArgs e)
        {
            GoodsItem goodsItem = (GoodsItem) gi.DataSource;
            if (goodsItem.Commodity_CommodityCode_TARICAdditionalCode == null)
            {
                goodsItem.Commodity_CommodityCode_TARICAdditionalCode =
                    new List<TARICAdditionalCode>();
            }

            FormTARICAdditionalCode frm =
                new FormTARICAdditionalCode(
                    new TARICAdditionalCode
                    {
                        sequenceNumber = goodsItem.Commodity_CommodityCode_TARICAdditionalCode.Count() + 1
                    }, this.cis);
            frm.ShowDialog(this);
            // The result is taken from frm.tac only after an OK result.
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                goodsItem.Commodity_CommodityCode_TARICAdditionalCode.Add(frm.tac);
            }

            gridGI_TARICAdditionalCode.DataSource = null;
            gridGI_TARICAdditionalCode.DataSource = goodsItem.Commodity_CommodityCode_TARICAdditionalCode;

            // Moves focus to the last entry, which after a successful add is the new code.
            try
            {
                ((ColumnView)this.gridGI_TARICAdditionalCode.MainView).FocusedRowHandle =
                    goodsItem.Commodity_CommodityCode_TARICAdditionalCode.Count() - 1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Renumbers the TARIC codes from 1 in list order, as the national code renumbering does.
        /// </summary>
        private void GI_TARICAdditionalCodeReNum()
        {
            GoodsItem goodsItem = (GoodsItem) gi.DataSource;
            int i = 0;
            foreach (TARICAdditionalCode tc in goodsItem.Commodity_CommodityCode_TARICAdditionalCode)
            {
                i++;
                tc.sequenceNumber = i;
            }
        }

        /// <summary>
        /// Deletes the focused TARIC code, renumbers the rest and moves focus one row up.
        /// </summary>
        private void btGI_TARICAdditionalCodeDel_Click(object sender, EventArgs e)
        {
            GoodsItem goodsItem = (GoodsItem) this.gi.DataSource;
            ColumnView v = gridGI_TARICAdditionalCode.MainView as ColumnView;
            if (v.FocusedRowHandle < 0)
            {
                return;
            }
            TARICAdditionalCode tac = (TARICAdditionalCode) v.GetFocusedRow();
            int rowHandle = v.FocusedRowHandle;

            goodsItem.Commodity_CommodityCode_TARICAdditionalCode.Remove(tac);
            // Renumbering keeps the numbers consecutive, so the next add's Count + 1 follows the
            // highest number.
            GI_TARICAdditionalCodeReNum();
            gridGI_TARICAdditionalCode.DataSource = null;
            gridGI_TARICAdditionalCode.DataSource = goodsItem.Commodity_CommodityCode_TARICAdditionalCode;

            try
            {
                ((ColumnView)this.gridGI_TARICAdditionalCode.MainView).FocusedRowHandle = rowHandle - 1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the focused TARIC code for in-place editing and refreshes the view when the dialog
        /// closes.
        /// </summary>
        private void btGI_TARICAdditionalCodeEdit_Click(object sender, EventArgs e)
        {
            ColumnView v = gridGI_TARICAdditionalCode.MainView as ColumnView;
            if (v.FocusedRowHandle < 0)
            {
                return;
            }
            FormTARICAdditionalCode frm
                = new FormTARICAdditionalCode((TARICAdditionalCode) v.GetFocusedRow(), this.cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);
            gridGI_TARICAdditionalCode.MainView.RefreshData();
        }

        /// <summary>
        /// Opens the attachment dialog for the current export document after two preconditions are
        /// checked.
        /// </summary>
        private void btPrilohy_Click(object sender, EventArgs e)
        {
            // An attachment directory must be configured for the VVyvoz document type, otherwise
            // the user is warned and nothing opens.
            if (!this.serverConnection.CheckDirectory(TypDokladu.VVyvoz))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Pro Vývoz nemáte nastaven adresář pro ukládání příloh v Administrační konzoli!", "Chyba - neexistující adresář příloh", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            
            // An empty UUID blocks attachments; the message asks the user to save the document
            // first.
            if (vvyvoz.UUID == System.Guid.Empty)
            {
                XtraMessageBox.Show("Doklad je nutno nejdříve uložit!", "Prilohy", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Data table, kterou preposleme do FormPrilohy
            DataTable dtTable = new DataTable(); 
            // FormPrilohy gets a one-column table with a single row holding the document's ID,
            // besides the ID itself.
            dtTable.Columns.Add(new DataColumn("Id", typeof(int)));

            DataRow dtRow = dtTable.NewRow();
            dtRow["Id"] = vvyvoz.ID;
            dtTable.Rows.Add(dtRow);

            // Zobrazit dialog
            FormPrilohy vp = new FormPrilohy(
                serverConnection, 
                vvyvoz.ID,
                dtTable, 
                TypDokladu.VVyvoz);
            // Show is non-modal, so this handler returns at once while the attachment window stays
            // open.
            vp.Show(this);
        }
        
        /// <summary>
        /// Fills vvyvoz with a fixed set of location, office and identification values and pushes
        /// them to the bound editors.
        /// </summary>
        private void btPHA_Click(object sender, EventArgs e)
        {
            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = "C";
            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = "Y";
            // The first reset brings the new type and qualifier into the editors before the
            // qualifier handler is called directly.
            this.bsV.ResetBindings(false);
            // Calling the handler with null arguments runs the same validation as a user edit; the
            // handler never reads its arguments.
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged(null, null);
            vvyvoz.GoodsShipment_Consignment_Carrier_identificationNumber = "CZ12345678";
            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = "22CZ610000AP00078";
            vvyvoz.CustomsOfficeOfExport_referenceNumber = "CZ621040";
            vvyvoz.CustomsOfficeOfExitDeclared_referenceNumber = "CZ621040";
            vvyvoz.Metadata_IdSubjektu = "15CZ610000EC00831";
            vvyvoz.GoodsShipment_Consignment_containerIndicator = false;
            vvyvoz.Metadata_AutoVystup = 1;
            vvyvoz.Declarant_identificationNumber = "CZ12345678";
            // A second reset shows the values set after the validation.
            this.bsV.ResetBindings(false);
        }

        /// <summary>
        /// Fills the same fields as btPHA_Click with another set of fixed values and also rebinds
        /// the authorisation grid.
        /// </summary>
        private void btBRN_Click(object sender, EventArgs e)
        {
            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_typeOfLocation = "C";
            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification = "Y";
            this.bsV.ResetBindings(false);
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged(null, null);
            vvyvoz.GoodsShipment_Consignment_Carrier_identificationNumber = "CZ12345678";
            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = "19CZ530201AP00017";
            // Rebinding through null makes gridAuthorisation show the current contents of
            // vvyvoz.Authorisation.
            gridAuthorisation.DataSource = null;
            gridAuthorisation.DataSource = vvyvoz.Authorisation;
            vvyvoz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = "19CZ530201AP00017";
            vvyvoz.CustomsOfficeOfExport_referenceNumber = "CZ121030";
            vvyvoz.CustomsOfficeOfExitDeclared_referenceNumber = "CZ121030";
            vvyvoz.Metadata_IdSubjektu = "15CZ610000EC00831";
            vvyvoz.GoodsShipment_Consignment_containerIndicator = false;
            vvyvoz.Metadata_AutoVystup = 1;
            vvyvoz.Declarant_identificationNumber = "CZ12345678";
            // The final reset pushes all values set after the first reset to the bound editors.
            this.bsV.ResetBindings(false);
        }

        /// <summary>
        /// Zkopíruje zboží
        /// </summary>
        private void btCopyItem_Click(object sender, EventArgs e)
        {
            // Zborzi
            List<GoodsItem> gis = (List<GoodsItem>)gridGoodsItem.DataSource;
            // The grid's main view gives access to the focused goods item and its row handle.
            DevExpress.XtraGrid.Views.Base.ColumnView v = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gridGoodsItem.MainView;

            // Without a focused data row there is no target item, so copying is skipped.
            if (v.FocusedRowHandle < 0)
            {
                return;
            }

            // Zjistit položku, kterou kopíruju
            int itemToCopy = ((GoodsItem) v.GetFocusedRow()).declarationGoodsItemNumber.Value;

            // zapamatovat si focus
            int focusedRowHandleData = v.GetFocusedDataSourceRowIndex();

            // Otevřít dialog pro kopírování
            FormCopyFromItem frm = new FormCopyFromItem(itemToCopy, gis.Count);
            // The dialog gets the focused item's number and the item count; the focused item is
            // the copy target, and the source number is chosen in the dialog.
            frm.ShowDialog(this);

            // Pokud OK
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Zkopírovat data
                if (frm.FormData.ToAllItems)
                {
                    // do všech položek
                    CopyToAllItems(gis, frm.FormData);
                }
                else
                {
                    // do jedné položky
                    CopyToItem(gis, frm.FormData, itemToCopy);
                }

                // Copied values are written into the item objects directly, so the view is
                // refreshed to show them.
                this.gvGoodsItem.RefreshData();

                // synchronizovat grid
                v.FocusedRowHandle = 0;
                // Moving focus to row 0 and then back makes the second assignment a real change,
                // so focus-change processing runs again for the restored row.
                v.FocusedRowHandle = focusedRowHandleData;
            }
        }


        /// <summary>
        /// Kopíruje informace z položky do položky. Kopie probíhá podle formuláře CopyFromItemFM
        /// </summary>
        /// <param name="items">Pole položek</param>
        /// <param name="formData">Informace z formuláře</param>
        /// <param name="toItemNumber">Číslo položky, kam kopíruju</param>
        private void CopyToItem(
            List<GoodsItem> items,
            CopyFromItemDataSource formData,
            int toItemNumber)
        {
            // Item numbers become list indexes by subtracting one, so item 1 is items[0]; a source
            // outside 1..Count or equal to the target is ignored, e.g. with 3 items a source of 4
            // copies nothing.
            if (formData.FromItemNumber < 1 || formData.FromItemNumber > items.Count 
                || formData.FromItemNumber == toItemNumber)
            {
                return;
            }

            // Zdroj
            GoodsItem itemFrom = items[formData.FromItemNumber - 1].DeepCopyJson(true, false);

            // Kam
            GoodsItem itemTo = items[toItemNumber - 1];

            // Položka celá
            if (formData.WholeItem)
            {
                // For a whole-item copy the target's UUID and number are written onto itemFrom,
                // the object returned by DeepCopyJson, so SetValues copies the other scalar values
                // while the target keeps its identity.
                itemFrom.UUID = itemTo.UUID;
                itemFrom.declarationGoodsItemNumber = itemTo.declarationGoodsItemNumber;
                formDataContext.Entry(itemTo).CurrentValues.SetValues(itemFrom);
            }

            // JEDNOTLIVÉ INFORMACE
            if (formData.AdditionalInformation)
            {
                // Each flag copies one child list through FormHelper.CopyItemList, independently
                // of WholeItem, passing OverrideLists unchanged.
                FormHelper.CopyItemList<AdditionalInformation>(itemFrom.AdditionalInformation, itemTo.AdditionalInformation,
                    formData.OverrideLists);
            }

            if (formData.AdditionalProcedure)
            {
                FormHelper.CopyItemList<AdditionalProcedure>(itemFrom.Procedure_AdditionalProcedure, itemTo.Procedure_AdditionalProcedure,
                    formData.OverrideLists);
            }

            if (formData.AdditionalReference)
            {
                FormHelper.CopyItemList<AdditionalReference>(itemFrom.AdditionalReference, itemTo.AdditionalReference,
                    formData.OverrideLists);
            }

            if (formData.AdditionalSupplyChainActor)
            {
                FormHelper.CopyItemList<AdditionalSupplyChainActor>(itemFrom.AdditionalSupplyChainActor, 
                    itemTo.AdditionalSupplyChainActor,
                    formData.OverrideLists);
            }

            if (formData.DangerousGoods)
            {
                FormHelper.CopyItemList<DangerousGoods>(itemFrom.Commodity_DangerousGoods, itemTo.Commodity_DangerousGoods,
                    formData.OverrideLists);
            }

            if (formData.NationalAdditionCode)
            {
                FormHelper.CopyItemList<NationalAdditionalCode>(itemFrom.Commodity_CommodityCode_NationalAdditionalCode, itemTo.Commodity_CommodityCode_NationalAdditionalCode,
                    formData.OverrideLists);
            }

            if (formData.Packaging)
            {
                FormHelper.CopyItemList<Packaging>(itemFrom.Packaging, itemTo.Packaging,
                    formData.OverrideLists);
            }

            if (formData.PreviousDocument)
            {
                FormHelper.CopyItemList<PreviousDocument>(itemFrom.PreviousDocument, itemTo.PreviousDocument,
                    formData.OverrideLists);
            }

            if (formData.SupportingDocument)
            {
                FormHelper.CopyItemList<SupportingDocument>(itemFrom.SupportingDocument, itemTo.SupportingDocument,
                    formData.OverrideLists);
            }

            if (formData.TransportDocument)
            {
                FormHelper.CopyItemList<TransportDocument>(itemFrom.TransportDocument, itemTo.TransportDocument,
                    formData.OverrideLists);
            }

            if (formData.TaricAdditionalCode)
            {
                FormHelper.CopyItemList<TARICAdditionalCode>(itemFrom.Commodity_CommodityCode_TARICAdditionalCode, itemTo.Commodity_CommodityCode_TARICAdditionalCode,
                    formData.OverrideLists);
            }
        }

        /// <summary>
        /// Copies the chosen parts from the source item into every item; CopyToItem's equality
        /// check skips the source itself.
        /// </summary>
        private void CopyToAllItems(
            List<GoodsItem> items,
            CopyFromItemDataSource formData)
        {
            foreach (GoodsItem i in items)
            {
                // Each call takes a new DeepCopyJson result of the source;
                // declarationGoodsItemNumber must be set on every item, since .Value on a null
                // number throws.
                CopyToItem(items, formData, i.declarationGoodsItemNumber.Value);
            }
        }

        /// <summary>
        /// After the qualifier changes, the qualifier and then the authorisation number and
        /// economic operator pair are validated with false passed as deleteValues.
        /// </summary>
        private void gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged(
            object sender,
            EventArgs e)
        {
            ValidatGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification(false);

            // Zvalidovat, zda je ručně zadaný název v souladu
            ValidateGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber(false);
        }

        /// <summary>
        /// One handler serves two editors: the sender decides which vvyvoz field receives the
        /// editor text, and the pair is validated together afterwards.
        /// </summary>
        private void beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged(
            object sender,
            EventArgs e)
        {
            if (sender == beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber)
            {
                vvyvoz.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text;
            }

            if (sender == beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber)
            {
                vvyvoz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text;
            }

            // Zvalidovat, zda je ručně zadaný název v souladu
            ValidateGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber(false);
        }

        /// <summary>
        /// These handlers pass their sender to the matching consignor or consignee validator, with
        /// false as the last argument.
        /// </summary>
        private void GoodsShipment_Consignment_Consignor_EditValueChanged(object sender, EventArgs e)
        {
            ValidateGoodsShipment_Consignment_Consignor(sender, false);
        }

        private void GoodsShipment_GoodsItems_Consignor_EditValueChanged(object sender, System.EventArgs e)
        {
            ValidateGoodsShipment_GoodsItems_Consignor(sender, false);
        }

        private void GoodsShipment_Consignment_Consignee_EditValueChanged(object sender, System.EventArgs e)
        {
            ValidateGoodsShipment_Consignment_Consignee(sender, false);
        }

        private void GoodsShipment_GoodsItems_Consignee_EditValueChanged(object sender, System.EventArgs e)
        {
            ValidateGoodsShipment_GoodsItems_Consignee(sender, false);
        }

        /// <summary>
        /// Stores the item gross mass from the editor text and refreshes the consignment total.
        /// </summary>
        private void teCommodity_GoodsMeasure_grossMass_Leave(object sender, System.EventArgs e)
        {
            GoodsItem goodsItem = (GoodsItem) gi.DataSource;

            // decimal.Parse uses the current culture; empty or non-numeric text lands in the catch
            // and clears the mass to null.
            try
            {
                goodsItem.Commodity_GoodsMeasure_grossMass
                    = decimal.Parse(teGI_Commodity_GoodsMeasure_grossMass.Text);
            }
            catch (Exception)
            {
                goodsItem.Commodity_GoodsMeasure_grossMass = null;
            }

            // The total is recomputed first, then the item editors are refreshed, then the
            // consignment gross mass editor is bound again so it shows the new total.
            CountGrossMass();
            gvGoodsItem_FocusedRowChanged(null, null);
            Frm.Bind.Decimal(this.teGoodsShipment_Consignment_grossMass,
                this.bsV.DataSource, "GoodsShipment_Consignment_grossMass",
                this.formDataContext, false, (Ciselniky)null);
        }

        /// <summary>
        /// Spočítá hmotnosti
        /// </summary>
        private void CountGrossMass()
        {
            // Starts the total at 0 and adds every non-null item mass, e.g. 10.5, null and 4 give
            // 14.5; with no items the total is 0.
            vvyvoz.GoodsShipment_Consignment_grossMass = 0;
            foreach (GoodsItem gi in vvyvoz.GoodsShipment_GoodsItem)
            {
                if (gi.Commodity_GoodsMeasure_grossMass != null)
                {
                    vvyvoz.GoodsShipment_Consignment_grossMass = vvyvoz.GoodsShipment_Consignment_grossMass
                                                                 + gi.Commodity_GoodsMeasure_grossMass.Value;
                }
            }
        }

        /// <summary>
        /// Stores the foreign-currency price and, when an exchange rate is known, derives the price
        /// and statisticalValue from it.
        /// </summary>
        private void teMetadata_CenaCizi_Leave(object sender, System.EventArgs e)
        {
            GoodsItem goodsItem = (GoodsItem) gi.DataSource;

            try
            {
                goodsItem.Metadata_CenaCizi = decimal.Parse(teMetadata_CenaCizi.Text);
                decimal? exchangeRate = vvyvoz.CurrencyExchange_exchangeRate;

                // Without a rate only Metadata_CenaCizi changes; Metadata_Cena and
                // statisticalValue keep their previous values.
                if (exchangeRate != null)
                {
                    // With CenaCizi 100 and rate 25.345, Cena is 2534.5; with Dopravne 50,
                    // statisticalValue is 50 + Ceiling(2534.5) = 2585.
                    goodsItem.Metadata_Cena = goodsItem.Metadata_CenaCizi * exchangeRate;
                    goodsItem.statisticalValue = goodsItem.Metadata_Dopravne.GetValueOrDefault() +
                                                 Math.Ceiling(goodsItem.Metadata_Cena.GetValueOrDefault());
                }
            }
            catch (Exception)
            {
                // A parse failure clears only Metadata_CenaCizi; derived values already stored
                // stay as they were.
                goodsItem.Metadata_CenaCizi = null;
            }
            
            gvGoodsItem_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Parses the price and recomputes statisticalValue as the price rounded up plus Dopravne,
        /// e.g. 1234.2 with no Dopravne gives 1235.
        /// </summary>
        private void teMetadata_Cena_Validated(object sender, System.EventArgs e)
        {
            GoodsItem goodsItem = (GoodsItem) gi.DataSource;

            try
            {
                goodsItem.Metadata_Cena
                    = decimal.Parse(teMetadata_Cena.Text);

                decimal dopravne = goodsItem.Metadata_Dopravne.GetValueOrDefault();
                goodsItem.statisticalValue = Math.Ceiling(goodsItem.Metadata_Cena.Value) + dopravne;
            }
            catch (Exception)
            {
                // On a parse failure the price becomes null, but statisticalValue keeps its last
                // value.
                goodsItem.Metadata_Cena = null;
            }

            gvGoodsItem_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Parses Dopravne and recomputes statisticalValue; a null price counts as 0.
        /// </summary>
        private void teMetadata_Dopravne_Validated(object sender, System.EventArgs e)
        {
            GoodsItem goodsItem = (GoodsItem) gi.DataSource;

            try
            {
                goodsItem.Metadata_Dopravne
                    = decimal.Parse(teMetadata_Dopravne.Text);

                decimal cena = goodsItem.Metadata_Cena.GetValueOrDefault();
                // Dopravne was just set, so the sum is not null here: Dopravne 80 and Cena 999.01
                // give 80 + 1000 = 1080.
                goodsItem.statisticalValue = goodsItem.Metadata_Dopravne + Math.Ceiling(cena);
            }
            catch (Exception)
            {
                // On failure only Dopravne is cleared; statisticalValue is not recomputed.
                goodsItem.Metadata_Dopravne = null;
            }

            gvGoodsItem_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Aplikuje pravidla na formulář
        /// </summary>
        public void ApplyRules(bool deleteValues = true)
        {
            GrossMassByNumberOfPackages();
            ValidatGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification(deleteValues);
            ValidateGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber(deleteValues);
            gvGoodsItem_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Hmotnost polozky je podle poctu kusu
        /// </summary>
        private void GrossMassByNumberOfPackages()
        {
            // An item with no packaging, or whose package counts sum to 0, gets gross mass 0; with
            // any packages counted the mass is left as entered.
            foreach (GoodsItem item in vvyvoz.GoodsShipment_GoodsItem)
            {
                // For example, packages of 0 and 0 give 0 and set the mass to 0, while packages of
                // 2 and 1 give 3 and leave the mass unchanged.
                int? p = (item.Packaging.Count > 0) ? item.Packaging.Sum(pkg => pkg.numberOfPackages) : 0;
                if (p.HasValue && p.Value == 0)
                {
                    item.Commodity_GoodsMeasure_grossMass = 0;
                }
            }
        }
    }
}

/*
 * Event handlers for the goods-item tab of the export declaration form. The main grid shows
 * vvyvoz.GoodsShipment_GoodsItem, the focused item becomes the data source of gi, and the detail
 * grids and editors are bound to that item and its child lists. Deleting or moving items keeps
 * declarationGoodsItemNumber in step with list order. The commodity code is edited as one joined
 * string, which HSUnite builds and HSSplit or the Leave handler splits into three fields. The
 * child lists for supply chain actors, dangerous goods, packaging and previous documents share one
 * pattern: add through a dialog, delete and renumber, edit in place, and rebind the grid by
 * clearing and resetting its DataSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.Services.DataServices.Gui;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using ZallaDor.Taric.DataObjects;
using ZallaDor.Ncts.Klient.Frm.VyberKodUpozorneni;
using ZallaDor.Ncts.Klient.Frm.VyberKodKonteinery;
using ZallaDor.Ncts.Klient.Frm.VyberKodObaly;
using ZallaDor.Ncts.Klient.Frm.VyberKodDopravniProstredky;
using ZallaDor.Ncts.Klient.Frm.VyberKodDoklady;
using ZallaDor.Ncts.Klient.Frm.RbVyberReferencniCislo;
using ZallaDor.PostLine.Services.DataServices.Gui.VValidation;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    public partial class FormVVyvoz : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        /// <summary>
        /// Removes the focused goods item from the shipment, renumbers the items that remain,
        /// rebinds the grid and keeps a valid row focused.
        /// </summary>
        private void btGoodsItemDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView v = (DevExpress.XtraGrid.Views.Base.ColumnView)gridGoodsItem.MainView;
            // A negative handle means no data row is focused, so nothing is removed.
            if (v.FocusedRowHandle < 0) return;

            ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem)v.GetFocusedRow();

            // #RFC 30.3.2023 odpojovani nove vytvorene polozky zbozi
            if (NewGoodsItems.Contains(gi.UUID))
            {
                // An item whose UUID is in NewGoodsItems is taken out of that set and passed with
                // formDataContext to Queries.DetacheEntity before it leaves the shipment list.
                NewGoodsItems.Remove(gi.UUID);
                PostLine.DataEF.Queries.DetacheEntity(gi, formDataContext);
            }

            vvyvoz.GoodsShipment_GoodsItem.Remove(gi);
            // GoodsItemReNum runs after the removal, so it works on the list without the deleted
            // item.
            GoodsItemReNum();

            // The handle is read before rebinding, while it still points to the position of the
            // deleted row.
            int focRow = v.FocusedRowHandle;
            // Setting DataSource to null and then back to the same list makes the grid treat it as
            // a new source and rebuild its rows.
            gridGoodsItem.DataSource = null;
            gridGoodsItem.DataSource = vvyvoz.GoodsShipment_GoodsItem;
            // If the deleted row was the last one, focus moves up by one. Example: three rows with
            // handle 2 deleted leaves RowCount 2, so 2 >= 2 drops focus to 1. Deleting handle 0
            // keeps focus on the new first row.
            if (focRow > 0)
                if (focRow >= v.RowCount) focRow--;
            v.FocusedRowHandle = focRow;

        }

        /// <summary>
        /// Swaps the focused goods item with the one above it, both in list order and in
        /// declarationGoodsItemNumber, and keeps focus on the moved item.
        /// </summary>
        private void btGoodsItemUp_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView v = (DevExpress.XtraGrid.Views.Base.ColumnView)gridGoodsItem.MainView;
            // Handle 0 is the top row and cannot move up. A negative handle means there is no
            // focused row.
            if (v.FocusedRowHandle < 1) return;

            int focRow = v.FocusedRowHandle;

            PostLine.DataEF.Models.VVyvoz.GoodsItem gi1 = (PostLine.DataEF.Models.VVyvoz.GoodsItem)v.GetRow(focRow);
            PostLine.DataEF.Models.VVyvoz.GoodsItem gi2 = (PostLine.DataEF.Models.VVyvoz.GoodsItem)v.GetRow(focRow - 1);

            // The list positions are looked up with IndexOf rather than assumed to equal the grid
            // handles.
            int idx1 = vvyvoz.GoodsShipment_GoodsItem.IndexOf(gi1);
            int idx2 = vvyvoz.GoodsShipment_GoodsItem.IndexOf(gi2);

            // The two items exchange their numbers. Example: the item numbered 3 moving above item
            // 2 becomes 2, and the other item becomes 3.
            int? ii = gi1.declarationGoodsItemNumber;
            gi1.declarationGoodsItemNumber = gi2.declarationGoodsItemNumber;
            gi2.declarationGoodsItemNumber = ii;

            // Here idx2 is below idx1, so removing at idx1 does not shift idx2. Example: [a,b,c]
            // with idx1=2 and idx2=1 becomes [a,b] after RemoveAt, then [a,c,b] after Insert.
            vvyvoz.GoodsShipment_GoodsItem.RemoveAt(idx1);
            vvyvoz.GoodsShipment_GoodsItem.Insert(idx2, gi1);

            gridGoodsItem.DataSource = null;
            gridGoodsItem.DataSource = vvyvoz.GoodsShipment_GoodsItem;
            // Focus follows the moved item to the row above.
            v.FocusedRowHandle = focRow - 1;
        }

        /// <summary>
        /// Mirror of the move-up handler: swaps the focused item with the one below it, exchanging
        /// numbers and list positions.
        /// </summary>
        private void btGoodsItemDown_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView v = (DevExpress.XtraGrid.Views.Base.ColumnView)gridGoodsItem.MainView;
            // The last row cannot move down. Example: with Count 3, only handles 0 and 1 pass this
            // check.
            if (v.FocusedRowHandle > vvyvoz.GoodsShipment_GoodsItem.Count - 2) return;

            int focRow = v.FocusedRowHandle;

            PostLine.DataEF.Models.VVyvoz.GoodsItem gi1 = (PostLine.DataEF.Models.VVyvoz.GoodsItem)v.GetRow(focRow);
            PostLine.DataEF.Models.VVyvoz.GoodsItem gi2 = (PostLine.DataEF.Models.VVyvoz.GoodsItem)v.GetRow(focRow + 1);

            int idx1 = vvyvoz.GoodsShipment_GoodsItem.IndexOf(gi1);
            int idx2 = vvyvoz.GoodsShipment_GoodsItem.IndexOf(gi2);

            int? ii = gi1.declarationGoodsItemNumber;
            gi1.declarationGoodsItemNumber = gi2.declarationGoodsItemNumber;
            gi2.declarationGoodsItemNumber = ii;

            // Here idx2 is above idx1, so RemoveAt(idx1) shifts gi2 to idx2-1 and inserting at
            // idx2 puts gi1 right after it. Example: [a,b,c] with idx1=0 and idx2=1 becomes [b,c],
            // then [b,a,c].
            vvyvoz.GoodsShipment_GoodsItem.RemoveAt(idx1);
            vvyvoz.GoodsShipment_GoodsItem.Insert(idx2, gi1);

            gridGoodsItem.DataSource = null;
            gridGoodsItem.DataSource = vvyvoz.GoodsShipment_GoodsItem;
            v.FocusedRowHandle = focRow + 1;

        }

        /// <summary>
        /// Runs whenever the focused goods item changes: it sets which buttons are enabled, then
        /// binds gi and every detail grid to the newly focused item.
        /// </summary>
        private void gvGoodsItem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The price and web TARIC buttons depend only on whether the shipment has any items,
            // not on which row is focused.
            btCeny.Enabled = vvyvoz.GoodsShipment_GoodsItem != null && vvyvoz.GoodsShipment_GoodsItem.Count > 0;
            btWebTaric.Enabled = btCeny.Enabled;

            DevExpress.XtraGrid.Views.Base.ColumnView v = (DevExpress.XtraGrid.Views.Base.ColumnView)gridGoodsItem.MainView;
            pcGoodItem.Enabled = v.FocusedRowHandle >= 0;
            btGoodsItemDel.Enabled = pcGoodItem.Enabled;
            btGoodsItemUp.Enabled = pcGoodItem.Enabled;
            btGoodsItemDown.Enabled = pcGoodItem.Enabled;
            // Copying needs a focused row and at least two rows in the view.
            btCopyItem.Enabled = v.FocusedRowHandle >= 0 && v.RowCount >1;

            // With no focused row, gi is given a fresh GoodsItem that is not added to the list, so
            // the bound editors show blank values instead of the previous item. The detail grids
            // keep their old sources.
            if (v.FocusedRowHandle < 0)
            {
                gi.DataSource = new PostLine.DataEF.Models.VVyvoz.GoodsItem();
                return;
            }
            // gi must point to the focused item before HSUnite runs, because HSUnite reads
            // this.gi.DataSource.
            gi.DataSource = (PostLine.DataEF.Models.VVyvoz.GoodsItem)v.GetFocusedRow();
            SetGI_MU(); // #RFC 22.4.2024
            HSUnite();  // #RFC 24.4.2024 spojeni zbozoveho kodu pro zobrazeni v editboxu u tlackytka HS
            GoodItem_BindDecimalData();

            // Each detail grid is bound directly to a child list of the item. A list that is still
            // null leaves its grid empty, and the Add handlers create the list when it is missing.
            gridGI_AdditionalSupplyChainActor.DataSource = ((PostLine.DataEF.Models.VVyvoz.GoodsItem)gi.DataSource).AdditionalSupplyChainActor;
            gridGI_DangerousGoods.DataSource = ((PostLine.DataEF.Models.VVyvoz.GoodsItem)gi.DataSource).Commodity_DangerousGoods;
            gridGI_Packaging.DataSource = ((PostLine.DataEF.Models.VVyvoz.GoodsItem)gi.DataSource).Packaging;
            gridGI_AdditionalProcedure.DataSource = ((PostLine.DataEF.Models.VVyvoz.GoodsItem)gi.DataSource).Procedure_AdditionalProcedure;
            gridGI_NationalAdditionalCode.DataSource = ((PostLine.DataEF.Models.VVyvoz.GoodsItem)gi.DataSource).Commodity_CommodityCode_NationalAdditionalCode;
            gridGI_TARICAdditionalCode.DataSource = ((PostLine.DataEF.Models.VVyvoz.GoodsItem)gi.DataSource).Commodity_CommodityCode_TARICAdditionalCode;
            gridGI_PreviousDocument.DataSource = ((PostLine.DataEF.Models.VVyvoz.GoodsItem)gi.DataSource).PreviousDocument;
            gridGI_SupportingDocument.DataSource = ((PostLine.DataEF.Models.VVyvoz.GoodsItem)gi.DataSource).SupportingDocument;
            gridCI_TransportDocument.DataSource = ((PostLine.DataEF.Models.VVyvoz.GoodsItem)gi.DataSource).TransportDocument;

            gridGI_AdditionalReference.DataSource = ((PostLine.DataEF.Models.VVyvoz.GoodsItem)gi.DataSource).AdditionalReference;
            gridGI_AdditionalInformation.DataSource = ((PostLine.DataEF.Models.VVyvoz.GoodsItem)gi.DataSource).AdditionalInformation;
        }

        #region #RFC 24.4.2024 Spojeni zbozoveho kodu pro zobrazeni v editboxu u tlackytka HS

        /// <summary>
        /// Joins the six-digit subheading, the two-digit combined nomenclature code and the
        /// additional code of the current item into one string. Null parts are skipped. Example:
        /// "123456" + "78" + "90" gives "1234567890". If all three parts are null, the text is set
        /// to null.
        /// </summary>
        private void HSUnite()
        {
            PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (PostLine.DataEF.Models.VVyvoz.GoodsItem)this.gi.DataSource;

            string tx = "";
            if (gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null)
                tx += gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;

            if (gi.Commodity_CommodityCode_combinedNomenclatureCode != null)
                tx += gi.Commodity_CommodityCode_combinedNomenclatureCode;

            if (gi.Metadata_HSAdditionalCode != null)
                tx += gi.Metadata_HSAdditionalCode;

            tx = tx.Trim();
            teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Text = string.IsNullOrEmpty(tx) ? null : tx;
        }
        #endregion
        #region #RFC 24.4.2024 Rozdeleni zbozoveho kodu do jednotlivych atributu

        /// <summary>
        /// Returns at most len characters of the trimmed string, starting at startIdx. It returns
        /// null for a null or blank string or when startIdx lies past the end. Example:
        /// ("1234567890", 6, 2) gives "78". A trimmed string exactly startIdx characters long gives
        /// an empty string, not null.
        /// </summary>
        private string GetSS(string str, int startIdx, int len)
        {
            if (str == null) return null;

            string tx = str.Trim();
            if (tx == "") return null;
            if (tx.Length < startIdx) return null;

            tx = tx.Substring(startIdx);
            if (tx.Length > len)
                tx = tx.Substring(0, len);

            return tx;
        }
        /// <summary>
        /// Writes the editor text back into the three code fields using the 6/2/2 split. Example:
        /// "1234567890" gives "123456", "78" and "90". "12345678" gives "123456", "78" and an empty
        /// additional code.
        /// </summary>
        private void HSSplit()
        {
            PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (PostLine.DataEF.Models.VVyvoz.GoodsItem)this.gi.DataSource;
            string val = teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Text;

            string str = GetSS(val, 0, 6);
            // Each field is assigned only when its value differs, so unchanged fields are not
            // rewritten.
            if (str != gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode)
                gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = str; 

            str = GetSS(val, 6, 2);
            if (str != gi.Commodity_CommodityCode_combinedNomenclatureCode)
                gi.Commodity_CommodityCode_combinedNomenclatureCode = str; 

            str = GetSS(val, 8, 2);
            if (str != gi.Metadata_HSAdditionalCode)
                gi.Metadata_HSAdditionalCode = str; 

        }
        #endregion

        #region #RFC 9.4.2023 Udalost pro zbozovy kod na polozce zbozi tak aby se spravne naimportoval do atributu

        /// <summary>
        /// Accepts an empty or whitespace-only code, or one exactly 8 or 10 characters long. The
        /// length is counted before trimming, so surrounding spaces count toward it.
        /// </summary>
        private void TeGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode_Validating(object sender, CancelEventArgs e)
        {
            // Validace zbozoveho kodu
            var editBox = sender as DevExpress.XtraEditors.TextEdit;
            if (!string.IsNullOrWhiteSpace(editBox.Text)
                    && editBox.Text.Length != 8
                    && editBox.Text.Length != 10
            )
            {
                // Cancelling Validating keeps focus in the editor until the code has a valid
                // length. The editor shows ErrorText next to the field.
                e.Cancel = true;
                editBox.ErrorText = "Zbožový kód musí být na 10 míst.";
            }
        }
        /// <summary>
        /// When focus leaves the code editor, splits the trimmed code into the item's three fields,
        /// or clears all three when the text is empty.
        /// </summary>
        private void TeGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode_Leave(object sender, EventArgs e)
        {
            // Import zbozoveho kodu do jeho jednotlivych atributu
            string tx = teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode?.Text?.Trim();
            // Any other trimmed length returns early and leaves the stored fields untouched. Text
            // that is null because of the null-conditional passes this check and is cleared below.
            if (tx != null
                    && tx.Length != 0
                    && tx.Length != 8
                    && tx.Length != 10
            )
                return;

            PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (PostLine.DataEF.Models.VVyvoz.GoodsItem)this.gi.DataSource;
            if (string.IsNullOrWhiteSpace(tx))
            {
                gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = null;
                gi.Commodity_CommodityCode_combinedNomenclatureCode = null;
                gi.Metadata_HSAdditionalCode = null;
            }
            else
            {
                // The length here is 8 or 10. An 8-character code sets the additional code to
                // null, for example "12345678" gives "123456", "78" and null.
                gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = tx.Substring(0, 6);
                gi.Commodity_CommodityCode_combinedNomenclatureCode = tx.Substring(6, 2);
                gi.Metadata_HSAdditionalCode = tx.Length == 10 ? tx.Substring(8, 2) : null;
            }

            // Passing false tells the binding source that only values changed, not the schema, so
            // bound controls reread the item.
            this.gi.ResetBindings(false);
            UpdateTaricDescriptionHistory();        // #RFC 29.3.2024 Aktualizace historie popisů pro taric zboží
        }

        /// <summary>
        /// Refreshes the main grid so the row shows the new code, then splits the text again.
        /// SetGI_MU runs after the split, so it sees the updated fields.
        /// </summary>
        private void teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode_Validated(object sender, EventArgs e)
        {
            gridGoodsItem.RefreshDataSource();
            HSSplit();      // #RFC 24.4.2024
            SetGI_MU();
        }

        private void teGI_Commodity_CommodityCode_combinedNomenclatureCode_Validated(object sender, EventArgs e)
        {
            gridGoodsItem.RefreshDataSource();
            SetGI_MU(); // #RFC 10.4.2023
        }

        private void meGI_Commodity_descriptionOfGoods_Validated(object sender, EventArgs e)
        {
            gridGoodsItem.RefreshDataSource();
        }


        /// <summary>
        /// Opens the commodity code picker prefilled with the current code and copies the chosen
        /// values back into the item.
        /// </summary>
        private void btHSCode_Click(object sender, EventArgs e)
        {
            // #RFC 20.3.2024 opraveno aby se do formu okno pripojilo zbozove cislo spojene dohromady
            PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (PostLine.DataEF.Models.VVyvoz.GoodsItem)this.gi.DataSource;

            // Spojeni kodu do jednoho retezce
            string _hsCode = "";
            // Same join as HSUnite, but without trimming, and it yields an empty string rather
            // than null when every part is missing.
            if (gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null)
                _hsCode += gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;

            if (gi.Commodity_CommodityCode_combinedNomenclatureCode != null)
                _hsCode += gi.Commodity_CommodityCode_combinedNomenclatureCode;

            if (gi.Metadata_HSAdditionalCode != null)
                _hsCode += gi.Metadata_HSAdditionalCode;
            // ===========================================

            FormMiniCIT frm = new FormMiniCIT(serverConnection, cis, _hsCode);
            frm.Icon = Icon;
            // Only non-null selections overwrite the item, so a part the dialog leaves unset keeps
            // its previous value. Nothing changes unless the dialog returns OK.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                if (frm.VybranéIdNa6 != null)
                    gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = frm.VybranéIdNa6;
                if (frm.VybraneId78 != null)
                    gi.Commodity_CommodityCode_combinedNomenclatureCode = frm.VybraneId78;
                if (frm.VybraneId910 != null)
                    gi.Metadata_HSAdditionalCode = frm.VybraneId910;    // #RFC 24.4.2024 navic k pripsani ulozeni dodatkoveho me kodu pro taric polozku si to musim udelat i u nas
                if (frm.VybranýPopis != null)
                    gi.Commodity_descriptionOfGoods = frm.VybranýPopis;
                // After the fields change, HSUnite rebuilds the joined text, ResetBindings
                // refreshes the editors, and the main grid is refreshed to show the new values.
                SetGI_MU(); // #RFC 7.4.2023
                HSUnite();  // #RFC 24.4.2024 spojeni zbozoveho kodu pro zobrazeni v editboxu u tlackytka  HS
                this.gi.ResetBindings(false);
                gridGoodsItem.RefreshDataSource();

                UpdateTaricDescriptionHistory();        // #RFC 29.3.2024 Aktualizace historie popisů pro taric zboží
            };
        }

        /// <summary>
        /// Adds a supply chain actor through a dialog. The list is created first if missing, so
        /// Count and Add work on an item that has none yet.
        /// </summary>
        private void btGI_AdditionalSupplyChainActorAdd_Click(object sender, EventArgs e)
        {
            PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (PostLine.DataEF.Models.VVyvoz.GoodsItem)this.gi.DataSource;
            if (gi.AdditionalSupplyChainActor == null) gi.AdditionalSupplyChainActor = new List<PostLine.DataEF.Models.VVyvoz.AdditionalSupplyChainActor>();

            // The new actor is numbered one past the current count. Example: with two actors, it
            // gets sequenceNumber 3.
            FormAdditionalSupplyChainActor frm = new FormAdditionalSupplyChainActor(new PostLine.DataEF.Models.VVyvoz.AdditionalSupplyChainActor() { sequenceNumber = gi.AdditionalSupplyChainActor.Count() + 1 }, cis);

            frm.ShowDialog(this);
            // The actor is added only on OK, but the grid is rebound either way and focus moves to
            // the last row, which is the new actor when one was added.
            if (frm.DialogResult == DialogResult.OK)
                gi.AdditionalSupplyChainActor.Add(frm.asca);

            gridGI_AdditionalSupplyChainActor.DataSource = null;
            gridGI_AdditionalSupplyChainActor.DataSource = gi.AdditionalSupplyChainActor;

            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridGI_AdditionalSupplyChainActor.MainView).FocusedRowHandle = gi.AdditionalSupplyChainActor.Count() - 1;
            }
            catch { }
        }

        /// <summary>
        /// Renumbers the actors 1, 2, 3, … in list order. Example: deleting the second of 1, 2, 3
        /// leaves 1, 3, which becomes 1, 2.
        /// </summary>
        private void GI_AdditionalSupplyChainActorRenum()
        {
            PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (PostLine.DataEF.Models.VVyvoz.GoodsItem)this.gi.DataSource;
            int n = 0;
            foreach (PostLine.DataEF.Models.VVyvoz.AdditionalSupplyChainActor ca in gi.AdditionalSupplyChainActor)
            {
                n++;
                ca.sequenceNumber = n;
            }
        }

        private void btGI_AdditionalSupplyChainActorDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView v = gridGI_AdditionalSupplyChainActor.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (v.FocusedRowHandle < 0) return;

            PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (PostLine.DataEF.Models.VVyvoz.GoodsItem)this.gi.DataSource;
            PostLine.DataEF.Models.VVyvoz.AdditionalSupplyChainActor ca = (PostLine.DataEF.Models.VVyvoz.AdditionalSupplyChainActor)v.GetFocusedRow();
            // The handle is saved before removal so focus can move to the row above the deleted
            // one. Example: deleting handle 2 focuses handle 1. Deleting handle 0 gives -1, and
            // any exception from that assignment is ignored.
            int n = v.FocusedRowHandle;

            gi.AdditionalSupplyChainActor.Remove(ca);
            GI_AdditionalSupplyChainActorRenum();

            gridGI_AdditionalSupplyChainActor.DataSource = null;
            gridGI_AdditionalSupplyChainActor.DataSource = gi.AdditionalSupplyChainActor;

            try
            {
                v.FocusedRowHandle = n - 1;
            }
            catch { }
        }

        /// <summary>
        /// Opens the focused actor in the dialog with btStorno disabled. The result is not checked
        /// and nothing is added to the list; the grid is only refreshed to show changes made to
        /// that actor.
        /// </summary>
        private void btGI_AdditionalSupplyChainActorEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView v = gridGI_AdditionalSupplyChainActor.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (v.FocusedRowHandle < 0) return;
            FormAdditionalSupplyChainActor frm = new FormAdditionalSupplyChainActor((PostLine.DataEF.Models.VVyvoz.AdditionalSupplyChainActor)v.GetFocusedRow(), cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);

            gridGI_AdditionalSupplyChainActor.MainView.RefreshData();
        }

        /// <summary>
        /// Same add pattern as for supply chain actors, applied to the dangerous goods list,
        /// numbering the new entry one past the current count.
        /// </summary>
        private void btGI_DangerousGoodsAdd_Click(object sender, EventArgs e)
        {
            PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (PostLine.DataEF.Models.VVyvoz.GoodsItem)this.gi.DataSource;
            if (gi.Commodity_DangerousGoods == null) gi.Commodity_DangerousGoods = new List<PostLine.DataEF.Models.VVyvoz.DangerousGoods>();

            FormDangerousGoods frm = new FormDangerousGoods(new PostLine.DataEF.Models.VVyvoz.DangerousGoods() { sequenceNumber = gi.Commodity_DangerousGoods.Count() + 1 }, cis);

            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
                gi.Commodity_DangerousGoods.Add(frm.dg);

            gridGI_DangerousGoods.DataSource = null;
            gridGI_DangerousGoods.DataSource = gi.Commodity_DangerousGoods;

            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridGI_DangerousGoods.MainView).FocusedRowHandle = gi.Commodity_DangerousGoods.Count() - 1;
            }
            catch { }
        }

        /// <summary>
        /// Renumbers the dangerous goods entries from 1 in list order after a deletion.
        /// </summary>
        private void GI_DangerousGoodsRenum()
        {
            PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (PostLine.DataEF.Models.VVyvoz.GoodsItem)this.gi.DataSource;
            int n = 0;
            foreach (PostLine.DataEF.Models.VVyvoz.DangerousGoods dg in gi.Commodity_DangerousGoods)
            {
                n++;
                dg.sequenceNumber = n;
            }
        }

        /// <summary>
        /// Removes the focused dangerous goods entry, renumbers the rest and moves focus one row
        /// up.
        /// </summary>
        private void btGI_DangerousGoodsDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView v = gridGI_DangerousGoods.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (v.FocusedRowHandle < 0) return;

            PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (PostLine.DataEF.Models.VVyvoz.GoodsItem)this.gi.DataSource;
            PostLine.DataEF.Models.VVyvoz.DangerousGoods dg = (PostLine.DataEF.Models.VVyvoz.DangerousGoods)v.GetFocusedRow();
            int n = v.FocusedRowHandle;

            gi.Commodity_DangerousGoods.Remove(dg);
            GI_DangerousGoodsRenum();

            gridGI_DangerousGoods.DataSource = null;
            gridGI_DangerousGoods.DataSource = gi.Commodity_DangerousGoods;

            try
            {
                v.FocusedRowHandle = n - 1;
            }
            catch { }
        }

        /// <summary>
        /// Opens the focused dangerous goods entry with btStorno disabled and refreshes the view.
        /// The list itself is not changed.
        /// </summary>
        private void btGI_DangerousGoodsEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView v = gridGI_DangerousGoods.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (v.FocusedRowHandle < 0) return;
            FormDangerousGoods frm = new FormDangerousGoods((PostLine.DataEF.Models.VVyvoz.DangerousGoods)v.GetFocusedRow(), cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);

            v.RefreshData();
        }

        /// <summary>
        /// Adds a packaging entry through a dialog, creating the list if needed and numbering the
        /// entry one past the current count. It is added only on OK.
        /// </summary>
        private void btGI_PackagingAdd_Click(object sender, EventArgs e)
        {
            PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (PostLine.DataEF.Models.VVyvoz.GoodsItem)this.gi.DataSource;
            if (gi.Packaging == null) gi.Packaging = new List<PostLine.DataEF.Models.VVyvoz.Packaging>();

            FormPackaging frm = new FormPackaging(new PostLine.DataEF.Models.VVyvoz.Packaging() { sequenceNumber = gi.Packaging.Count() + 1 }, cis);

            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
                gi.Packaging.Add(frm.p);

            gridGI_Packaging.DataSource = null;
            gridGI_Packaging.DataSource = gi.Packaging;

            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridGI_Packaging.MainView).FocusedRowHandle = gi.Packaging.Count() - 1;
            }
            catch { }
        }

        /// <summary>
        /// Renumbers the packaging entries of the current goods item from 1 in list order.
        /// </summary>
        private void CI_PackagingRenum()
        {
            PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (PostLine.DataEF.Models.VVyvoz.GoodsItem)this.gi.DataSource;
            int n = 0;
            foreach (PostLine.DataEF.Models.VVyvoz.Packaging ca in gi.Packaging)
            {
                n++;
                ca.sequenceNumber = n;
            }
        }

        /// <summary>
        /// Removes the focused packaging entry, renumbers the rest and moves focus one row up.
        /// </summary>
        private void btGI_PackagingDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView v = gridGI_Packaging.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (v.FocusedRowHandle < 0) return;

            PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (PostLine.DataEF.Models.VVyvoz.GoodsItem)this.gi.DataSource;
            PostLine.DataEF.Models.VVyvoz.Packaging ca = (PostLine.DataEF.Models.VVyvoz.Packaging)v.GetFocusedRow();

            int n = v.FocusedRowHandle;

            gi.Packaging.Remove(ca);
            CI_PackagingRenum();

            gridGI_Packaging.DataSource = null;
            gridGI_Packaging.DataSource = gi.Packaging;

            try
            {
                v.FocusedRowHandle = n - 1;
            }
            catch { }
        }

        /// <summary>
        /// Opens the focused packaging entry with btStorno disabled and refreshes the view
        /// afterwards.
        /// </summary>
        private void btGI_PackagingEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView v = gridGI_Packaging.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (v.FocusedRowHandle < 0) return;
            FormPackaging frm = new FormPackaging((PostLine.DataEF.Models.VVyvoz.Packaging)v.GetFocusedRow(), cis);
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);

            v.RefreshData();
        }


        /// <summary>
        /// Adds a previous document through a dialog. Unlike the other child dialogs, this one also
        /// receives formDataContext and "CI". The document is added only on OK.
        /// </summary>
        private void btGI_PreviousDocumentAdd_Click(object sender, EventArgs e)
        {
            PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (PostLine.DataEF.Models.VVyvoz.GoodsItem)this.gi.DataSource;
            if (gi.PreviousDocument == null) gi.PreviousDocument = new List<PostLine.DataEF.Models.VVyvoz.PreviousDocument>();

            FormPreviousDocument frm = new FormPreviousDocument(new PostLine.DataEF.Models.VVyvoz.PreviousDocument() { sequenceNumber = gi.PreviousDocument.Count() + 1 }, cis, formDataContext, "CI");

            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
                gi.PreviousDocument.Add(frm.pd);

            gridGI_PreviousDocument.DataSource = null;
            gridGI_PreviousDocument.DataSource = gi.PreviousDocument;

            try
            {
                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridGI_PreviousDocument.MainView).FocusedRowHandle = gi.PreviousDocument.Count() - 1;
            }
            catch { }
        }

        /// <summary>
        /// Renumbers the previous documents of the current goods item from 1 in list order.
        /// </summary>
        private void GI_PreviousDocumentRenum()
        {
            PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (PostLine.DataEF.Models.VVyvoz.GoodsItem)this.gi.DataSource;
            int n = 0;
            foreach (PostLine.DataEF.Models.VVyvoz.PreviousDocument dg in gi.PreviousDocument)
            {
                n++;
                dg.sequenceNumber = n;
            }
        }

        /// <summary>
        /// Removes the focused previous document, renumbers the rest and moves focus one row up.
        /// </summary>
        private void btGI_PreviousDocumentDel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView v = gridGI_PreviousDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (v.FocusedRowHandle < 0) return;

            PostLine.DataEF.Models.VVyvoz.GoodsItem gi = (PostLine.DataEF.Models.VVyvoz.GoodsItem)this.gi.DataSource;
            PostLine.DataEF.Models.VVyvoz.PreviousDocument dg = (PostLine.DataEF.Models.VVyvoz.PreviousDocument)v.GetFocusedRow();
            int n = v.FocusedRowHandle;

            gi.PreviousDocument.Remove(dg);
            GI_PreviousDocumentRenum();

            gridGI_PreviousDocument.DataSource = null;
            gridGI_PreviousDocument.DataSource = gi.PreviousDocument;

            try
            {
                v.FocusedRowHandle = n - 1;
            }
            catch { }
        }

        /// <summary>
        /// Opens the focused previous document with the same extra arguments as Add and btStorno
        /// disabled, then refreshes the view.
        /// </summary>
        private void btGI_PreviousDocumentEdit_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView v = gridGI_PreviousDocument.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (v.FocusedRowHandle < 0) return;
            FormPreviousDocument frm = new FormPreviousDocument((PostLine.DataEF.Models.VVyvoz.PreviousDocument)v.GetFocusedRow(), cis, formDataContext, "CI");
            frm.btStorno.Enabled = false;
            frm.ShowDialog(this);

            v.RefreshData();
        }
        #endregion
    }
}

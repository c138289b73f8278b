/*
 * Handles grid focus changes, editor Leave events and buttons for a form that edits goods
 * shipments and their goods items. When the focused shipment row changes, that shipment is bound
 * to bsGoodsShipment and its child lists are handed to the sub-controls. The item handler then
 * runs and does the same for the focused item through bsGoodsShipmentItem. Leave handlers validate
 * the editor, write a formatted or split value back to the bound object, reset the bindings and
 * refresh the grid, so the detail panel and the list match. The commodity code is typed as one
 * text and stored as three parts of 6, 2 and 2 characters.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using CommonForms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.ApplicationServer;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Requests;
using ZallaDor.PostLine.DataEF.Responses;
using ZallaDor.PostLine.DataEF.Requests.DovozCPReport;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Validations;
using DockStyle = System.Windows.Forms.DockStyle;
using DevExpress.XtraSplashScreen;
using TARIC;
using ZallaDor.PostLine.DataEF.Models.ReferenceTables;
using System.ComponentModel;
using DevExpress.XtraEditors.DXErrorProvider;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP : BaseResizableForm, IDocumentForm
    {
        /// <summary>
        /// Rebinds the whole shipment panel to the focused shipment row and ends by running the
        /// item handler, so the item panel follows the shipment just chosen. It is also called
        /// directly with null arguments after a save, which works because neither argument is read.
        /// </summary>
        public virtual void ucGoodsShipment_FocusedRowChanged(object sender,
            DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)

        {
            var view = ucGoodsShipment.GridView;
            // Without a grid or a loaded document there is nothing to bind, so every panel keeps
            // its current state.
            if (view == null || ddovozCP == null)
            {
                return;
            }

            // A negative FocusedRowHandle means no data row is focused (an empty grid, or a
            // DevExpress group or new-item row), so the shipment tabs, the item grid and the three
            // party boxes are switched off together.
            tcGoodsShipment.Enabled = view.FocusedRowHandle >= 0;
            ucGoodsShipmentItem.Enabled = tcGoodsShipment.Enabled;
            gcBuyer.Enabled = tcGoodsShipment.Enabled;
            gcSeller.Enabled = tcGoodsShipment.Enabled;
            gcExporter.Enabled = tcGoodsShipment.Enabled;

            // While the tab control is disabled, its first page is selected.
            if (!tcGoodsShipment.Enabled)
            {
                tcGoodsShipment.SelectedTabPage = tabGoodsShipment_GoodsShipment;
            }

            // When no row is focused, a new empty GoodsShipment is bound so nothing below works
            // with null. That object is not added to ddovozCP.GoodsShipment here.
            GoodsShipmentSelectedItem =
                tcGoodsShipment.Enabled ? (GoodsShipment)view.GetFocusedRow() : new GoodsShipment();

            // 2021-02-24: Remove 'Singly' singleton before changing the dataSource
            foreach (var config in _partyConfigs)
            {
                // For each party config, the shipment's single-party metadata flag is cleared when
                // any item of the shipment carries that party's data. This handler only clears the
                // flag and never sets it.
                if (AnyItemHasPartyData(config, GoodsShipmentSelectedItem))
                {
                    config.SetMetadataIsSingleForGS(GoodsShipmentSelectedItem, false);
                }
            }

            // Additional supply chain actors follow the same rule: data on items clears the
            // shipment-level single-actor flag.
            if (AnyItemHasAdditionalSupplyChainActorData(GoodsShipmentSelectedItem))
            {
                GoodsShipmentSelectedItem.Metadata_IsSingleAdditionalSupplyChainActorForGoodsShipment = false;
            }

            try
            {
                // _updatingUI stays true only while the binding source and the decimal fields are
                // swapped. The finally block resets it even if binding throws, so the flag cannot
                // stay on.
                _updatingUI = true;

                bsGoodsShipment.DataSource = GoodsShipmentSelectedItem;
                GoodsShipment_BindDecimalData();
            }
            finally
            {
                _updatingUI = false;
            }

            // Called before any of the shipment's collection properties are read below.
            _editorService.EnsureCollections(GoodsShipmentSelectedItem);

            ucAdditionalSupplyChainActor.Ciselniky = cis;
            // ucAdditionalSupplyChainActor and ucGoodsShipment_AdditionalSupplyChainActor are both
            // given the value of the same property, so both controls work on one list.
            ucAdditionalSupplyChainActor.Items = GoodsShipmentSelectedItem.AdditionalSupplyChainActor;
            // This check is called with null instead of the selected shipment. When it returns
            // true, the everywhere check box is cleared inside the same _updatingUI guard that is
            // used for the binding swap.
            if (AnyItemHasAdditionalSupplyChainActorData(null))
            {
                try
                {
                    _updatingUI = true;
                    ucGoodsShipment_AdditionalSupplyChainActor.ceIs_Everywhere.Checked = false;
                }
                finally
                {
                    _updatingUI = false;
                }
            }

            ucGoodsShipment_AdditionalSupplyChainActor.Ciselniky = cis;
            ucGoodsShipment_AdditionalSupplyChainActor.Items = GoodsShipmentSelectedItem.AdditionalSupplyChainActor;

            ucPreviousDocument.Ciselniky = cis;
            ucPreviousDocument.Items = GoodsShipmentSelectedItem.PreviousDocument;

            ucSupportingDocument.Ciselniky = cis;
            ucSupportingDocument.Items = GoodsShipmentSelectedItem.SupportingDocument;

            ucAdditionalReference.Ciselniky = cis;
            ucAdditionalReference.Items = GoodsShipmentSelectedItem.AdditionalReference;

            ucAdditionalInformation.Ciselniky = cis;
            ucAdditionalInformation.Items = GoodsShipmentSelectedItem.AdditionalInformation;

            ucAdditionalFiscalReference.Ciselniky = cis;
            ucAdditionalFiscalReference.Items = GoodsShipmentSelectedItem.AdditionalFiscalReference;

            // Transport-related controls also receive formDataContext together with the code lists
            // (cis), and each control gets them before its Items.
            ucGoodsShipmentSelected_Consignment_TransportEquipment.Ciselniky = cis;
            ucGoodsShipmentSelected_Consignment_TransportEquipment.DataContext = formDataContext;
            ucGoodsShipmentSelected_Consignment_TransportEquipment.Items =
                GoodsShipmentSelectedItem.Consignment_TransportEquipment;

            // Consignment_ArrivalTransportMeans

            ucArrivalTransportMeans.Ciselniky = cis;
            ucArrivalTransportMeans.DataContext = formDataContext;
            ucArrivalTransportMeans.Items = GoodsShipmentSelectedItem.Consignment_ArrivalTransportMeans;

            // The arrival transport means list is shown by a second control that reads the same
            // property.
            ucGoodsShipment_ArrivalTransportMeans.Ciselniky = cis;
            ucGoodsShipment_ArrivalTransportMeans.DataContext = formDataContext;
            ucGoodsShipment_ArrivalTransportMeans.Items =
                GoodsShipmentSelectedItem.Consignment_ArrivalTransportMeans;

            // Consignment_TransportDocument

            ucConsignment_TransportDocument.Ciselniky = cis;
            ucConsignment_TransportDocument.DataContext = formDataContext;
            ucConsignment_TransportDocument.Items = GoodsShipmentSelectedItem.Consignment_TransportDocument;

            ucGoodsShipmentItem.Ciselniky = cis;
            ucGoodsShipmentItem.Items = GoodsShipmentSelectedItem.GoodsShipmentItem;
            // The item grid receives the selected shipment's items and, as ParentItems, every
            // shipment of the document.
            ucGoodsShipmentItem.ParentItems = ddovozCP.GoodsShipment;
            ucGoodsShipment.ItemNumberColumnName = "goodsItemNumber";
            // A direct call rebinds the item panel right away to the item focused in the newly
            // assigned list.
            ucGoodsShipmentItem_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Rebinds the item panel to the focused goods item. It reads only the grids, never sender
        /// or e, so the shipment handler can call it with nulls. Main form buttons are refreshed
        /// first, even when the grid is missing and the method returns early.
        /// </summary>
        public virtual void ucGoodsShipmentItem_FocusedRowChanged(object sender,
            DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            RefreshMainFormButtons();

            var view = ucGoodsShipmentItem.GridView;
            if (view == null)
            {
                return;
            }

            // The three other item pages follow the first one and are enabled only while a real
            // item row is focused.
            tabGoodsShipment_GoodsShipmentItem.PageEnabled = view.FocusedRowHandle >= 0;
            tabGoodsShipment_GoodsShipmentItem2.PageEnabled = tabGoodsShipment_GoodsShipmentItem.PageEnabled;
            tabGoodsShipment_GoodsShipmentItem_DV1.PageEnabled = tabGoodsShipment_GoodsShipmentItem.PageEnabled;
            tabGoodsShipment_GoodsShipmentItem_Parties.PageEnabled =
                tabGoodsShipment_GoodsShipmentItem.PageEnabled;

            // As with shipments, an empty GoodsShipmentItem is bound when no item is focused.
            GoodsShipmentItemSelectedItem = tabGoodsShipment_GoodsShipmentItem.PageEnabled
                ? (GoodsShipmentItem)view.GetFocusedRow()
                : new GoodsShipmentItem();
            bsGoodsShipmentItem.DataSource = GoodsShipmentItemSelectedItem;
            // The editor shows the three stored parts joined, and a null part adds nothing. For
            // example, "123456" + "78" + null shows "12345678".
            beGSI_CommodityCode.Text = GoodsShipmentItemSelectedItem?.Commodity_CommodityCode_harmonizedSystemSubheadingCode  // 6 mist
                                     + GoodsShipmentItemSelectedItem?.Commodity_CommodityCode_combinedNomenclatureCode     // dalsi 2 mista (celkem 8)
                                     + GoodsShipmentItemSelectedItem?.Commodity_CommodityCode_taricCode;                   // u TARICU dalsi 2 mista (celkem 10)
            // The shipment-level nature of transaction box is disabled once any item has its own
            // value, and the item-level box is disabled while the shipment has one.
            gcnatureOfTransaction.Enabled = !GoodsShipmentSelectedItem.GoodsShipmentItem
                .Any(item => item.natureOfTransaction.HasValue);
            gcGSI_natureOfTransaction.Enabled = !GoodsShipmentSelectedItem.natureOfTransaction.HasValue;

            // The item UCR editor becomes read-only when the shipment has a consignment UCR.
            // Because of Trim, a whitespace-only UCR counts as empty and leaves the editor
            // writable.
            teGSI_referenceNumberUCR.Properties.ReadOnly =
                !string.IsNullOrEmpty(GoodsShipmentSelectedItem?.Consignment_referenceNumberUCR?.Trim());

            GoodsShipmentItem_BindDecimalData();

            _editorService.EnsureCollections(GoodsShipmentItemSelectedItem);

            // Each item sub-control gets the code lists (cis) before its Items. The document,
            // valuation and tax base controls also get formDataContext.
            ucGSI_Authorisation.Ciselniky = cis;
            ucGSI_Authorisation.Items = GoodsShipmentItemSelectedItem.Authorisation;

            ucGSI_AdditionalSupplyChainActor.Ciselniky = cis;
            ucGSI_AdditionalSupplyChainActor.Items = GoodsShipmentItemSelectedItem.AdditionalSupplyChainActor;

            ucGSI_Procedure_AdditionalProcedure.Ciselniky = cis;
            ucGSI_Procedure_AdditionalProcedure.Items = GoodsShipmentItemSelectedItem.Procedure_AdditionalProcedure;

            ucGSI_Packaging.Ciselniky = cis;
            ucGSI_Packaging.Items = GoodsShipmentItemSelectedItem.Packaging;

            ucGSI_PreviousDocument.Ciselniky = cis;
            ucGSI_PreviousDocument.DataContext = formDataContext;
            ucGSI_PreviousDocument.Items = GoodsShipmentItemSelectedItem.PreviousDocument;

            ucGSI_SupportingDocument.Ciselniky = cis;
            ucGSI_SupportingDocument.DataContext = formDataContext;
            ucGSI_SupportingDocument.Items = GoodsShipmentItemSelectedItem.SupportingDocument;

            ucGSI_TransportDocument.Ciselniky = cis;
            ucGSI_TransportDocument.DataContext = formDataContext;
            ucGSI_TransportDocument.Items = GoodsShipmentItemSelectedItem.TransportDocument;

            ucGSI_AdditionalReference.Ciselniky = cis;
            ucGSI_AdditionalReference.Items = GoodsShipmentItemSelectedItem.AdditionalReference;

            ucGSI_AdditionalInformation.Ciselniky = cis;
            ucGSI_AdditionalInformation.Items = GoodsShipmentItemSelectedItem.AdditionalInformation;

            ucGSI_CustomsValuation_AdditionsAndDeductions.Ciselniky = cis;
            ucGSI_CustomsValuation_AdditionsAndDeductions.DataContext = formDataContext;
            ucGSI_CustomsValuation_AdditionsAndDeductions.Items =
                GoodsShipmentItemSelectedItem.CustomsValuation_AdditionsAndDeductions;

            ucGSI_AdditionalFiscalReference.Ciselniky = cis;
            ucGSI_AdditionalFiscalReference.Items = GoodsShipmentItemSelectedItem.AdditionalFiscalReference;

            ucGSI_Commodity_CommodityCode_TaricAdditionalCode.Ciselniky = cis;
            ucGSI_Commodity_CommodityCode_TaricAdditionalCode.Items =
                GoodsShipmentItemSelectedItem.Commodity_CommodityCode_TaricAdditionalCode;

            ucGSI_Commodity_CommodityCode_NationalAdditionalCode.Ciselniky = cis;
            ucGSI_Commodity_CommodityCode_NationalAdditionalCode.Items =
                GoodsShipmentItemSelectedItem.Commodity_CommodityCode_NationalAdditionalCode;

            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.Ciselniky = cis;
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.DataContext = formDataContext;
            ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.Items =
                GoodsShipmentItemSelectedItem.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase;
        }

        /// <summary>
        /// Makes the shipment grid re-read its row objects, so values changed through the detail
        /// panel show in the list.
        /// </summary>
        private void UCGoodsShipment_Refresh(object sender, EventArgs e)
        {
            ucGoodsShipment.GridView.RefreshData();
        }

        private void TeConsignment_grossMass_Leave(object sender, EventArgs e)
        {
            Control control = sender as Control;
            // Validating the leaving editor pushes its value into the bound object before it is
            // formatted; without it, the old value would be formatted.
            (control as BaseEdit)?.DoValidate();

            // Without a selected shipment there is no object to format.
            if (GoodsShipmentSelectedItem == null)
            {
                return;
            }

            // The formatted mass is written to both the object and the editor. The binding source
            // and grid are then refreshed, so the detail panel and the list show the same value.
            GoodsShipmentSelectedItem.Consignment_grossMass =
                GoodsMeasureFormatter.FormatMass(GoodsShipmentSelectedItem.Consignment_grossMass);
            teConsignment_grossMass.EditValue = GoodsShipmentSelectedItem.Consignment_grossMass;
            bsGoodsShipment.ResetBindings(false);
            ucGoodsShipment.GridView.RefreshData();
        }

        private void UCGoodsShipmentItem_Refresh(object sender, EventArgs e)
        {
            ucGoodsShipmentItem.GridView.RefreshData();
        }

        /// <summary>
        /// Formats the item gross mass the same way as the shipment mass, then recalculates the
        /// shipment's consignment gross mass as the sum over all of its items.
        /// </summary>
        private void TeGSI_Commodity_GoodsMeasure_grossMass_Leave(object sender, EventArgs e)
        {
            Control control = sender as Control;
            (control as BaseEdit)?.DoValidate();

            if (GoodsShipmentItemSelectedItem == null)
            {
                return;
            }

            GoodsShipmentItemSelectedItem.Commodity_GoodsMeasure_grossMass =
                GoodsMeasureFormatter.FormatMass(GoodsShipmentItemSelectedItem.Commodity_GoodsMeasure_grossMass);
            teGSI_Commodity_GoodsMeasure_grossMass.EditValue =
                GoodsShipmentItemSelectedItem.Commodity_GoodsMeasure_grossMass;
            bsGoodsShipmentItem.ResetBindings(false);
            ucGoodsShipmentItem.GridView.RefreshData();

            // The total starts from 0 on every pass so that it never builds on the previous sum.
            // Items without a mass are skipped: masses of 1.5, null and 2 give 3.5.
            GoodsShipmentSelectedItem.Consignment_grossMass = 0;
            foreach (var goodsShipmentItem in GoodsShipmentSelectedItem.GoodsShipmentItem)
            {
                if (goodsShipmentItem.Commodity_GoodsMeasure_grossMass != null)
                {
                    GoodsShipmentSelectedItem.Consignment_grossMass +=
                        (decimal)goodsShipmentItem.Commodity_GoodsMeasure_grossMass;
                }
            }

            // The editor shows the formatted sum, while the shipment property holds the sum as
            // computed.
            teConsignment_grossMass.EditValue =
                GoodsMeasureFormatter.FormatMass(GoodsShipmentSelectedItem.Consignment_grossMass);
        }

        /// <summary>
        /// Same steps as the gross mass handler, but no shipment total is computed.
        /// </summary>
        private void TeGSI_Commodity_GoodsMeasure_netMass_Leave(object sender, EventArgs e)
        {
            Control control = sender as Control;
            (control as BaseEdit)?.DoValidate();

            if (GoodsShipmentItemSelectedItem == null)
            {
                return;
            }

            GoodsShipmentItemSelectedItem.Commodity_GoodsMeasure_netMass =
                GoodsMeasureFormatter.FormatMass(GoodsShipmentItemSelectedItem.Commodity_GoodsMeasure_netMass);
            teGSI_Commodity_GoodsMeasure_netMass.EditValue =
                GoodsShipmentItemSelectedItem.Commodity_GoodsMeasure_netMass;
            bsGoodsShipmentItem.ResetBindings(false);
            ucGoodsShipmentItem.GridView.RefreshData();
        }


        private void BeGSI_CommodityCode_Validating(object sender, CancelEventArgs e)
        {
            ButtonEdit edit = sender as ButtonEdit;

            // An empty or blank code is accepted. Any other length than 8 or 10 sets Cancel, which
            // in WinForms keeps focus in the editor, and shows the error text.
            if (!string.IsNullOrWhiteSpace(edit.Text) && edit.Text.Length != 8 && edit.Text.Length != 10)
            {
                e.Cancel = true;
                edit.ErrorText = "Zbožový kód musí být na 8 nebo 10 míst.";
            }
        }

        /// <summary>
        /// Splits a typed code into its three stored parts. Null and lengths other than 6, 8 or 10
        /// leave the item unchanged.
        /// </summary>
        private void beGSI_CommodityCode_Leave(object sender, EventArgs e)
        {
            string TextBoxData = beGSI_CommodityCode?.Text?.Trim();

            if (TextBoxData == null || (TextBoxData.Length != 6 && TextBoxData.Length != 8 &&
                                        TextBoxData.Length != 10))
            {
                return;
            }

            var Data = (GoodsShipmentItem)bsGoodsShipmentItem.DataSource;
            // All three parts are cleared first so that a shorter code does not keep an old tail.
            // Typing "123456" over "1234567890" leaves the second and third parts null.
            Data.Commodity_CommodityCode_harmonizedSystemSubheadingCode = null;
            Data.Commodity_CommodityCode_combinedNomenclatureCode = null;
            Data.Commodity_CommodityCode_taricCode = null;
            // The trimmed text goes back into the editor.
            beGSI_CommodityCode.Text = TextBoxData;

            // For "1234567890" the parts become "123456", "78" and "90"; for an 8-character code
            // only the first two are set.
            if (TextBoxData.Length >= 6)
                Data.Commodity_CommodityCode_harmonizedSystemSubheadingCode = TextBoxData.Substring(0, 6);
            if (TextBoxData.Length >= 8)
                Data.Commodity_CommodityCode_combinedNomenclatureCode = TextBoxData.Substring(6, 2);
            if (TextBoxData.Length >= 10)
                Data.Commodity_CommodityCode_taricCode = TextBoxData.Substring(8, 2);

            bsGoodsShipmentItem.ResetBindings(false);
            ucGoodsShipmentItem.GridView.RefreshData();
        }

        /// <summary>
        /// Opens the commodity code picker seeded with the current text. On OK it copies the chosen
        /// code parts, description and unit into the item. Missing parts and description become
        /// empty strings, and a missing unit becomes "KGM".
        /// </summary>
        private void beGSI_Commodity_CommodityCode_ButtonClick()
        {
            var Data = (GoodsShipmentItem)bsGoodsShipmentItem.DataSource;

            string Suggestion = beGSI_CommodityCode?.Text?.Trim() ?? "";

            FormMiniCIT MiniCIT = new FormMiniCIT(serverConnection, cis, Suggestion);
            MiniCIT.Icon = this.Icon;

            if (MiniCIT.ShowDialog(this) == DialogResult.OK)
            {
                beGSI_CommodityCode.Text = MiniCIT.VybranéId;
                Data.Commodity_CommodityCode_harmonizedSystemSubheadingCode =
                    MiniCIT.VybranéIdNa6 != null ? MiniCIT.VybranéIdNa6 : "";
                Data.Commodity_CommodityCode_combinedNomenclatureCode =
                    MiniCIT.VybraneId78 != null ? MiniCIT.VybraneId78 : "";
                Data.Commodity_CommodityCode_taricCode =
                    MiniCIT.VybraneId910 != null ? MiniCIT.VybraneId910 : "";
                Data.Commodity_descriptionOfGoods = MiniCIT.VybranýPopis != null ? MiniCIT.VybranýPopis : "";
                Data.Metadata_TaricMJ = MiniCIT.VybranaMJ != null ? MiniCIT.VybranaMJ : "KGM";
                bsGoodsShipmentItem.ResetBindings(false);
                ucGoodsShipmentItem.GridView.RefreshData();

                // The history is written only after the new code and description are in the
                // editors, because UpdateTaricDescriptionHistory reads the editors and not the
                // object.
                UpdateTaricDescriptionHistory();
            }
        }

        /// <summary>
        /// Holds the description text captured on Enter so that Leave can tell whether the user
        /// changed it.
        /// </summary>
        string lastDescription = String.Empty;

        private void MeGSI_Commodity_descriptionOfGoods_Enter(object sender, EventArgs e)
        {
            lastDescription = meGSI_Commodity_descriptionOfGoods.Text;
        }

        private void MeGSI_Commodity_descriptionOfGoods_Leave(object sender, EventArgs e)
        {
            // The editor's value is written to the item before the comparison, and before ResetBindings
            // below, which would otherwise put the old one back.
            meGSI_Commodity_descriptionOfGoods.DataBindings["Text"]?.WriteValue();
            // EndEdit commits the binding source's pending edit before the text is compared.
            bsGoodsShipmentItem.EndEdit();

            // Unchanged text skips the history write and the grid refresh.
            if (lastDescription != meGSI_Commodity_descriptionOfGoods.Text)
            {
                UpdateTaricDescriptionHistory();
                bsGoodsShipmentItem.ResetBindings(false);
                ucGoodsShipmentItem.GridView.RefreshData();
            }
        }

        /// <summary>
        /// Stores a code and description pair only when the trimmed code has exactly 10 characters
        /// and the description is not empty, so 8-character codes are never recorded. The
        /// description is cut to 512 characters.
        /// </summary>
        private void UpdateTaricDescriptionHistory()
        {
            string taricCode = beGSI_CommodityCode.Text?.Trim();
            string description = meGSI_Commodity_descriptionOfGoods.Text?.Trim();

            if (string.IsNullOrEmpty(taricCode) || taricCode.Length != 10 || string.IsNullOrEmpty(description))
                return;

            if (description.Length > 512)
                description = description.Substring(0, 512);

            try
            {
                Queries.UpdateTaricDescriptionHistory(taricCode, description, uzivatel.Id, TypDokladu.CZ417, uzivatel.Nastavení.AddToTaricHistory);
            }
            catch (Exception ex)
            {
                serverConnection.ZapišDoLogu(
                    uzivatel.Id,
                    "FormDDovozCP - Nepodařilo se zapsat do Taric History: " + ex.Message,
                    LogTypAkce.Chyba);
            }
        }

        private void btTaricKodPopis_Click(object sender, EventArgs e)
        {
            // The comparison matches Ctrl alone; Ctrl with Shift or Alt opens the default picker.
            if (ModifierKeys == Keys.Control)
            {
                SelectFromTarikPopisForm();
            }
            else
            {
                SelectFromTaricDescriptionForm();
            }
        }

        private void SelectFromTaricDescriptionForm()
        {
            var taricDescriptionForm = new FormTaricDescription((long?)uzivatel.Id, TypDokladu.CZ417);

            taricDescriptionForm.Icon = Icon;
            taricDescriptionForm.StartPosition = FormStartPosition.CenterParent;
            taricDescriptionForm.ShowDialog(this);

            if (taricDescriptionForm.DialogResult == DialogResult.OK)
            {
                // The description picker can ask for the older picker instead; then only that
                // picker's result is applied.
                if (taricDescriptionForm.ShowOldForm)
                {
                    SelectFromTarikPopisForm();
                    return;
                }

                // This picker accepts only a code of 10 characters after trimming.
                if (string.IsNullOrEmpty(taricDescriptionForm.TaricCode) || taricDescriptionForm.TaricCode.Trim().Length != 10)
                {
                    MessageBox.Show(@"Vyberte prosím platný záznam obsahující kód TARIC na 10 míst.", @"Neplatný výběr", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var data = (GoodsShipmentItem)bsGoodsShipmentItem.DataSource;

                // The editors are set for display and the object is set separately, then
                // ResetBindings shows the object's values in the bound editors.
                beGSI_CommodityCode.Text = taricDescriptionForm.TaricCode;
                meGSI_Commodity_descriptionOfGoods.Text = taricDescriptionForm.Description;

                if (taricDescriptionForm.TaricCode?.Length >= 6)
                    data.Commodity_CommodityCode_harmonizedSystemSubheadingCode =
                        taricDescriptionForm.TaricCode?.Substring(0, 6);
                if (taricDescriptionForm.TaricCode?.Length >= 8)
                    data.Commodity_CommodityCode_combinedNomenclatureCode =
                        taricDescriptionForm.TaricCode?.Substring(6, 2);
                if (taricDescriptionForm.TaricCode?.Length >= 10)
                    data.Commodity_CommodityCode_taricCode = taricDescriptionForm.TaricCode?.Substring(8, 2);

                data.Commodity_descriptionOfGoods = taricDescriptionForm.Description;

                bsGoodsShipmentItem.ResetBindings(false);

                UpdateTaricDescriptionHistory();
            }
        }

        private void SelectFromTarikPopisForm()
        {
            var taricPopisForm = new FormTaricPopis(serverConnection);

            taricPopisForm.Icon = Icon;
            taricPopisForm.StartPosition = FormStartPosition.CenterParent;
            taricPopisForm.ShowDialog(this);

            if (taricPopisForm.DialogResult == DialogResult.OK)
            {
                // && binds tighter than ||, so the choice is rejected when the code is empty or
                // when its trimmed length is neither 8 nor 10.
                if (string.IsNullOrEmpty(taricPopisForm.TaricKod) || taricPopisForm.TaricKod.Trim().Length != 8 && taricPopisForm.TaricKod.Trim().Length != 10)
                {
                    MessageBox.Show(@"Vyberte prosím platný záznam obsahující kód TARIC na 8 nebo 10 míst.", @"Neplatný výběr", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var data = (GoodsShipmentItem)bsGoodsShipmentItem.DataSource;

                beGSI_CommodityCode.Text = taricPopisForm.TaricKod;
                meGSI_Commodity_descriptionOfGoods.Text = taricPopisForm.Popis;

                if (taricPopisForm.TaricKod.Length >= 6)
                    data.Commodity_CommodityCode_harmonizedSystemSubheadingCode =
                        taricPopisForm.TaricKod.Substring(0, 6);
                if (taricPopisForm.TaricKod.Length >= 8)
                    data.Commodity_CommodityCode_combinedNomenclatureCode = taricPopisForm.TaricKod.Substring(6, 2);
                if (taricPopisForm.TaricKod.Length >= 10)
                    data.Commodity_CommodityCode_taricCode = taricPopisForm.TaricKod.Substring(8, 2);

                data.Commodity_descriptionOfGoods = taricPopisForm.Popis;

                bsGoodsShipmentItem.ResetBindings(false);

                UpdateTaricDescriptionHistory();
                // Focus is put back on the code editor.
                beGSI_CommodityCode.Focus();
            }
        }

        /// <summary>
        /// Rebuilds the code editor text from the item's three stored parts, but only when the
        /// editor is empty or already holds 10 characters. Any other partial text is left as typed.
        /// </summary>
        private void RefreshDataSource(object sender, EventArgs e)
        {

            var GoodsShipmentItemItem = (GoodsShipmentItem)bsGoodsShipmentItem.DataSource;
            string TextBoxData = beGSI_CommodityCode?.Text?.Trim() ?? "";
            if (TextBoxData.Length > 0 && TextBoxData.Length != 10)
            {
                return;
            }

            beGSI_CommodityCode.Text = GoodsShipmentItemItem?.Commodity_CommodityCode_harmonizedSystemSubheadingCode  // 6 mist
                                     + GoodsShipmentItemItem?.Commodity_CommodityCode_combinedNomenclatureCode     // dalsi 2 mista (celkem 8)
                                     + GoodsShipmentItemItem?.Commodity_CommodityCode_taricCode;                   // u TARICU dalsi 2 mista (celkem 10)
        }

        private void TabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
        }

        private void btZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves and keeps the same item focused. The row handle is read before Save, and the grid
        /// is refreshed and rebound through the shipment handler before the handle is restored.
        /// </summary>
        private void btUlozit_Click(object sender, EventArgs e)
        {
            var currentGoodsShipmentItemRowHandle =
                ucGoodsShipmentItem.GridView.FocusedRowHandle;

            Save();

            ucGoodsShipment.Grid.RefreshDataSource();
            ucGoodsShipment_FocusedRowChanged(null, null);

            bsGoodsShipment.ResetBindings(false);

            // The handle is restored only if it is still within range: handle 3 comes back with 5
            // rows but not with 2.
            if (currentGoodsShipmentItemRowHandle >= 0 &&
                currentGoodsShipmentItemRowHandle < ucGoodsShipmentItem.GridView.RowCount)
            {
                ucGoodsShipmentItem.GridView.FocusedRowHandle =
                    currentGoodsShipmentItemRowHandle;
                ucGoodsShipmentItem.GridView.MakeRowVisible(currentGoodsShipmentItemRowHandle);
            }
        }

        private void btKontrola_Click(object sender, EventArgs e)
        {
            string Output = string.Empty;

            // The wait cursor is restored in finally even if validation throws, and the report is
            // still shown afterwards.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Output = CZ415C_Validation.CZ415C_Validate(ddovozCP).ToHtmlReport("DDovozCP");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // A new report window opens when none exists, when the old one is disposed, or when
            // FormHelper.CanShowForm allows it for this document's UUID. Otherwise the open window
            // only gets the new content.
            if (_validationBrowserForm == null || _validationBrowserForm.IsDisposed || FormHelper.CanShowForm(ddovozCP.UUID, typeof(BrowserForm)))
            {
                _validationBrowserForm = new BrowserForm(Output, false);
                // Tag holds the document UUID.
                _validationBrowserForm.Tag = this.ddovozCP.UUID;
                _validationBrowserForm.Text = @"Výsledek kontroly";
                _validationBrowserForm.Icon = this.Icon;
                _validationBrowserForm.ShowInTaskbar = true;
                _validationBrowserForm.Width = 800;
                _validationBrowserForm.Height = 600;
                _validationBrowserForm.StartPosition = FormStartPosition.CenterParent;
                _validationBrowserForm.Show(this);
            }
            else
            {
                _validationBrowserForm.UpdateContent(Output);
            }
        }

        /// <summary>
        /// Shows a save prompt on closing only when formDataContext has changes or the document
        /// UUID is Guid.Empty. Yes saves and cancels the close if Save fails, Cancel keeps the form
        /// open, and No closes without saving.
        /// </summary>
        private void FormDDovozCP_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            saveOverlay =
                SplashScreenManager.ShowOverlayForm(this, _overlayWindowOptions);

            try
            {
                if (formDataContext.HasChanges() ||
                    ddovozCP.UUID == Guid.Empty)
                {
                    // The overlay is closed while the message box is open and shown again
                    // afterwards, so it does not cover the prompt.
                    SplashScreenManager.CloseOverlayForm(saveOverlay);

                    DialogResult result =
                        XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění",
                            MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.Warning);

                    saveOverlay =
                        SplashScreenManager.ShowOverlayForm(this, _overlayWindowOptions);

                    if (result == DialogResult.Yes)
                    {
                        if (!Save())
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
            finally
            {
                // The overlay is closed on every path, including an early return or a throw, and
                // the field is set to null so it is not closed twice.
                if (saveOverlay != null)
                {
                    SplashScreenManager.CloseOverlayForm(saveOverlay);
                    saveOverlay = null;
                }

                Cursor.Current = Cursors.Default;
            }
        }
    }
}

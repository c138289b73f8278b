/*
 * Detaches the form's event handlers, places the form in the middle of its owner's screen when it
 * is first shown, and keeps a per-user history of goods descriptions keyed by tariff code. The
 * description editor's Enter and Leave handlers share the lastDescription field: Enter saves the
 * text and Leave compares against it, so the history is written only when the text really changed.
 * Picking a code from the description dialog splits it into three parts on the goods item behind
 * gi. It then recomputes dependent values, refreshes the bound controls and grid, and writes the
 * chosen pair to the history through the same method the Leave handler uses.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using EntityFrameworkCore;
using EntityFrameworkCore.Models.KodovaTabulka;
using EntityFrameworkCore.Models.Metadata;
using EntityFrameworkCore.Models.User;
using Microsoft.EntityFrameworkCore;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Entity;
using ZallaDor.PostLine.DataEF.Entity.Metadata;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Import;
using ZallaDor.PostLine.DataEF.Query;
using ZallaDor.PostLine.DataEF.SpecialItems;
using ZallaDor.PostLine.DataEF.TARIC;
using ZallaDor.PostLine.Gui;
using ZallaDor.PostLine.Serializer;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
public partial class FormVVyvoz : XtraForm, IDocumentForm
    {
        /// <summary>
        /// Removes each handler by naming the same control event and method that were subscribed.
        /// The `-=` operator only removes a delegate that matches both target and method exactly,
        /// and removing one that is not attached does nothing, so calling this more than once is
        /// harmless. Once it runs, none of the listed editors, buttons or form events reach their
        /// handlers until they are subscribed again.
        /// </summary>
        private void UnbindEvents()
        {
            // Form-level events are detached alongside the control events, so Form_Shown,
            // Form_Closing and Form_Closed no longer run for this instance after this call.
            Shown -= Form_Shown;
            // Detaching the grid's focus handler stops row changes from driving whatever per-row
            // loading that handler performs.
            gvGoodsItem.FocusedRowChanged -= gvGoodsItem_FocusedRowChanged;
            ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure.CheckStateChanged -= ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure_CheckStateChanged;
            ceGoodsShipment_Consignment_containerIndicator.CheckStateChanged -= ceGoodsShipment_Consignment_containerIndicator_CheckStateChanged;
            btActiveBorderTransportMeans_fill.Click -= btActiveBorderTransportMeans_fill_Click;
            // Validated handlers fire only after a control passes validation and loses focus,
            // unlike the EditValueChanged handlers further down, which fire on every edit.
            gcExportOperation_invoiceCurrency.Validated -= gcExportOperation_invoiceCurrency_Validated;
            btDeclarant_fill.Click -= btDeclarant_fill_Click;
            btRepresentative_fill.Click -= btRepresentative_fill_Click;
            btCeny.Click -= btCeny_Click;
            btWebTaric.Click -= btWebTaric_Click;
            btnTaricKodPopis.Click -= btnTaricKodPopis_Click;
            btPrilohy.Click -= btPrilohy_Click;
            btBRN.Click -= btBRN_Click;
            btPHA.Click -= btPHA_Click;
            btGoodsItemDown.Click -= btGoodsItemDown_Click;
            btGoodsItemUp.Click -= btGoodsItemUp_Click;
            btGoodsItemDel.Click -= btGoodsItemDel_Click;
            btGoodsItemAdd.Click -= btGoodsItemAdd_Click;
            // ButtonClick belongs to the button editors (be prefix), which raise it for their
            // embedded button rather than for a click on the text area.
            beMetadata_IdSubjektu.ButtonClick -= beMetadata_IdSubjektu_ButtonClick;
            beCurrencyExchange_exchangeRate.ButtonClick -= beCurrencyExchange_exchangeRate_ButtonClick;
            beRepresentative_identificationNumber.ButtonClick -= beRepresentative_identificationNumber_ButtonClick;
            beGoodsShipment_Consignment_Carrier_identificationNumber.ButtonClick -= beGoodsShipment_Consignment_Carrier_identificationNumber_ButtonClick;
            beDeclarant_name.ButtonClick -= beDeclarant_name_ButtonClick;
            beExporter_name.ButtonClick -= beExporter_name_ButtonClick;
            beGoodsShipment_Consignment_Consignor_name.ButtonClick -= beGoodsShipment_Consignment_Consignor_name_ButtonClick;
            beGoodsShipment_Consignment_Consignee_name.ButtonClick -= beGoodsShipment_Consignment_Consignee_name_ButtonClick;
            beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber.ButtonClick -= beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber_ButtonClick;
            beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber.ButtonClick -= beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber_ButtonClick;
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.ButtonClick -= beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_ButtonClick;
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick -= beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick;
            beGI_Consignee_name.ButtonClick -= beGI_Consignee_name_ButtonClick;
            beGI_Consignor_name.ButtonClick -= beGI_Consignor_name_ButtonClick;
            btHSCode.Click -= btHSCode_Click;
            btZavrit.Click -= btZavrit_Click;
            btUlozit.Click -= btUlozit_Click;
            btKontrola.Click -= btKontrola_Click;
            Closing -= Form_Closing;
            Closed -= Form_Closed;
            btAuthorisationAdd.Click -= btAuthorisationAdd_Click;
            btAuthorisationEdit.Click -= btAuthorisationEdit_Click;
            btAuthorisationDel.Click -= btAuthorisationDel_Click;
            btGoodsShipment_Consignment_TransportEquipmentAdd.Click -= btGoodsShipment_Consignment_TransportEquipmentAdd_Click;
            btGoodsShipment_Consignment_TransportEquipmentEdit.Click -= btGoodsShipment_Consignment_TransportEquipmentEdit_Click;
            btGoodsShipment_Consignment_TransportEquipmentDel.Click -= btGoodsShipment_Consignment_TransportEquipmentDel_Click;
            btGoodsShipment_DepartureTransportMeansAdd.Click -= btGoodsShipment_DepartureTransportMeansAdd_Click;
            btGoodsShipment_DepartureTransportMeansEdit.Click -= btGoodsShipment_DepartureTransportMeansEdit_Click;
            btGoodsShipment_DepartureTransportMeansDel.Click -= btGoodsShipment_DepartureTransportMeansDel_Click;
            btGoodsShipment_CountryOfRoutingOfConsignmentAdd.Click -= btGoodsShipment_CountryOfRoutingOfConsignmentAdd_Click;
            btGoodsShipment_CountryOfRoutingOfConsignmentEdit.Click -= btGoodsShipment_CountryOfRoutingOfConsignmentEdit_Click;
            // The button on the left and the handler on the right need not share a prefix; what
            // matters is that the handler named here is the one that was attached to this button's
            // Click.
            btGoodsShipment_CountryOfRoutingOfConsignmentDel.Click -= btCountryOfRoutingOfConsignmentDel_Click;
            btCustomsOfficeOfSupervisionAdd.Click -= btCustomsOfficeOfSupervisionAdd_Click;
            btCustomsOfficeOfSupervisionEdit.Click -= btCustomsOfficeOfSupervisionEdit_Click;
            btCustomsOfficeOfSupervisionDel.Click -= btCustomsOfficeOfSupervisionDel_Click;
            btPreviousDocumentAdd.Click -= btPreviousDocumentAdd_Click;
            btPreviousDocumentEdit.Click -= btPreviousDocumentEdit_Click;
            btPreviousDocumentDel.Click -= btPreviousDocumentDel_Click;
            btSupportingDocumentAdd.Click -= btSupportingDocumentAdd_Click;
            btSupportingDocumentEdit.Click -= btSupportingDocumentEdit_Click;
            btSupportingDocumentDel.Click -= btSupportingDocumentDel_Click;
            btGoodsShipment_Consignment_TransportDocumentAdd.Click -= btGoodsShipment_Consignment_TransportDocumentAdd_Click;
            btGoodsShipment_Consignment_TransportDocumentEdit.Click -= btGoodsShipment_Consignment_TransportDocumentEdit_Click;
            btGoodsShipment_Consignment_TransportDocumentDel.Click -= btGoodsShipment_Consignment_TransportDocumentDel_Click;
            btAdditionalReferenceAdd.Click -= btAdditionalReferenceAdd_Click;
            btAdditionalReferenceEdit.Click -= btAdditionalReferenceEdit_Click;
            btAdditionalReferenceDel.Click -= btAdditionalReferenceDel_Click;
            btAdditionalInformationAdd.Click -= btAdditionalInformationAdd_Click;
            btAdditionalInformationEdit.Click -= btAdditionalInformationEdit_Click;
            btAdditionalInformationDel.Click -= btAdditionalInformationDel_Click;
            btEnhancedOrProcessedGoodsAdd.Click -= btEnhancedOrProcessedGoodsAdd_Click;
            btEnhancedOrProcessedGoodsEdit.Click -= btEnhancedOrProcessedGoodsEdit_Click;
            btEnhancedOrProcessedGoodsDel.Click -= btEnhancedOrProcessedGoodsDel_Click;
            btGI_PreviousDocumentAdd.Click -= btGI_PreviousDocumentAdd_Click;
            btGI_PreviousDocumentDel.Click -= btGI_PreviousDocumentDel_Click;
            btGI_PreviousDocumentEdit.Click -= btGI_PreviousDocumentEdit_Click;
            btGI_AdditionalInformationAdd.Click -= btGI_AdditionalInformationAdd_Click;
            btGI_AdditionalInformationDel.Click -= btGI_AdditionalInformationDel_Click;
            btGI_AdditionalInformationEdit.Click -= btGI_AdditionalInformationEdit_Click;
            btGI_SupportingDocumentAdd.Click -= btGI_SupportingDocumentAdd_Click;
            btGI_SupportingDocumentDel.Click -= btGI_SupportingDocumentDel_Click;
            btGI_SupportingDocumentEdit.Click -= btGI_SupportingDocumentEdit_Click;
            btGI_TransportDocumentAdd.Click -= btGI_TransportDocumentAdd_Click;
            btGI_TransportDocumentDel.Click -= btGI_TransportDocumentDel_Click;
            btGI_TransportDocumentEdit.Click -= btGI_TransportDocumentEdit_Click;
            btGI_AdditionalReferenceAdd.Click -= btGI_AdditionalReferenceAdd_Click;
            btGI_AdditionalReferenceDel.Click -= btGI_AdditionalReferenceDel_Click;
            btGI_AdditionalReferenceEdit.Click -= btGI_AdditionalReferenceEdit_Click;
            btGI_PackagingAdd.Click -= btGI_PackagingAdd_Click;
            btGI_PackagingDel.Click -= btGI_PackagingDel_Click;
            btGI_PackagingEdit.Click -= btGI_PackagingEdit_Click;
            btGI_AdditionalProcedureAdd.Click -= btGI_AdditionalProcedureAdd_Click;
            btGI_AdditionalProcedureDel.Click -= btGI_AdditionalProcedureDel_Click;
            btGI_AdditionalProcedureEdit.Click -= btGI_AdditionalProcedureEdit_Click;
            btGI_TARICAdditionalCodeAdd.Click -= btGI_TARICAdditionalCodeAdd_Click;
            btGI_TARICAdditionalCodeDel.Click -= btGI_TARICAdditionalCodeDel_Click;
            btGI_TARICAdditionalCodeEdit.Click -= btGI_TARICAdditionalCodeEdit_Click;
            btGI_NationalAdditionalCodeAdd.Click -= btGI_NationalAdditionalCodeAdd_Click;
            btGI_NationalAdditionalCodeDel.Click -= btGI_NationalAdditionalCodeDel_Click;
            btGI_NationalAdditionalCodeEdit.Click -= btGI_NationalAdditionalCodeEdit_Click;
            btGI_DangerousGoodsAdd.Click -= btGI_DangerousGoodsAdd_Click;
            btGI_DangerousGoodsDel.Click -= btGI_DangerousGoodsDel_Click;
            btGI_DangerousGoodsEdit.Click -= btGI_DangerousGoodsEdit_Click;
            btAdditionalSupplyChainActorAdd.Click -= btAdditionalSupplyChainActorAdd_Click;
            btAdditionalSupplyChainActorDel.Click -= btAdditionalSupplyChainActorDel_Click;
            btAdditionalSupplyChainActorEdit.Click -= btAdditionalSupplyChainActorEdit_Click;
            // The CI buttons are detached from the GI supply-chain-actor handlers, so those three
            // handlers serve both sets of buttons.
            btCI_AdditionalSupplyChainActorAdd.Click -= btGI_AdditionalSupplyChainActorAdd_Click;
            btCI_AdditionalSupplyChainActorDel.Click -= btGI_AdditionalSupplyChainActorDel_Click;
            btCI_AdditionalSupplyChainActorEdit.Click -= btGI_AdditionalSupplyChainActorEdit_Click;
            teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Validated -= teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode_Validated;
            meGI_Commodity_descriptionOfGoods.Validated -= meGI_Commodity_descriptionOfGoods_Validated;
            btCopyItem.Click -= btCopyItem_Click;
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.EditValueChanged -= gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged;
            // Both location-of-goods editors, the economic operator number and the authorisation
            // number, share one EditValueChanged handler, so a change in either one triggers the
            // same code.
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.EditValueChanged -= beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.EditValueChanged -= beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
            // The consignor's name, identification number, street, city, postcode and country
            // editors all feed one shared handler for the consignment-level consignor. The
            // consignee block that follows, and the goods-item consignor and consignee blocks
            // after it, use the same pattern with their own handlers.
            teGoodsShipment_Consignment_Consignor_Address_streetAndNumber.EditValueChanged -= GoodsShipment_Consignment_Consignor_EditValueChanged;
            beGoodsShipment_Consignment_Consignor_name.EditValueChanged -= GoodsShipment_Consignment_Consignor_EditValueChanged;
            teGoodsShipment_Consignment_Consignor_identificationNumber.EditValueChanged -= GoodsShipment_Consignment_Consignor_EditValueChanged;
            teGoodsShipment_Consignment_Consignor_Address_streetAndNumber.EditValueChanged -= GoodsShipment_Consignment_Consignor_EditValueChanged;
            teGoodsShipment_Consignment_Consignor_Address_city.EditValueChanged -= GoodsShipment_Consignment_Consignor_EditValueChanged;
            teGoodsShipment_Consignment_Consignor_Address_postcode.EditValueChanged -= GoodsShipment_Consignment_Consignor_EditValueChanged;
            gcGoodsShipment_Consignment_Consignor_Address_country.EditValueChanged -= GoodsShipment_Consignment_Consignor_EditValueChanged;
            teGoodsShipment_Consignment_Consignee_Address_streetAndNumber.EditValueChanged -= GoodsShipment_Consignment_Consignee_EditValueChanged;
            beGoodsShipment_Consignment_Consignee_name.EditValueChanged -= GoodsShipment_Consignment_Consignee_EditValueChanged;
            teGoodsShipment_Consignment_Consignee_identificationNumber.EditValueChanged -= GoodsShipment_Consignment_Consignee_EditValueChanged;
            teGoodsShipment_Consignment_Consignee_Address_streetAndNumber.EditValueChanged -= GoodsShipment_Consignment_Consignee_EditValueChanged;
            teGoodsShipment_Consignment_Consignee_Address_city.EditValueChanged -= GoodsShipment_Consignment_Consignee_EditValueChanged;
            teGoodsShipment_Consignment_Consignee_Address_postcode.EditValueChanged -= GoodsShipment_Consignment_Consignee_EditValueChanged;
            gcGoodsShipment_Consignment_Consignee_Address_country.EditValueChanged -= GoodsShipment_Consignment_Consignee_EditValueChanged;
            teGI_Consignor_Address_streetAndNumber.EditValueChanged -= GoodsShipment_GoodsItems_Consignor_EditValueChanged;
            beGI_Consignor_name.EditValueChanged -= GoodsShipment_GoodsItems_Consignor_EditValueChanged;
            teGI_Consignor_identificationNumber.EditValueChanged -= GoodsShipment_GoodsItems_Consignor_EditValueChanged;
            teGI_Consignor_Address_streetAndNumber.EditValueChanged -= GoodsShipment_GoodsItems_Consignor_EditValueChanged;
            teGI_Consignor_Address_city.EditValueChanged -= GoodsShipment_GoodsItems_Consignor_EditValueChanged;
            teGI_Consignor_Address_postcode.EditValueChanged -= GoodsShipment_GoodsItems_Consignor_EditValueChanged;
            gcGI_Consignor_Address_country.EditValueChanged -= GoodsShipment_GoodsItems_Consignor_EditValueChanged;
            teGI_Consignee_Address_streetAndNumber.EditValueChanged -= GoodsShipment_GoodsItems_Consignee_EditValueChanged;
            beGI_Consignee_name.EditValueChanged -= GoodsShipment_GoodsItems_Consignee_EditValueChanged;
            teGI_Consignee_identificationNumber.EditValueChanged -= GoodsShipment_GoodsItems_Consignee_EditValueChanged;
            teGI_Consignee_Address_streetAndNumber.EditValueChanged -= GoodsShipment_GoodsItems_Consignee_EditValueChanged;
            teGI_Consignee_Address_city.EditValueChanged -= GoodsShipment_GoodsItems_Consignee_EditValueChanged;
            teGI_Consignee_Address_postcode.EditValueChanged -= GoodsShipment_GoodsItems_Consignee_EditValueChanged;
            gcGI_Consignee_Address_country.EditValueChanged -= GoodsShipment_GoodsItems_Consignee_EditValueChanged;
            // Leave fires whenever focus moves away, even if validation would fail, while the
            // Validated handlers on the two price-related editors below run only after successful
            // validation.
            teGI_Commodity_GoodsMeasure_grossMass.Leave -= teCommodity_GoodsMeasure_grossMass_Leave;
            teMetadata_CenaCizi.Leave -= teMetadata_CenaCizi_Leave;
            teMetadata_Cena.Validated -= teMetadata_Cena_Validated;
            teMetadata_Dopravne.Validated -= teMetadata_Dopravne_Validated;
        }

        /// <summary>
        /// After the additional code editor validates, this calls SetGI_MU, the same recalculation
        /// SelectFromTaricDescriptionForm performs after it writes a new code into the goods item.
        /// </summary>
        private void teGI_Metadata_HSAdditionalCode_Validated(object sender, EventArgs e)
        {
            SetGI_MU();
        }

        /// <summary>
        /// Centres the form on whichever screen holds the owner form, then shows the first tab's
        /// page.
        /// </summary>
        private void Form_Shown(object sender, EventArgs e)
        {
            // Screen bounds cover the whole monitor, including any taskbar area. On a
            // multi-monitor setup, X and Y are the offsets of that monitor within the virtual
            // desktop.
            Screen screen = Screen.FromControl(Owner);
            // Integer halves of the screen size. Example: a second monitor at X=1920, Y=0 with
            // bounds 1920x1080 and a form of 800x600 gives x=960 and y=540, so Location becomes
            // (1920+960-400, 0+540-300) = (2480, 240).
            int x = screen.Bounds.Width / 2;
            int y = screen.Bounds.Height / 2;
            // Marks the position as manually set, since Location is assigned directly on the next
            // line rather than computed by WinForms.
            StartPosition = FormStartPosition.Manual;
            Location = new Point(screen.Bounds.X + x - Width / 2,screen.Bounds.Y + y - Height / 2);
            // Brings the first control of the tab control's collection to the front, so the form
            // opens on that page.
            xtraTabControl1.Controls[0].Show();
        }

        /// <summary>
        /// Saves the description as it was on entry, so the Leave handler can tell whether the user
        /// changed it.
        /// </summary>
        private void meGI_Commodity_descriptionOfGoods_Enter(object sender, EventArgs e)
        {
            lastDescription = meGI_Commodity_descriptionOfGoods.Text;
        }
        private void meGI_Commodity_descriptionOfGoods_Leave(object sender, EventArgs e)
        {
            // The comparison depends on Enter having run first for this focus visit. An unchanged
            // text skips the history write, so tabbing through the field costs no database call.
            if (lastDescription != meGI_Commodity_descriptionOfGoods.Text)
                UpdateTaricDescriptionHistory();
        }

        /// <summary>
        /// Writes the current tariff code and goods description pair to the history. Both the
        /// description editor's Leave handler and the dialog selection call it.
        /// </summary>
        private void UpdateTaricDescriptionHistory()
        {
            // The null-conditional Trim leaves tariccode null when the editor's Text is null,
            // which the IsNullOrEmpty check below then rejects.
            var tariccode = teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Text?.Trim();
            var description = meGI_Commodity_descriptionOfGoods.Text?.Trim();

            // Only 8- or 10-character codes with a non-empty description are recorded. For
            // example, "84713000" or "8471300000" pass, while a 6-character "847130" or a blank
            // description returns without writing anything.
            if (string.IsNullOrEmpty(tariccode) || (tariccode.Length != 8 && tariccode.Length != 10) || string.IsNullOrEmpty(description))
                return;

            // Descriptions are cut to their first 512 characters. A 600-character text is stored
            // as characters 0 to 511, and the editor text itself is left unchanged.
            if (description.Length > 512)
                description = description.Substring(0, 512);


            try
            {
                // The user's id, the export document type and the user's AddToTaricHistory setting
                // are passed along with the pair. How that setting affects the write is decided
                // inside Queries.
                Queries.UpdateTaricDescriptionHistory(tariccode, description, uzivatel.Id, TypDokladu.Vyvoz,
                    uzivatel.Nastavení.AddToTaricHistory);
            }
            catch (Exception ex)
            {
                // Any exception is logged under the user's id with the message text and then
                // swallowed, so a failed history write never interrupts editing or the code
                // selection flow.
                serverConnection.ZapišDoLogu(uzivatel.Id,
                    "FormVVyvoz - Nepodařilo se zapsat do Taric History: " + ex.Message, LogTypAkce.VytvoreniDokladu);
            }
        }

        /// <summary>
        /// Holding exactly Ctrl while clicking opens the other picker directly. The test is
        /// equality with Keys.Control, so Ctrl+Shift or Ctrl+Alt falls through to the description
        /// dialog.
        /// </summary>
        private void btnTaricKodPopis_Click(object sender, EventArgs e)
        {
            if (ModifierKeys == Keys.Control)
            {
                SelectFromTarikPopisForm();
                return;
            }

            SelectFromTaricDescriptionForm();
        }

        /// <summary>
        /// Opens the description history dialog modally, and on OK copies the chosen code and
        /// description into the current goods item.
        /// </summary>
        private void SelectFromTaricDescriptionForm()
        {
            // A fresh dialog is built on each call, scoped to this user and the export document
            // type, and centred over this form with the form's icon.
            var frm = new FormTaricDescription(uzivatel.Id, TypDokladu.Vyvoz) { Icon = Icon, StartPosition = FormStartPosition.CenterParent };
            frm.ShowDialog(this);

            // Cancel or closing the dialog any other way leaves the goods item untouched.
            if (frm.DialogResult == DialogResult.OK)
            {
                // The dialog can ask to switch to the other picker instead of returning a code.
                // Control then passes to SelectFromTarikPopisForm, and nothing from this dialog is
                // applied.
                if (frm.ShowOldForm)
                {
                    SelectFromTarikPopisForm();
                    return;
                }

                // The returned code must be 8 or 10 characters after trimming. Anything else shows
                // a warning and returns, so the substring calls below always have at least 8
                // characters to work with.
                if (string.IsNullOrEmpty(frm.TaricCode) ||
                    (frm.TaricCode.Trim().Length != 8 && frm.TaricCode.Trim().Length != 10))
                {
                    MessageBox.Show(
                        "Vyberte prosím platný záznam obsahující kód TARIC na 8 nebo 10 míst.",
                        @"Neplatný výběr", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }

                var goodsItem = (GoodsItem)gi.DataSource;
                // Only trailing whitespace is removed here, and the split below works on character
                // positions of that string.
                var baseCode = frm.TaricCode?.TrimEnd();
                var combinedNomenclatureCode = "";
                // Characters 7 and 8 become the combined nomenclature part, and characters 9 and
                // 10, when present, become the additional code. For example, "8471300000" gives
                // "30" and "00", while "84713000" gives "30" and an empty additional code.
                if (baseCode.Length >= 8)
                    combinedNomenclatureCode = baseCode.Substring(6, 2);
                var metadataHsAdditionalCode = "";
                if (baseCode.Length >= 10)
                    metadataHsAdditionalCode = baseCode.Substring(8, 2);
                // The first six characters remain as the subheading. In both examples above this
                // is "847130".
                if (baseCode.Length > 6)
                    baseCode = baseCode.Substring(0, 6);
                // The three parts and the description are written straight onto the goods item
                // object, so the bound editors still show old values until the reset below.
                goodsItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = baseCode;
                goodsItem.Commodity_CommodityCode_combinedNomenclatureCode = combinedNomenclatureCode;
                goodsItem.Metadata_HSAdditionalCode = metadataHsAdditionalCode;

                // The dialog's description replaces whatever description the item had before.
                goodsItem.Commodity_descriptionOfGoods = frm.Description;

                // SetGI_MU and HSUnite run after all three code parts are set, so any values they
                // derive see the new code.
                SetGI_MU();

                HSUnite();

                // Resetting gi and refreshing the grid's data source pushes the values written to
                // the object into the detail editors and the goods item grid row.
                gi.ResetBindings(false);
                gridGoodsItem.RefreshDataSource();

                //zapis nového tarik kódu do historie tarik kódů
                UpdateTaricDescriptionHistory();
            }
        }

    }
}

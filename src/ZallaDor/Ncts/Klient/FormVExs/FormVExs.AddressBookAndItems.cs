/*
 * Lets the user edit the goods items and party details of the VExs document held by this form.
 * VyberZAdresáře takes an address chosen in the address book and copies it into a header party on
 * vexs or, for the item-level consignor and consignee, into the goods item held by bsGridItem. It
 * then resets the matching binding source so the editors show the new values. SetProperties caps
 * input lengths and sets numeric masks, and BindEvents and UnbindEvents attach and detach one
 * matching set of handlers. When the focused grid row changes, bsGridItem and the item's
 * child-list controls are pointed at that item. The move and delete buttons reorder or shorten
 * vexs.Consignment_ConsignmentItem and then rebind the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

using ZallaDor.Ncts.Klient;

using ZallaDor.Ncts.Klient.Frm;

using ZallaDor.Ncts.Klient.GlobalniTridy;
using ZallaDor.Ncts.Klient.FormC1;
using ZallaDor.Ncts.Klient.FormC1.UserControls;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.FormVExs.UserControls;
using ZallaDor.PostLine.DataEF.Models.VExs;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    public partial class FormVExs : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        /// <summary>
        /// Vypůjčení adresy z adresáře...
        /// </summary>

        private void VyberZAdresáře(string Element)
        {
            // A new address-book dialog is built for each pick and disposed on each of the three
            // exits below, so no instance outlives the call.
            AdresarForm dlg = new AdresarForm(serverConnection, cis, uCis, true);

            dlg.Icon = this.Icon;

            // Only Cancel ends the pick here; any other dialog result goes on to read the
            // selection, which the null check below still guards.
            if (dlg.ShowDialog(this) == DialogResult.Cancel)
            {
                dlg.Dispose();
                return;
            }

            Adresa ad = dlg.VybranáAdresa;

            // No selected address means nothing is copied, the same outcome as a cancel.
            if (ad == null)
            {
                dlg.Dispose();
                return;
            }

            // The selection is passed through dlg.TruncateV2 and the result replaces ad, so every
            // field copied below comes from the returned address and not from the raw pick.
            ad = dlg.TruncateV2(ad);

            // Element is a key naming the party that receives the address. Header parties write
            // into vexs and are refreshed through bsExs, while Consignor and Consignee write into
            // the current goods item and are refreshed through bsGridItem. An unknown key falls to
            // default and copies nothing, but the dialog is still disposed.
            switch (Element)
            {
                // This party takes only the identification number; no contact or address fields
                // are copied for it.
                case "Consignment_LocationOfGoods_EconomicOperator":
                    vexs.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = ad.TIN;

                    // ResetBindings(false) makes the bound editors reread their values from the
                    // data source; false tells the source that only values changed, not the shape
                    // of its data. Without it the editors keep showing the old values.
                    bsExs.ResetBindings(false);
                    break;
                // Declarant, representative, lodgement representative and carrier all take the
                // same four values: identification number plus contact name, phone and e-mail.
                case "Declarant":
                    vexs.Declarant_identificationNumber = ad.TIN;
                    vexs.Declarant_ContactPerson_name = ad.Osoba;
                    vexs.Declarant_ContactPerson_phoneNumber = ad.Tel;
                    vexs.Declarant_ContactPerson_eMailAddress = ad.Email;

                    bsExs.ResetBindings(false);
                    break;
                case "Representative":
                    vexs.Representative_identificationNumber = ad.TIN;
                    vexs.Representative_ContactPerson_name = ad.Osoba;
                    vexs.Representative_ContactPerson_phoneNumber = ad.Tel;
                    vexs.Representative_ContactPerson_eMailAddress = ad.Email;

                    bsExs.ResetBindings(false);
                    break;
                case "RepresentativeAtLodgement":
                    vexs.RepresentativeAtLodgement_identificationNumber = ad.TIN;
                    vexs.RepresentativeAtLodgement_ContactPerson_name = ad.Osoba;
                    vexs.RepresentativeAtLodgement_ContactPerson_phoneNumber = ad.Tel;
                    vexs.RepresentativeAtLodgement_ContactPerson_eMailAddress = ad.Email;

                    bsExs.ResetBindings(false);
                    break;
                case "Consignment_Carrier":
                    vexs.Consignment_Carrier_identificationNumber = ad.TIN;
                    vexs.Consignment_Carrier_ContactPerson_name = ad.Osoba;
                    vexs.Consignment_Carrier_ContactPerson_phoneNumber = ad.Tel;
                    vexs.Consignment_Carrier_ContactPerson_eMailAddress = ad.Email;

                    bsExs.ResetBindings(false);
                    break;
                // Consignment-level consignor and consignee take identification number, name and
                // four address fields instead of contact data.
                case "Consignment_Consignor":
                    vexs.Consignment_Consignor_identificationNumber = ad.TIN;
                    vexs.Consignment_Consignor_name = ad.NázevJméno;
                    vexs.Consignment_Consignor_Address_streetAndNumber = ad.Ulice;
                    vexs.Consignment_Consignor_Address_postcode = ad.PSČ;
                    vexs.Consignment_Consignor_Address_city = ad.Město;
                    vexs.Consignment_Consignor_Address_country = ad.Stát;

                    bsExs.ResetBindings(false);
                    break;
                case "Consignment_Consignee":
                    vexs.Consignment_Consignee_identificationNumber = ad.TIN;
                    vexs.Consignment_Consignee_name = ad.NázevJméno;
                    vexs.Consignment_Consignee_Address_streetAndNumber = ad.Ulice;
                    vexs.Consignment_Consignee_Address_postcode = ad.PSČ;
                    vexs.Consignment_Consignee_Address_city = ad.Město;
                    vexs.Consignment_Consignee_Address_country = ad.Stát;

                    bsExs.ResetBindings(false);
                    break;
                // The item-level party is written into whatever ConsignmentItem bsGridItem holds,
                // which is either the row bound by the last focus change or the blank item set
                // after a delete.
                case "Consignor":
                    ConsignmentItem item = (ConsignmentItem)bsGridItem.DataSource;

                    item.Consignor_identificationNumber = ad.TIN;
                    item.Consignor_name = ad.NázevJméno;
                    item.Consignor_Address_streetAndNumber = ad.Ulice;
                    item.Consignor_Address_postcode = ad.PSČ;
                    item.Consignor_Address_city = ad.Město;
                    item.Consignor_Address_country = ad.Stát;

                    // Only bsGridItem is reset, because this case does not touch the header
                    // editors bound to bsExs.
                    bsGridItem.ResetBindings(false);
                    break;
                case "Consignee":
                    ConsignmentItem item2 = (ConsignmentItem)bsGridItem.DataSource;

                    item2.Consignee_identificationNumber = ad.TIN;
                    item2.Consignee_name = ad.NázevJméno;
                    item2.Consignee_Address_streetAndNumber = ad.Ulice;
                    item2.Consignee_Address_postcode = ad.PSČ;
                    item2.Consignee_Address_city = ad.Město;
                    item2.Consignee_Address_country = ad.Stát;

                    bsGridItem.ResetBindings(false);
                    break;
                default:
                    break;
            }

            // Reached for every key, including the default case.
            dlg.Dispose();
        }

        /// <summary>
        /// Caps each editor's length with the same pattern for each party: 17 for identification
        /// numbers, postcodes and house numbers; 70 for names and streets; 35 for phone numbers,
        /// cities and reference numbers; 256 for e-mail addresses.
        /// </summary>
        private void SetProperties()
        {
            beDeclarant_identificationNumber.Properties.MaxLength = 17;
            teDeclarant_ContactPerson_name.Properties.MaxLength = 70;
            teDeclarant_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teDeclarant_ContactPerson_eMailAddress.Properties.MaxLength = 256;

            beRepresentative_identificationNumber.Properties.MaxLength = 17;
            teRepresentative_ContactPerson_name.Properties.MaxLength = 70;
            teRepresentative_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teRepresentative_ContactPerson_eMailAddress.Properties.MaxLength = 256;

            beRepresentativeAtLodgement_identificationNumber.Properties.MaxLength = 17;
            teRepresentativeAtLodgement_ContactPerson_name.Properties.MaxLength = 70;
            teRepresentativeAtLodgement_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teRepresentativeAtLodgement_ContactPerson_eMailAddress.Properties.MaxLength = 256;

            // Numeric mask with optional integer digits, one required digit before the point and
            // up to six decimal places. UseMaskAsDisplayFormat keeps that layout when the editor
            // is not focused, and AllowNullInput lets the user clear the value to null instead of
            // zero.
            teConsignment_grossMass.Properties.Mask.EditMask = "##################0.######";
            teConsignment_grossMass.Properties.Mask.UseMaskAsDisplayFormat = true;
            teConsignment_grossMass.Properties.Mask.MaskType = MaskType.Numeric;
            teConsignment_grossMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teConsignment_referenceNumberUCR.Properties.MaxLength = 35;

            beConsignment_Carrier_identificationNumber.Properties.MaxLength = 17;
            teConsignment_Carrier_ContactPerson_name.Properties.MaxLength = 70;
            teConsignment_Carrier_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teConsignment_Carrier_ContactPerson_eMailAddress.Properties.MaxLength = 256;

            beConsignment_Consignor_identificationNumber.Properties.MaxLength = 17;
            teConsignment_Consignor_name.Properties.MaxLength = 70;
            teConsignment_Consignor_Address_streetAndNumber.Properties.MaxLength = 70;
            teConsignment_Consignor_Address_postcode.Properties.MaxLength = 17;
            teConsignment_Consignor_Address_city.Properties.MaxLength = 35;

            beConsignment_Consignee_identificationNumber.Properties.MaxLength = 17;
            teConsignment_Consignee_name.Properties.MaxLength = 70;
            teConsignment_Consignee_Address_streetAndNumber.Properties.MaxLength = 70;
            teConsignment_Consignee_Address_postcode.Properties.MaxLength = 17;
            teConsignment_Consignee_Address_city.Properties.MaxLength = 35;

            beConsignment_LocationOfGoods_authorisationNumber.Properties.MaxLength = 35;
            // The additional identifier is limited to four characters.
            teConsignment_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 4;

            beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 70;
            teConsignment_LocationOfGoods_Address_postcode.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_Address_city.Properties.MaxLength = 35;

            teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_ContactPerson_name.Properties.MaxLength = 70;
            teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Properties.MaxLength = 256;

            tereferenceNumberUCR.Properties.MaxLength = 35;

            beConsignor_identificationNumber.Properties.MaxLength = 17;
            teConsignor_name.Properties.MaxLength = 70;
            teConsignor_Address_streetAndNumber.Properties.MaxLength = 70;
            teConsignor_Address_postcode.Properties.MaxLength = 17;
            teConsignor_Address_city.Properties.MaxLength = 35;

            beConsignee_identificationNumber.Properties.MaxLength = 17;
            teConsignee_name.Properties.MaxLength = 70;
            teConsignee_Address_streetAndNumber.Properties.MaxLength = 70;
            teConsignee_Address_postcode.Properties.MaxLength = 17;
            teConsignee_Address_city.Properties.MaxLength = 35;

            meCommodity_descriptionOfGoods.Properties.MaxLength = 512;
            // The combined nomenclature code is limited to two characters.
            teCommodity_CommodityCode_combinedNomenclatureCode.Properties.MaxLength = 2;
            // Same mask and null handling as the consignment gross mass, applied to the per-item
            // gross mass editor.
            teCommodity_GoodsMeasure_grossMass.Properties.Mask.EditMask = "##################0.######";
            teCommodity_GoodsMeasure_grossMass.Properties.Mask.UseMaskAsDisplayFormat = true;
            teCommodity_GoodsMeasure_grossMass.Properties.Mask.MaskType = MaskType.Numeric;
            teCommodity_GoodsMeasure_grossMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// Each handler is attached with +=, so a second call without UnbindEvents in between would
        /// run every handler twice per event. Every line here has a mirror in UnbindEvents, so the
        /// two lists must be changed together.
        /// </summary>
        private void BindEvents()
        {
            btZavrit.Click += new EventHandler(btZavrit_Click);
            btUlozit.Click += new EventHandler(btUlozit_Click);
            btKontrola.Click += new EventHandler(btKontrola_Click);

            this.Closing += new System.ComponentModel.CancelEventHandler(FormVExs_Closing);
            this.Closed += new EventHandler(FormVExs_Closed);

            this.Shown += new EventHandler(Form_Shown);

            ceMetadata_AutoVystup.CheckStateChanged += new EventHandler(ceMetadata_AutoVystup_CheckStateChanged);
            ceExportOperation_storingFlag.CheckStateChanged += new EventHandler(ceExportOperation_storingFlag_CheckStateChanged);
            ceConsignment_containerIndicator.CheckStateChanged += new EventHandler(ceConsignment_containerIndicator_CheckStateChanged);

            // ButtonClick fires for the editor's embedded button, not when text is typed into the
            // editor.
            beConsignment_LocationOfGoods_authorisationNumber.ButtonClick += new ButtonPressedEventHandler(beConsignment_LocationOfGoods_authorisationNumber_ButtonClick);
            beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick += new ButtonPressedEventHandler(beConsignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick);
            beMetadata_IdSubjektu.ButtonClick += new ButtonPressedEventHandler(beMetadata_IdSubjektu_ButtonClick);
            beDeclarant_identificationNumber.ButtonClick += new ButtonPressedEventHandler(beDeclarant_identificationNumber_ButtonClick);
            beRepresentative_identificationNumber.ButtonClick += new ButtonPressedEventHandler(beRepresentative_identificationNumber_ButtonClick);
            beRepresentativeAtLodgement_identificationNumber.ButtonClick += new ButtonPressedEventHandler(beRepresentativeAtLodgement_identificationNumber_ButtonClick);
            beConsignment_Carrier_identificationNumber.ButtonClick += new ButtonPressedEventHandler(beConsignment_Carrier_identificationNumber_ButtonClick);
            beConsignment_Consignor_identificationNumber.ButtonClick += new ButtonPressedEventHandler(beConsignment_Consignor_identificationNumber_ButtonClick);
            beConsignment_Consignee_identificationNumber.ButtonClick += new ButtonPressedEventHandler(beConsignment_Consignee_identificationNumber_ButtonClick);

            // FocusedRowChanged is what rebinds the item panel to the focused row. The Validated
            // handlers run only after a value has passed validation.
            gvConsignmentItem.FocusedRowChanged += new FocusedRowChangedEventHandler(gvConsignmentItem_FocusedRowChanged);
            gvConsignmentItem.DoubleClick += new EventHandler(gvConsignmentItem_DoubleClick);
            btConsignmentItemDown.Click += new EventHandler(btConsignmentItemDown_Click);
            btConsignmentItemUp.Click += new EventHandler(btConsignmentItemUp_Click);
            btConsignmentItemDel.Click += new EventHandler(btConsignmentItemDel_Click);
            btConsignmentItemAdd.Click += new EventHandler(btConsignmentItemAdd_Click);
            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Validated += new EventHandler(teCommodity_CommodityCode_harmonizedSystemSubHeadingCode_Validated);
            teCommodity_CommodityCode_combinedNomenclatureCode.Validated += new EventHandler(teCommodity_CommodityCode_combinedNomenclatureCode_Validated);
            meCommodity_descriptionOfGoods.Validated += new EventHandler(meCommodity_descriptionOfGoods_Validated);
            btHSCode.Click += new EventHandler(btHSCode_Click);

            beConsignor_identificationNumber.ButtonClick += new ButtonPressedEventHandler(beConsignor_identificationNumber_ButtonClick);
            beConsignee_identificationNumber.ButtonClick += new ButtonPressedEventHandler(beConsignee_identificationNumber_ButtonClick);
        }

        /// <summary>
        /// Removal with -= works even though a new delegate is created here, because delegates
        /// compare equal when they point at the same method on the same instance. A handler missing
        /// from this list stays attached.
        /// </summary>
        private void UnbindEvents()
        {
            btZavrit.Click -= new EventHandler(btZavrit_Click);
            btUlozit.Click -= new EventHandler(btUlozit_Click);
            btKontrola.Click -= new EventHandler(btKontrola_Click);

            this.Closing -= new System.ComponentModel.CancelEventHandler(FormVExs_Closing);
            this.Closed -= new EventHandler(FormVExs_Closed);

            this.Shown -= new EventHandler(Form_Shown);

            ceMetadata_AutoVystup.CheckStateChanged -= new EventHandler(ceMetadata_AutoVystup_CheckStateChanged);
            ceExportOperation_storingFlag.CheckStateChanged -= new EventHandler(ceExportOperation_storingFlag_CheckStateChanged);
            ceConsignment_containerIndicator.CheckStateChanged -= new EventHandler(ceConsignment_containerIndicator_CheckStateChanged);
            
            beConsignment_LocationOfGoods_authorisationNumber.ButtonClick -= new ButtonPressedEventHandler(beConsignment_LocationOfGoods_authorisationNumber_ButtonClick);
            beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick -= new ButtonPressedEventHandler(beConsignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick);
            beMetadata_IdSubjektu.ButtonClick -= new ButtonPressedEventHandler(beMetadata_IdSubjektu_ButtonClick);
            beDeclarant_identificationNumber.ButtonClick -= new ButtonPressedEventHandler(beDeclarant_identificationNumber_ButtonClick);
            beRepresentative_identificationNumber.ButtonClick -= new ButtonPressedEventHandler(beRepresentative_identificationNumber_ButtonClick);
            beRepresentativeAtLodgement_identificationNumber.ButtonClick -= new ButtonPressedEventHandler(beRepresentativeAtLodgement_identificationNumber_ButtonClick);
            beConsignment_Carrier_identificationNumber.ButtonClick -= new ButtonPressedEventHandler(beConsignment_Carrier_identificationNumber_ButtonClick);
            beConsignment_Consignor_identificationNumber.ButtonClick -= new ButtonPressedEventHandler(beConsignment_Consignor_identificationNumber_ButtonClick);
            beConsignment_Consignee_identificationNumber.ButtonClick -= new ButtonPressedEventHandler(beConsignment_Consignee_identificationNumber_ButtonClick);

            gvConsignmentItem.FocusedRowChanged -= new FocusedRowChangedEventHandler(gvConsignmentItem_FocusedRowChanged);
            gvConsignmentItem.DoubleClick -= new EventHandler(gvConsignmentItem_DoubleClick);
            btConsignmentItemDown.Click -= new EventHandler(btConsignmentItemDown_Click);
            btConsignmentItemUp.Click -= new EventHandler(btConsignmentItemUp_Click);
            btConsignmentItemDel.Click -= new EventHandler(btConsignmentItemDel_Click);
            btConsignmentItemAdd.Click -= new EventHandler(btConsignmentItemAdd_Click);
            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Validated -= new EventHandler(teCommodity_CommodityCode_harmonizedSystemSubHeadingCode_Validated);
            teCommodity_CommodityCode_combinedNomenclatureCode.Validated -= new EventHandler(teCommodity_CommodityCode_combinedNomenclatureCode_Validated);
            meCommodity_descriptionOfGoods.Validated -= new EventHandler(meCommodity_descriptionOfGoods_Validated);
            btHSCode.Click -= new EventHandler(btHSCode_Click);

            beConsignor_identificationNumber.ButtonClick -= new ButtonPressedEventHandler(beConsignor_identificationNumber_ButtonClick);
            beConsignee_identificationNumber.ButtonClick -= new ButtonPressedEventHandler(beConsignee_identificationNumber_ButtonClick);
        }

        /// <summary>
        /// Runs when the grid's focused row moves: it sets the enabled state of the item panel and
        /// buttons, then points bsGridItem and the child-list controls at the newly focused item.
        /// </summary>
        private void gvConsignmentItem_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A negative row handle means no data row is focused, for example in an empty grid, so
            // the panel is disabled.
            pcConsignmentItem.Enabled = gvConsignmentItem.FocusedRowHandle >= 0;

            // Moving needs at least two items, so with one item both arrows are off while delete
            // stays available.
            btConsignmentItemUp.Enabled = pcConsignmentItem.Enabled && vexs.Consignment_ConsignmentItem.Count > 1;
            btConsignmentItemDown.Enabled = pcConsignmentItem.Enabled && vexs.Consignment_ConsignmentItem.Count > 1;
            btConsignmentItemDel.Enabled = pcConsignmentItem.Enabled;

            // With no data row focused, bsGridItem and the child controls keep whatever they were
            // last given; only the enabled states change.
            if (gvConsignmentItem.FocusedRowHandle < 0) return;

            // The focused row object is the ConsignmentItem from the grid's list, so edits through
            // bsGridItem change that item directly.
            ConsignmentItem c = (ConsignmentItem)gvConsignmentItem.GetFocusedRow();
            bsGridItem.DataSource = c;
            // The gross mass box is no data binding: it shows and writes the item just swapped in.
            Bind.Decimal(teCommodity_GoodsMeasure_grossMass, bsGridItem, "Commodity_GoodsMeasure_grossMass", false, null);

            // Each child control gets the code lists first and then a list from the item. A null
            // list is first replaced with an empty one stored on the item, so the control never
            // receives null and the list it gets is the one the item refers to.
            ucItemDangerousGoods.Ciselniky = this.cis;
            if (c.Commodity_DangerousGoods == null) c.Commodity_DangerousGoods = new List<DangerousGoods>();
            ucItemDangerousGoods.DangerousGoods = c.Commodity_DangerousGoods;

            ucItemPackaging.Ciselniky = this.cis;
            if (c.Packaging == null) c.Packaging = new List<Packaging>();
            ucItemPackaging.Packaging = c.Packaging;

            ucItemPreviousDocument.Ciselniky = this.cis;
            if (c.PreviousDocument == null) c.PreviousDocument = new List<PreviousDocument>();
            ucItemPreviousDocument.PreviousDocument = c.PreviousDocument;

            ucItemSupportingDocument.Ciselniky = this.cis;
            if (c.SupportingDocument == null) c.SupportingDocument = new List<SupportingDocument>();
            ucItemSupportingDocument.SupportingDocument = c.SupportingDocument;

            ucItemAdditionalReference.Ciselniky = this.cis;
            if (c.AdditionalReference == null) c.AdditionalReference = new List<AdditionalReference>();
            ucItemAdditionalReference.AdditionalReference = c.AdditionalReference;

            ucItemAdditionalInformation.Ciselniky = this.cis;
            if (c.AdditionalInformation == null) c.AdditionalInformation = new List<AdditionalInformation>();
            ucItemAdditionalInformation.AdditionalInformation = c.AdditionalInformation;

            ucItemAdditionalSupplyChainActor.Ciselniky = this.cis;
            if (c.AdditionalSupplyChainActor == null) c.AdditionalSupplyChainActor = new List<AdditionalSupplyChainActor>();
            ucItemAdditionalSupplyChainActor.AdditionalSupplyChainActor = c.AdditionalSupplyChainActor;
        }

        /// <summary>
        /// Picks an authorisation code from a list form. Only an OK result writes the code; any
        /// other result disposes the form and leaves the field unchanged.
        /// </summary>
        private void beConsignment_LocationOfGoods_authorisationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            KódSchválenéhoUZSeznamForm seznam = new KódSchválenéhoUZSeznamForm(serverConnection, cis, uCis, true);
            seznam.Icon = this.Icon;

            if (seznam.ShowDialog() != DialogResult.OK) { seznam.Dispose(); return; }

            vexs.Consignment_LocationOfGoods_authorisationNumber = seznam.VybranýKódSchválenéhoUZ;

            // Refreshes the header editors so the chosen code shows at once.
            bsExs.ResetBindings(false);

            seznam.Dispose();
        }

        /// <summary>
        /// Uses the address-book key whose case copies only the identification number.
        /// </summary>
        private void beConsignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick(object sender, ButtonPressedEventArgs e) { VyberZAdresáře("Consignment_LocationOfGoods_EconomicOperator"); }

        /// <summary>
        /// Po dvojkliku na řádek v gridu přesune focus na první control položky.
        /// </summary>

        private void gvConsignmentItem_DoubleClick(object sender, EventArgs e) { FocusConsignmentItemFormFirstControl(); }

        /// <summary>
        /// V gridu posunout dolů o jeden
        /// </summary>

        private void btConsignmentItemDown_Click(object sender, EventArgs e)
        {
            // Bude se posouvat index v poli...
            ColumnView v = ((ColumnView)gridConsignmentItem.MainView);
            // Blocks moving the last row down. With 3 items the handles run 0 to 2, and handle 2
            // is greater than 3 - 2 = 1, so nothing happens.
            if (v.FocusedRowHandle > vexs.Consignment_ConsignmentItem.Count - 2) return;

            int h1 = v.FocusedRowHandle;

            // The document is taken from bsExs, and the reorder below works on its list.
            VExs dokument = (VExs)bsExs.DataSource;
            // Rows are read from the view by handle and then found in the document list by
            // reference, so the list positions used below come from IndexOf and not from the
            // handles.
            ConsignmentItem i1 = (ConsignmentItem)v.GetRow(h1);
            ConsignmentItem i2 = (ConsignmentItem)v.GetRow(h1 + 1);

            int index1 = dokument.Consignment_ConsignmentItem.IndexOf(i1);
            int index2 = dokument.Consignment_ConsignmentItem.IndexOf(i2);

            // The two items swap declarationGoodsItemNumber, so each number stays with a position
            // and not with an item; a null number is swapped like any other value.
            System.Nullable<int> pomInt = i1.declarationGoodsItemNumber;
            i1.declarationGoodsItemNumber = i2.declarationGoodsItemNumber;
            i2.declarationGoodsItemNumber = pomInt;

            // Removing first and then inserting at index2 puts i1 after i2. For [A,B,C] moving A
            // down, index1 = 0 and index2 = 1; RemoveAt(0) gives [B,C] and Insert(1, A) gives
            // [B,A,C].
            dokument.Consignment_ConsignmentItem.RemoveAt(index1);
            dokument.Consignment_ConsignmentItem.Insert(index2, i1);

            // Setting DataSource to null and back makes the grid rebuild its rows from the
            // reordered list.
            gridConsignmentItem.DataSource = null;
            gridConsignmentItem.DataSource = dokument.Consignment_ConsignmentItem;

            // Focus follows the moved item to its new row.
            v.FocusedRowHandle = h1 + 1;
        }

        /// <summary>
        /// V gridu posunout nahoru o jeden
        /// </summary>

        private void btConsignmentItemUp_Click(object sender, EventArgs e)
        {
            // Bude se posouvat index v poli...
            ColumnView v = ((ColumnView)gridConsignmentItem.MainView);
            // The first row, handle 0, cannot move up; negative handles are stopped here too.
            if (v.FocusedRowHandle< 1) return;

            int h1 = v.FocusedRowHandle;

            // This local vexs hides the form field of the same name for the rest of the method and
            // holds the document taken from bsExs.
            VExs vexs = (VExs)bsExs.DataSource;
            ConsignmentItem i1 = (ConsignmentItem)v.GetRow(h1);
            ConsignmentItem i2 = (ConsignmentItem)v.GetRow(h1 - 1);

            int index1 = vexs.Consignment_ConsignmentItem.IndexOf(i1);
            int index2 = vexs.Consignment_ConsignmentItem.IndexOf(i2);

            System.Nullable<int> pomInt = i1.declarationGoodsItemNumber;
            i1.declarationGoodsItemNumber = i2.declarationGoodsItemNumber;
            i2.declarationGoodsItemNumber = pomInt;

            // Here index2 comes before index1, so RemoveAt does not shift it. For [A,B,C] moving C
            // up, index1 = 2 and index2 = 1; RemoveAt(2) gives [A,B] and Insert(1, C) gives
            // [A,C,B].
            vexs.Consignment_ConsignmentItem.RemoveAt(index1);
            vexs.Consignment_ConsignmentItem.Insert(index2, i1);

            gridConsignmentItem.DataSource = null;
            gridConsignmentItem.DataSource = vexs.Consignment_ConsignmentItem;

            // Focus follows the moved item one row up.
            v.FocusedRowHandle = h1 - 1;
        }

        /// <summary>
        /// Vyhodit z gridu
        /// </summary>

        private void btConsignmentItemDel_Click(object sender, EventArgs e)
        {
            ColumnView v = ((ColumnView)gridConsignmentItem.MainView);
            VExs dokument = (VExs)bsExs.DataSource;

            if (v.FocusedRowHandle < 0) return;

            // The item deleted is the one held by bsGridItem, which was bound by the last focus
            // change; it is not looked up from the focused handle.
            ConsignmentItem i = (ConsignmentItem)bsGridItem.DataSource;

            // If the item's UUID is listed in NewGoodsItems, it is dropped from that set and
            // passed with formDataContext to Queries.DetacheEntity before it leaves the document.
            // Other items are only removed from the list.
            if (NewGoodsItems.Contains(i.UUID))
            {
                NewGoodsItems.Remove(i.UUID);
                ZallaDor.PostLine.DataEF.Queries.DetacheEntity(i, formDataContext);
            }

            dokument.Consignment_ConsignmentItem.Remove(i);

            // ConsignmentItemRenum runs on the shortened list before the grid is rebound.
            ConsignmentItemRenum();

            // Aby se to lépe zobrazilo
            int odstrky = v.FocusedRowHandle;
            // The focused handle is saved before the grid is cleared. bsGridItem gets a blank item
            // so the detail editors stop showing the deleted one, and then the grid is bound
            // again.
            gridConsignmentItem.DataSource = null;
            bsGridItem.DataSource = new ConsignmentItem();
            gridConsignmentItem.DataSource = vexs.Consignment_ConsignmentItem;
            // Keeps focus in range. With 3 rows and handle 2 deleted, RowCount becomes 2, and
            // since 2 >= 2 focus moves to 1. Deleting handle 0 leaves focus at 0.
            if (odstrky > 0 && odstrky >= v.RowCount) odstrky--;
            v.FocusedRowHandle = odstrky;

            // With no items left, a blank item stays in bsGridItem and no editor is focused;
            // otherwise focus moves to the first item editor.
            if (vexs.Consignment_ConsignmentItem.Count() < 1)
            {
                bsGridItem.DataSource = new ConsignmentItem();
                return;
            }
            else FocusConsignmentItemFormFirstControl();
        }
    }
}

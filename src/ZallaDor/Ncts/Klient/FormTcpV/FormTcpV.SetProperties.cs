/*
 * Sets input limits on the transit declaration form's editors, and enables the house consignment
 * and consignment item controls only when a row is selected. SetProperties gives text editors a
 * character limit and decimal editors a numeric mask, grouped by party or section of the
 * declaration. Its assignments do not depend on each other, except for one editor whose mask type
 * is set twice; the later value wins. SetItemsGridsEnabled reads the focused row of the house
 * consignment grid and then of the consignment item grid, and sets the dependent grid, buttons and
 * tabs from them. Its result reflects focus at the moment of the call, so it must be called again
 * after either focus changes.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Common;
using DevExpress.Export.Xl;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils.Menu;
using DevExpress.Utils;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.G2.GuiForms.PlatnostForm;
using ZallaDor.G2.CommonForms;
using ZallaDor.G2.GuiForms.SearchForm;
using System.Security.Cryptography.X509Certificates;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using ZallaDor.G2.DataTypes;
using ZallaDor.Ncts.Klient.FormZaznamy;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public partial class FormTcpV : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        /// <summary>
        /// Each MaxLength is the number of characters the user can type into that editor. Each
        /// numeric mask fixes how many integer and decimal digits an amount may have while it is
        /// edited.
        /// </summary>
        private void SetProperties()
        {
            teTransitOperation_MRN.Properties.MaxLength = 18;
            teTransitOperation_TIRCarnetNumber.Properties.MaxLength = 12;
            meTransitOperation_geographicalSpecification.Properties.MaxLength = 512;
            // Vlastník
            teHolderOfTheTransitProcedure_Address_streetAndNumber.Properties.MaxLength = 70;
            // The same address limits (street 70, postcode 17, city 35) and contact limits (name
            // 70, phone 35, e-mail 256) repeat for every party further down, so keep the blocks
            // matching when one of them changes.
            teHolderOfTheTransitProcedure_Address_postcode.Properties.MaxLength = 17;
            teHolderOfTheTransitProcedure_Address_city.Properties.MaxLength = 35;
            teHolderOfTheTransitProcedure_ContactPerson_name.Properties.MaxLength = 70;
            teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            teHolderOfTheTransitProcedure_identificationNumber.Properties.MaxLength = 17;
            teHolderOfTheTransitProcedure_TIRHolderIdentificationNumber.Properties.MaxLength = 17;
            // The party's name editor gets the same 70-character limit as the contact person's
            // name.
            beHolderOfTheTransitProcedure_name.Properties.MaxLength = 70;
            // Zástupce
            teRepresentative_ContactPerson_name.Properties.MaxLength = 70;
            teRepresentative_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teRepresentative_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            // The representative block limits only the contact and identification editors; no
            // address editors are limited for this party.
            beRepresentative_identificationNumber.Properties.MaxLength = 17;
            // Carrier
            teConsignment_Carrier_ContactPerson_name.Properties.MaxLength = 70;
            teConsignment_Carrier_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teConsignment_Carrier_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            beConsignment_Carrier_identificationNumber.Properties.MaxLength = 17;
            // Consignor
            teConsignment_Consignor_Address_streetAndNumber.Properties.MaxLength = 70;
            teConsignment_Consignor_Address_postcode.Properties.MaxLength = 17;
            teConsignment_Consignor_Address_city.Properties.MaxLength = 35;
            teConsignment_Consignor_ContactPerson_name.Properties.MaxLength = 70;
            teConsignment_Consignor_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teConsignment_Consignor_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            teConsignment_Consignor_identificationNumber.Properties.MaxLength = 17;
            beConsignment_Consignor_name.Properties.MaxLength = 70;
            // Consignee
            teConsignment_Consignee_Address_streetAndNumber.Properties.MaxLength = 70;
            teConsignment_Consignee_Address_postcode.Properties.MaxLength = 17;
            teConsignment_Consignee_Address_city.Properties.MaxLength = 35;
            teConsignment_Consignee_identificationNumber.Properties.MaxLength = 17;
            beConsignment_Consignee_name.Properties.MaxLength = 70;
            // LocationOfGoods
            teConsignment_LocationOfGoods_GNSS_latitude.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_GNSS_longitude.Properties.MaxLength = 17;
            beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 70;
            teConsignment_LocationOfGoods_Address_postcode.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_Address_city.Properties.MaxLength = 35;
            teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_ContactPerson_name.Properties.MaxLength = 70;
            teConsignment_LocationOfGoods_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teConsignment_LocationOfGoods_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            beConsignment_LocationOfGoods_authorisationNumber.Properties.MaxLength = 35;
            // The additional identifier is the shortest free-text field here, at 4 characters.
            teConsignment_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 4;
            // PlaceOfLoading, PlaceOfUnloading
            teConsignment_PlaceOfLoading_location.Properties.MaxLength = 35;
            teConsignment_PlaceOfUnloading_location.Properties.MaxLength = 35;
            // Commodity
            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Properties.MaxLength = 6;
            teCommodity_CommodityCode_combinedNomenclatureCode.Properties.MaxLength = 2;
            // The pattern has 19 optional digits plus a required 0, so it allows up to 20 integer
            // digits and at least one is always shown. It also allows up to 6 optional decimals.
            // For example, 1234.5 is accepted, and a seventh decimal cannot be typed.
            teCommodity_GoodsMeasure_grossMass.Properties.Mask.EditMask = "###################0.######";
            teCommodity_GoodsMeasure_grossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // AllowNullInput lets the user clear the field to an empty value instead of being
            // forced to keep a number.
            teCommodity_GoodsMeasure_grossMass.Properties.AllowNullInput = DefaultBoolean.True;
            teCommodity_GoodsMeasure_grossMass.Properties.Mask.UseMaskAsDisplayFormat = true; // speciální zpracování pro desetinná čísla
            // Net mass allows only 8 integer digits (7 optional plus the 0), so the largest value
            // is 99999999.999999, far below the gross mass range.
            teCommodity_GoodsMeasure_netMass.Properties.Mask.EditMask = "#######0.######";
            teCommodity_GoodsMeasure_netMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teCommodity_GoodsMeasure_netMass.Properties.AllowNullInput = DefaultBoolean.True;
            teCommodity_GoodsMeasure_netMass.Properties.Mask.UseMaskAsDisplayFormat = true; // speciální zpracování pro desetinná čísla
            // Supplementary units allow 17 integer digits (16 optional plus the 0) and 6 decimals.
            teCommodity_GoodsMeasure_supplementaryUnits.Properties.Mask.EditMask = "################0.######";
            teCommodity_GoodsMeasure_supplementaryUnits.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teCommodity_GoodsMeasure_supplementaryUnits.Properties.AllowNullInput = DefaultBoolean.True;
            teCommodity_GoodsMeasure_supplementaryUnits.Properties.Mask.UseMaskAsDisplayFormat = true; // speciální zpracování pro desetinná čísla
            meCommodity_descriptionOfGoods.Properties.MaxLength = 512;
            // Consignment
            teConsignment_grossMass.Properties.Mask.EditMask = "###################0.######";
            teConsignment_grossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teConsignment_grossMass.Properties.AllowNullInput = DefaultBoolean.True;
            teConsignment_grossMass.Properties.Mask.UseMaskAsDisplayFormat = true; // speciální zpracování pro desetinná čísla
            teConsignment_referenceNumberUCR.Properties.MaxLength = 35;
            // Only the mask pattern is assigned here; in the pattern "9999" each 9 stands for one
            // digit position, and this method does not set a mask type for this editor.
            telimitDateAdd.Properties.Mask.EditMask = "9999";
            // NCTS-metadata
            teMetadata_SazbaCelnihoDluhu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            // HouseConsignment
            teHC_Consignor_Address_streetAndNumber.Properties.MaxLength = 70;
            teHC_Consignor_Address_postcode.Properties.MaxLength = 17;
            teHC_Consignor_Address_city.Properties.MaxLength = 35;
            teHC_Consignor_ContactPerson_name.Properties.MaxLength = 70;
            teHC_Consignor_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teHC_Consignor_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            teHC_Consignor_identificationNumber.Properties.MaxLength = 17;
            beHC_Consignor_name.Properties.MaxLength = 70;
            // Consignee
            teHC_Consignee_Address_streetAndNumber.Properties.MaxLength = 70;
            teHC_Consignee_Address_postcode.Properties.MaxLength = 17;
            teHC_Consignee_Address_city.Properties.MaxLength = 35;
            teHC_Consignee_identificationNumber.Properties.MaxLength = 17;
            beHC_Consignee_name.Properties.MaxLength = 70;
            // The code number is limited to 3 characters.
            teMetadata_KodoveCislo.Properties.MaxLength = 3;
            // Two decimals here, for example 1500.25. Unlike the other numeric editors, this one
            // does not set UseMaskAsDisplayFormat, so its display when not focused is left to the
            // editor's own formatting.
            teMetadata_SazbaCelnihoDluhu.Properties.Mask.EditMask = "###################0.##";
            teMetadata_SazbaCelnihoDluhu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teMetadata_SazbaCelnihoDluhu.Properties.AllowNullInput = DefaultBoolean.True;

            // The guarantee amount uses the same 20-integer-digit, 2-decimal pattern as the
            // customs debt rate above.
            beVyseZajisteni.Properties.Mask.EditMask = "###################0.##";
            beVyseZajisteni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            beVyseZajisteni.Properties.AllowNullInput = DefaultBoolean.True;
            beVyseZajisteni.Properties.Mask.UseMaskAsDisplayFormat = true; // speciální zpracování pro desetinná čísla


            teCI_ReferenceNumberUCR.Properties.MaxLength = 35;
            // The waste reference number is limited to 8 characters.
            teCI_WasteReferenceNumber.Properties.MaxLength = 8;
            // The customs value uses 2 decimals, like the other money amounts, rather than the 6
            // used for masses.
            teCI_Metadata_CelniHodnota.Properties.Mask.EditMask = "###################0.##";
            teCI_Metadata_CelniHodnota.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teCI_Metadata_CelniHodnota.Properties.AllowNullInput = DefaultBoolean.True;
            teCI_Metadata_CelniHodnota.Properties.Mask.UseMaskAsDisplayFormat = true; // speciální zpracování pro desetinná čísla


            // This editor uses the same 20-digit, 6-decimal pattern as the consignment gross mass
            // above.
            teGrossMass.Properties.Mask.EditMask = "###################0.######";
            teGrossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teGrossMass.Properties.AllowNullInput = DefaultBoolean.True;
            teGrossMass.Properties.Mask.UseMaskAsDisplayFormat = true; // speciální zpracování pro desetinná čísla
            teReferenceNumberUCR.Properties.MaxLength = 35;

            // The transport amount and the two transport percentages below share the 20-digit,
            // 6-decimal pattern. The mask limits digit counts only.
            teMetadata_DopravaCastka.Properties.Mask.EditMask = "###################0.######";
            teMetadata_DopravaCastka.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teMetadata_DopravaCastka.Properties.AllowNullInput = DefaultBoolean.True;
            teMetadata_DopravaCastka.Properties.Mask.UseMaskAsDisplayFormat = true; // speciální zpracování pro desetinná čísla

            teMetadata_DopravaProcentaCZ.Properties.Mask.EditMask = "###################0.######";
            teMetadata_DopravaProcentaCZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teMetadata_DopravaProcentaCZ.Properties.AllowNullInput = DefaultBoolean.True;
            teMetadata_DopravaProcentaCZ.Properties.Mask.UseMaskAsDisplayFormat = true; // speciální zpracování pro desetinná čísla

            teMetadata_DopravaProcentaMimoEU.Properties.Mask.EditMask = "###################0.######";
            teMetadata_DopravaProcentaMimoEU.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teMetadata_DopravaProcentaMimoEU.Properties.AllowNullInput = DefaultBoolean.True;
            teMetadata_DopravaProcentaMimoEU.Properties.Mask.UseMaskAsDisplayFormat = true; // speciální zpracování pro desetinná čísla
        }

        /// <summary>
        /// Drives a two-level master/detail layout: house consignments at the top, their
        /// consignment items below. Each level's controls depend on a data row being focused in the
        /// grid one level up.
        /// </summary>
        void SetItemsGridsEnabled()
        {
            // A focused handle of 0 or more means a data row is selected. An empty grid, or focus
            // on a group or special row, gives a negative handle, which disables the item grid.
            // For example, with no house consignments the handle is negative and everything below
            // is disabled.
            gridConsignmentItem.Enabled = ((ColumnView)gridHouseConsignment.MainView).FocusedRowHandle >= 0;
            // The house consignment delete, move and tab controls, and the button that adds an
            // item, all copy the item grid's state. So they are usable only while a house
            // consignment row is focused.
            btHouseConsignmentDel.Enabled = gridConsignmentItem.Enabled;
            btHouseConsignmentDown.Enabled = gridConsignmentItem.Enabled;
            btHouseConsignmentUp.Enabled = gridConsignmentItem.Enabled;
            btConsignmentItemAdd.Enabled = gridConsignmentItem.Enabled;
            tcHouseConsignment.Enabled = gridConsignmentItem.Enabled;

            // The item grid's own focused row controls the item detail tab page. This is read even
            // when the item grid itself was just disabled.
            tabConsignmentItem.PageEnabled = ((ColumnView)gridConsignmentItem.MainView).FocusedRowHandle >= 0;
            // The item delete and move buttons take the tab page's Enabled property, not the
            // PageEnabled value assigned on the line above.
            btConsignmentItemDel.Enabled = tabConsignmentItem.Enabled;
            btConsignmentItemUp.Enabled = tabConsignmentItem.Enabled;
            btConsignmentItemDown.Enabled = tabConsignmentItem.Enabled;
        }
    }
}

/*
 * Sets up the form's editors and ties them to data. SetProperties caps how many characters each
 * free-text editor accepts and enables the goods-item panel and its buttons according to the
 * goods-item grid's focus. BindCombos gives each lookup combo its columns, code-list table and key
 * column. BindData points the grids at child collections of vvystupz, binds the header editors to
 * bsV and the goods-item editors to goodsItemBindings, then runs the focus handler once. The
 * SelectedValue bindings in BindData resolve against the DataSource and ValueMember that
 * BindCombos gives each combo.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Frm;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVystupZ
{
    public partial class FormVVystupZ : XtraForm, Frm.IDocumentForm
    {
        /// <summary>
        /// Caps the text length of the free-text editors and sets the initial enabled state of the
        /// goods-item controls. Email editors get no cap here, so they keep whatever limit they
        /// already have.
        /// </summary>
        private void SetProperties()
        {
            // Declarant, representative and carrier use the same limits: 17 characters for the
            // identification number, 70 for the contact name and 35 for the phone number. The
            // editor rejects keystrokes beyond the limit.
            beDeclarant_identificationNumber.Properties.MaxLength = 17;
            teDeclarant_ContactPerson_name.Properties.MaxLength = 70;
            teDeclarant_ContactPerson_phoneNumber.Properties.MaxLength = 35;

            beRepresentative_identificationNumber.Properties.MaxLength = 17;
            teRepresentative_ContactPerson_name.Properties.MaxLength = 70;
            teRepresentative_ContactPerson_phoneNumber.Properties.MaxLength = 35;

            beGoodsShipment_Consignment_Carrier_identificationNumber.Properties.MaxLength = 17;
            teGoodsShipment_Consignment_Carrier_ContactPerson_name.Properties.MaxLength = 70;
            teGoodsShipment_Consignment_Carrier_ContactPerson_phoneNumber.Properties.MaxLength = 35;

            // Location-of-goods limits range from 4 characters for the additional identifier to 70
            // for the street and contact name. Both postcodes and the house number allow 17, and
            // the city allows 35.
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties.MaxLength = 35;
            teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 4;
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.MaxLength = 17;
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 70;
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Properties.MaxLength = 17;
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.Properties.MaxLength = 35;
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 17;
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 17;
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Properties.MaxLength = 70;
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Properties.MaxLength = 35;

            // The cast throws InvalidCastException if the grid's main view is not a GridView.
            GridView gv = (GridView)gridGoodsItem.MainView;
            // Only a non-negative handle is a data row, so no focus and special rows both leave
            // the panel disabled. For example, an empty grid has a negative focused handle, and
            // the panel and all three buttons start disabled.
            pcGoodItem.Enabled = gv.FocusedRowHandle >= 0;
            // Delete, up and down copy the panel's state, so they act only when a goods item is
            // focused.
            btGoodsItemDel.Enabled = pcGoodItem.Enabled;
            btGoodsItemUp.Enabled = pcGoodItem.Enabled;
            btGoodsItemDown.Enabled = pcGoodItem.Enabled;
        }

        /// <summary>
        /// Fills the lookup combos. Each one gets a key column 50 or 60 wide and a POPIS column 150
        /// wide. DisplayMember and ValueMember name the same key column, so the editor shows the
        /// stored code itself. A MaxLength caps typed text for every combo.
        /// </summary>
        private void BindCombos()
        {
            // A drop-down width of 210 leaves 10 pixels beyond the 50 + 150 column widths.
            gcRepresentative_status.DropDownWidth = 210;

            gcRepresentative_status.AddColumn("TYPZAST_V", 50, "Kód");
            gcRepresentative_status.AddColumn("POPIS", 150, "Popis");

            // The table is assigned directly, unlike every other combo in this method, which goes
            // through Ciselniky.CreateOptional.
            gcRepresentative_status.DataSource = codeLists.Tables["cs_TYPZAST_V"];
            gcRepresentative_status.DisplayMember = "TYPZAST_V";
            gcRepresentative_status.ValueMember = "TYPZAST_V";
            // Typed text is capped at a single character.
            gcRepresentative_status.Properties.MaxLength = 1;

            // A width of 300 exceeds the 60 + 150 = 210 column widths, which leaves room for
            // longer POPIS text.
            gcCustomsOfficeOfExitDeclared_referenceNumber.DropDownWidth = 300;

            gcCustomsOfficeOfExitDeclared_referenceNumber.AddColumn("CELU_EXT", 60, "Číslo CÚ");
            gcCustomsOfficeOfExitDeclared_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");

            // CreateOptional receives the table and the column names POPIS and CELU_EXT. The names
            // must match the columns added above and the DisplayMember and ValueMember below.
            gcCustomsOfficeOfExitDeclared_referenceNumber.DataSource = Ciselniky.CreateOptional(codeLists.Tables["cs_CELU_EXT_DECL"], new string[] { "POPIS", "CELU_EXT" });
            gcCustomsOfficeOfExitDeclared_referenceNumber.DisplayMember = "CELU_EXT";
            gcCustomsOfficeOfExitDeclared_referenceNumber.ValueMember = "CELU_EXT";
            // Typed text is capped at 8 characters, matching the location customs-office combo
            // further down.
            gcCustomsOfficeOfExitDeclared_referenceNumber.Properties.MaxLength = 8;

            // Width 238 leaves 38 pixels beyond the 200 taken by the two columns. The qualifier
            // and UN/LOCODE combos below use the same width.
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DropDownWidth = 238;

            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.AddColumn("TYPUMIST", 50, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.AddColumn("POPIS", 150, "Popis");

            // CreateOptional gets the table and the column names POPIS and TYPUMIST, the same
            // pattern as the other optional combos.
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DataSource = Ciselniky.CreateOptional(codeLists.Tables["cs_TYPUMIST"], new string[] { "POPIS", "TYPUMIST" });
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DisplayMember = "TYPUMIST";
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.ValueMember = "TYPUMIST";
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.MaxLength = 1;

            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 238;

            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.AddColumn("KVIDEN", 50, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.AddColumn("POPIS", 150, "Popis");

            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(codeLists.Tables["cs_KVIDEN"], new string[] { "POPIS", "KVIDEN" });
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DisplayMember = "KVIDEN";
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.ValueMember = "KVIDEN";
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.MaxLength = 1;

            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DropDownWidth = 238;

            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.AddColumn("UNLOCEXT", 50, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.AddColumn("POPIS", 150, "Popis");

            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DataSource = Ciselniky.CreateOptional(codeLists.Tables["cs_UNLOCEXT"], new string[] { "POPIS", "UNLOCEXT" });
            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DisplayMember = "UNLOCEXT";
            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.ValueMember = "UNLOCEXT";
            // This combo allows 17 characters, far more than the one-character type and qualifier
            // codes.
            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.MaxLength = 17;

            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 300;

            // This combo uses the CELU column of cs_CELUTVAR, not the CELU_EXT column of
            // cs_CELU_EXT_DECL used for the exit office. Its key column is 50 wide instead of 60.
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("CELU", 50, "Číslo CÚ");
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");

            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = Ciselniky.CreateOptional(codeLists.Tables["cs_CELUTVAR"], new string[] { "POPIS", "CELU" });
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "CELU";
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "CELU";
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.MaxLength = 8;

            // Neither country combo sets DropDownWidth, so both keep the width they already had.
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.AddColumn("ZEMEEU", 50, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.AddColumn("POPIS", 150, "Popis");

            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DataSource = Ciselniky.CreateOptional(codeLists.Tables["cs_ZEMEEU"], new string[] { "POPIS", "ZEMEEU" });
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DisplayMember = "ZEMEEU";
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.ValueMember = "ZEMEEU";
            // Typed country codes are capped at 2 characters.
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.MaxLength = 2;

            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.AddColumn("ZEMPSC", 50, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.AddColumn("POPIS", 150, "Popis");

            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DataSource = Ciselniky.CreateOptional(codeLists.Tables["cs_ZEMPSC"], new string[] { "POPIS", "ZEMPSC" });
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DisplayMember = "ZEMPSC";
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.ValueMember = "ZEMPSC";
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.MaxLength = 2;
        }



        /// <summary>
        /// Binds the form to the document's data. The grids take child collections of vvystupz
        /// directly. Header editors bind through bsV and goods-item editors through
        /// goodsItemBindings. Text bindings use the default WinForms update mode, OnValidation, so
        /// the source changes only when the editor validates. Checkboxes and combos write back on
        /// every property change.
        /// </summary>
        private void BindData()
        {
            // Each detail grid edits its own vvystupz collection directly, with no intermediate
            // binding source.
            gridAdditionalSupplyChainActor.DataSource = vvystupz.GoodsShipment_AdditionalSupplyChainActor;
            gridTransportEquipment.DataSource = vvystupz.GoodsShipment_Consignment_TransportEquipment;
            gridPreviousDocument.DataSource = vvystupz.GoodsShipment_PreviousDocument;
            gridSupportingDocument.DataSource = vvystupz.GoodsShipment_SupportingDocument;
            gridTransportDocument.DataSource = vvystupz.GoodsShipment_Consignment_TransportDocument;
            gridAdditionalReference.DataSource = vvystupz.GoodsShipment_AdditionalReference;
            gridAdditionalInformation.DataSource = vvystupz.GoodsShipment_AdditionalInformation;

            // formattingEnabled must be true for the null value to apply: a null or DBNull field
            // shows as Indeterminate, and Indeterminate writes null back. OnPropertyChanged writes
            // each click to the source at once.
            ceExportOperation_storingFlag.DataBindings.Add("CheckState", bsV, "ExportOperation_storingFlag", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Indeterminate);
            teMetadata_Nazev.DataBindings.Add("Text", bsV, "Metadata_Nazev");
            beMetadata_IdSubjektu.DataBindings.Add("Text", bsV, "Metadata_IdSubjektu");
            teMetadata_Poznamka.DataBindings.Add("Text", bsV, "Metadata_Poznamka");
            // A combo binds on SelectedValue, not Text. A picked item writes its ValueMember code
            // to the source at once, and a value read from the source is matched against the
            // combo's list.
            gcCustomsOfficeOfExitDeclared_referenceNumber.DataBindings.Add("SelectedValue", bsV, "CustomsOfficeOfExitDeclared_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);
            // This Text binding uses the default three-argument overload, so the field is updated
            // only when the editor validates.
            beRepresentative_identificationNumber.DataBindings.Add("Text", bsV, "Representative_identificationNumber");
            gcRepresentative_status.DataBindings.Add("SelectedValue", bsV, "Representative_status", true, DataSourceUpdateMode.OnPropertyChanged);
            teRepresentative_ContactPerson_name.DataBindings.Add("Text", bsV, "Representative_ContactPerson_name");
            teRepresentative_ContactPerson_phoneNumber.DataBindings.Add("Text", bsV, "Representative_ContactPerson_phoneNumber");
            teRepresentative_ContactPerson_eMailAddress.DataBindings.Add("Text", bsV, "Representative_ContactPerson_eMailAddress");
            // The container indicator uses the same three-state binding as the storing flag, so an
            // unset value stays distinct from false.
            ceGoodsShipment_Consignment_containerIndicator.DataBindings.Add("CheckState", bsV, "GoodsShipment_Consignment_containerIndicator", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Indeterminate);
            beGoodsShipment_Consignment_Carrier_identificationNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_Carrier_identificationNumber");
            teGoodsShipment_Consignment_Carrier_ContactPerson_name.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_Carrier_ContactPerson_name");
            teGoodsShipment_Consignment_Carrier_ContactPerson_phoneNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_Carrier_ContactPerson_phoneNumber");
            teGoodsShipment_Consignment_Carrier_ContactPerson_eMailAddress.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_Carrier_ContactPerson_eMailAddress");
            beDeclarant_identificationNumber.DataBindings.Add("Text", bsV, "Declarant_identificationNumber");
            teDeclarant_ContactPerson_name.DataBindings.Add("Text", bsV, "Declarant_ContactPerson_name");
            teDeclarant_ContactPerson_phoneNumber.DataBindings.Add("Text", bsV, "Declarant_ContactPerson_phoneNumber");
            teDeclarant_ContactPerson_eMailAddress.DataBindings.Add("Text", bsV, "Declarant_ContactPerson_eMailAddress");
            // The five location lookups (type, qualifier, UN/LOCODE, customs office and both
            // countries) all bind SelectedValue with immediate write-back.
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DataBindings.Add("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_typeOfLocation", true, DataSourceUpdateMode.OnPropertyChanged);
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DataBindings.Add("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged);
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_authorisationNumber");
            teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier");
            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DataBindings.Add("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_UNLocode", true, DataSourceUpdateMode.OnPropertyChanged);
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DataBindings.Add("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);
            // Latitude and longitude bind as plain text with no length cap set in this form.
            teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude");
            teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude");
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber");
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber");
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_Address_city");
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_Address_postcode");
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DataBindings.Add("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber");
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode");
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DataBindings.Add("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country", true, DataSourceUpdateMode.OnPropertyChanged);
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name");
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber");
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress");

            //GI
            teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.DataBindings.Add("Text", goodsItemBindings, "Commodity_CommodityCode_harmonizedSystemSubHeadingCode");
            // The goods-item editors bind through goodsItemBindings, not bsV, so they show the
            // fields of the goods-item record that source exposes.
            teGI_Commodity_CommodityCode_combinedNomenclatureCode.DataBindings.Add("Text", goodsItemBindings, "Commodity_CommodityCode_combinedNomenclatureCode");
            meGI_Commodity_descriptionOfGoods.DataBindings.Add("Text", goodsItemBindings, "Commodity_descriptionOfGoods");
            beGI_Consignor_name.DataBindings.Add("Text", goodsItemBindings, "Consignor_name");
            beGI_Consignee_name.DataBindings.Add("Text", goodsItemBindings, "Consignee_name");

            // The grid's source is set only after the goods-item editors are bound.
            gridGoodsItem.DataSource = vvystupz.GoodsShipment_GoodsItem;
            // The focus handler runs once with a null sender and null arguments to set the initial
            // state, so it must not use either one.
            gvGoodsItem_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds what the designer creates. It is disposed only during an explicit
            // Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases, so the form's own handles are released even when
            // disposing is false.
            base.Dispose(disposing);
        }
    }
}

/*
 * Prepares the editing form for one VVystup record: fills the lookup combo boxes from code tables,
 * binds the form's editors and grids to the record, and switches one location field on or off.
 * BindCombos gives each combo a code table from cis. The SelectedValue bindings that BindData
 * later puts on the same combos match against those code columns. BindData binds most editors to
 * bsV, the goods item mass and UCR fields to gi, and the grids to collections on vvystup. The
 * change handler keeps the additional identifier usable only while an authorisation number or an
 * economic operator identification is present.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.VVystup;

namespace ZallaDor.Ncts.Klient.FormVVystup
{
    public partial class FormVVystup : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        /// <summary>
        /// Disables and clears the additional identifier when both the authorisation number and the
        /// economic operator identification are empty, and enables it otherwise.
        /// </summary>
        private void beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged(object sender, EventArgs e)
        {
            // Each value joins the editor's current text with the value stored on vvystup, so a
            // value counts if either side has it. This catches text typed but not yet written back
            // by its default-mode binding, and a stored value not yet shown. Joining a null string
            // gives "", so text "" plus a null property gives "", which is empty.
            var autnum = beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Text + vvystup.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber;
            var ei = beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Text + vvystup.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber;
            // The test is empty only when all four pieces are empty or null. For example, a blank
            // authorisation field with a stored identification number of "123" still enables the
            // identifier.
            if (string.IsNullOrEmpty(autnum) && string.IsNullOrEmpty(ei))
            {
                teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Enabled = false;
                // The model value is set to null as well as the editor text, so a disabled field
                // does not leave an old identifier on the record.
                vvystup.GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier = null;
                teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Text = "";
            }
            else
            {
                // No value is restored here. A re-enabled field starts with whatever the clearing
                // branch left behind, which is empty if that branch ran.
                teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Enabled = true;
            }
        }

        /// <summary>
        /// Runs when the form is first shown.
        /// </summary>
        private void Form_Shown(object sender, EventArgs e)
        {
            // Shows the first control in the tab control's Controls collection.
            xtraTabControl1.Controls[0].Show();
        }

        /// <summary>
        /// Configures every lookup combo in one pattern: a drop-down width, a code column and a
        /// description column (POPIS), a data source taken from a cis table, the code column as
        /// both display and value member, and a maximum input length.
        /// </summary>
        private void BindCombos()
        {
            // The drop-down is 300 wide, while the columns added below take 60 + 150 = 210.
            gcCustomsOfficeOfExitActual_referenceNumber.DropDownWidth = 300;
            gcCustomsOfficeOfExitActual_referenceNumber.AddColumn("CELU_EXT", 60, "Číslo CÚ");
            gcCustomsOfficeOfExitActual_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
            // The list comes from Ciselniky.CreateOptional, which is given the table and its POPIS
            // and code column names. The table itself is not bound directly here.
            gcCustomsOfficeOfExitActual_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_CELU_EXT_DECL"], new string[] { "POPIS", "CELU_EXT" });
            // DisplayMember and ValueMember both name the code column, so the combo shows the
            // code, and the code is what its SelectedValue binding writes to the record.
            gcCustomsOfficeOfExitActual_referenceNumber.DisplayMember = "CELU_EXT";
            gcCustomsOfficeOfExitActual_referenceNumber.ValueMember = "CELU_EXT";
            // MaxLength limits typed input to 8 characters. The other combos use 1, 2 or 17,
            // depending on the field.
            gcCustomsOfficeOfExitActual_referenceNumber.Properties.MaxLength = 8;

            // The same pattern as above, with a 238-wide drop-down over 50 + 150 = 200 of columns.
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DropDownWidth = 238;
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.AddColumn("DRUDO_V", 50, "Kód");
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.AddColumn("POPIS", 150, "Popis");
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_DRUDO_V"], new string[] { "POPIS", "DRUDO_V"} );
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DisplayMember = "DRUDO_V";
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.ValueMember = "DRUDO_V";
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties.MaxLength = 1;

            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DropDownWidth = 238;
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.AddColumn("TYPUMIST", 50, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.AddColumn("POPIS", 150, "Popis");
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_TYPUMIST"], new string[] { "POPIS", "TYPUMIST" });
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DisplayMember = "TYPUMIST";
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.ValueMember = "TYPUMIST";
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.MaxLength = 1;

            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 238;
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.AddColumn("KVIDEN", 50, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.AddColumn("POPIS", 150, "Popis");
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_KVIDEN"], new string[] { "POPIS", "KVIDEN" });
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DisplayMember = "KVIDEN";
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.ValueMember = "KVIDEN";
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.MaxLength = 1;

            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DropDownWidth = 238;
            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.AddColumn("UNLOCEXT", 50, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.AddColumn("POPIS", 150, "Popis");
            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_UNLOCEXT"], new string[] { "POPIS", "UNLOCEXT" });
            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DisplayMember = "UNLOCEXT";
            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.ValueMember = "UNLOCEXT";
            // The UN/LOCODE combo allows up to 17 typed characters, the longest limit set in this
            // method.
            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.Properties.MaxLength = 17;

            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 300;
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("CELU", 50, "Číslo CÚ");
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_CELUTVAR"], new string[] { "POPIS", "CELU" });
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "CELU";
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "CELU";
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.MaxLength = 8;

            // The next two combos set a 210-wide drop-down over 200 of columns.
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.DropDownWidth = 210;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.AddColumn("TYPIDEAD_V", 50, "Kód");
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.AddColumn("POPIS", 150, "Popis");
            // Unlike the other combos, this one and the nationality combo bind the cis table
            // directly instead of passing it through Ciselniky.CreateOptional.
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.DataSource = cis.Tables["cs_TYPIDEAD_V"];
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.DisplayMember = "TYPIDEAD_V";
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.ValueMember = "TYPIDEAD_V";
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.Properties.MaxLength = 2;

            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.DropDownWidth = 210;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.AddColumn("STATPRIS", 50, "Kód");
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.AddColumn("POPIS", 150, "Popis");
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.DataSource = cis.Tables["cs_STATPRIS"];
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.DisplayMember = "STATPRIS";
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.ValueMember = "STATPRIS";
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.Properties.MaxLength = 2;

            // The two country combos keep their default drop-down width, because no DropDownWidth
            // is set for them.
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.AddColumn("ZEMEEU", 50, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.AddColumn("POPIS", 150, "Popis");
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMEEU"], new string[] { "POPIS", "ZEMEEU" });
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DisplayMember = "ZEMEEU";
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.ValueMember = "ZEMEEU";
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.MaxLength = 2;

            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.AddColumn("ZEMPSC", 50, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.AddColumn("POPIS", 150, "Popis");
            // The postcode-address country reads from its own table, cs_ZEMPSC, not the cs_ZEMEEU
            // table used by the address country above.
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMPSC"], new string[] { "POPIS", "ZEMPSC" });
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DisplayMember = "ZEMPSC";
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.ValueMember = "ZEMPSC";
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.MaxLength = 2;
        }

        /// <summary>
        /// Connects the form to its data. The three grids and the goods item grid take their lists
        /// straight from vvystup. Most editors bind to bsV, and the goods item mass and UCR editors
        /// bind to gi. Plain text editors use the default Binding, which pushes a value to the
        /// source only when the control validates. Combos, check boxes and the date editor use
        /// OnPropertyChanged, which writes on every change.
        /// </summary>
        private void BindData()
        {
            // The grids show the collection objects on vvystup directly and are not routed through
            // bsV.
            gridAuthorisation.DataSource = vvystup.Authorisation;
            gridTransportEquipment.DataSource = vvystup.GoodsShipment_Consignment_TransportEquipment;
            gridTransportDocument.DataSource = vvystup.GoodsShipment_Consignment_TransportDocument;

            // These text bindings use the default constructor, so formatting is off and the value
            // is written back when the editor validates, not on each keystroke.
            teMetadata_Nazev.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsV, "Metadata_Nazev"));
            beMetadata_IdSubjektu.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsV, "Metadata_IdSubjektu"));
            teMetadata_Poznamka.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsV, "Metadata_Poznamka"));

            // The check boxes bind CheckState with formatting on and Indeterminate as the null
            // value. A null source value therefore shows as the third state, and choosing
            // Indeterminate writes a null back to the flag.
            ceExportOperation_storingFlag.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", bsV, "ExportOperation_storingFlag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.Windows.Forms.CheckState.Indeterminate));
            ceExportOperation_singleTransportContract.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", bsV, "ExportOperation_singleTransportContract", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.Windows.Forms.CheckState.Indeterminate));
            ceExportOperation_discrepanciesExist.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", bsV, "ExportOperation_discrepanciesExist", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.Windows.Forms.CheckState.Indeterminate));
            teExportOperation_MRN.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsV, "ExportOperation_MRN"));
            // The date binds EditValue with formatting on and updates on every change, so a picked
            // date reaches the source at once.
            deExportOperation_arrivalNotificationDateAndTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsV, "ExportOperation_arrivalNotificationDateAndTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            teExportOperation_arrivalNotificationPlace.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsV, "ExportOperation_arrivalNotificationPlace"));
            // The combo binds SelectedValue, which is compared against the code column that
            // BindCombos set as ValueMember.
            gcCustomsOfficeOfExitActual_referenceNumber.DataBindings.Add(new Binding("SelectedValue", bsV, "CustomsOfficeOfExitActual_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged));

            // The null value "" makes a missing transport mode display as empty. With formatting
            // on, an empty selection is written back as the source's null value instead of as an
            // empty string.
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DataBindings.Add(new Binding("SelectedValue", bsV, "GoodsShipment_Consignment_modeOfTransportAtTheBorder", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            teGoodsShipment_Consignment_referenceNumberUCR.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_referenceNumberUCR"));
            beGoodsShipment_Consignment_ExitCarrier_identificationNumber.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_ExitCarrier_identificationNumber"));
            teGoodsShipment_Consignment_ExitCarrier_ContactPerson_name.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_ExitCarrier_ContactPerson_name"));
            teGoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_ExitCarrier_ContactPerson_phoneNumber"));
            teGoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_ExitCarrier_ContactPerson_eMailAddress"));
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.DataBindings.Add(new Binding("SelectedValue", bsV, "GoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged));
            teGoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber"));
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.DataBindings.Add(new Binding("SelectedValue", bsV, "GoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality", true, DataSourceUpdateMode.OnPropertyChanged));

            // Masses bind EditValue on gi with "" as the null value, so an empty editor and a null
            // mass map to each other. Changes are written on each edit.
            teGI_Commodity_GoodsMeasure_grossMass.DataBindings.Add(new Binding("EditValue", gi, "Commodity_GoodsMeasure_grossMass", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            teGI_Commodity_GoodsMeasure_netMass.DataBindings.Add(new Binding("EditValue", gi, "Commodity_GoodsMeasure_netMass", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The UCR of the goods item is bound to gi with the default text binding, in the same
            // way as the bsV text fields.
            teGI_ReferenceNumberUCR.DataBindings.Add(new Binding("Text", gi, "referenceNumberUCR"));

            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DataBindings.Add(new Binding("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_typeOfLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DataBindings.Add(new Binding("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged));
            // This editor and the economic operator identification below supply the values tested
            // by the enabling handler at the top of the file.
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_authorisationNumber"));
            // The additional identifier is bound normally. Whether it can be edited depends on
            // that handler, not on this binding.
            teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier"));
            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DataBindings.Add(new Binding("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_UNLocode", true, DataSourceUpdateMode.OnPropertyChanged));
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DataBindings.Add(new Binding("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude"));
            teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude"));
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber"));
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber"));
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_Address_city"));
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_Address_postcode"));
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DataBindings.Add(new Binding("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_Address_country", true, DataSourceUpdateMode.OnPropertyChanged));
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber"));
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode"));
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DataBindings.Add(new Binding("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country", true, DataSourceUpdateMode.OnPropertyChanged));
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name"));
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber"));
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.DataBindings.Add(new Binding("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress"));

            // The goods item grid gets its data source last, after all the bindings, just before
            // the focused-row handler runs.
            gridGoodsItem.DataSource = vvystup.GoodsShipment_GoodsItem;

            // Calls the focused-row handler directly with a null sender and null arguments, so
            // that handler has to accept both being null.
            gvGoodsItem_FocusedRowChanged(null, null);
        }
    }
}

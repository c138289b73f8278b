/*
 * Fills the form's lookup editors with code lists, all in one pass. Each editor gets two dropdown
 * columns, one for the code and one for the POPIS description, and a data source. The source is a
 * table taken by name from cis, a small dictionary built here, or the table from GetDopravaPomer.
 * Each editor gets its code field as both display and value member, plus an input length limit on
 * most and a dropdown width on many. Several editors share one code table, for example cs_ZEME_T
 * for all dispatch, destination, loading and unloading countries. The final block binds the
 * transport-destination editor and decides from its row count whether the xtDoprava page is shown.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dokumenty;
using ZallaDor.Ncts.Klient.Frm;
using System.Data;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
  public partial class FormTcpV : DevExpress.XtraEditors.XtraForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
  {
    /// <summary>
    /// Reads every code table from cis by name at the moment it runs, so cis must already be filled
    /// before this is called. Editors that are bound to the same table name each get their own
    /// DataSource assignment below.
    /// </summary>
    private void BindCombos()
    {
      // AddColumn is given the field name, a width and a header text. The first field here is the
      // same one later named as display and value member, so the column layout and the binding
      // have to use the same field name.
      this.gcTransitOperation_declarationType.AddColumn("DEKLP3_T", 50, "Kód");
      this.gcTransitOperation_declarationType.AddColumn("POPIS", 150, "Popis");
      this.gcTransitOperation_declarationType.DropDownWidth = 445;
      // This editor and the next three are bound to the table from cis directly. From the
      // specific-circumstance editor onward, the table first goes through
      // Ciselniky.CreateOptional.
      this.gcTransitOperation_declarationType.DataSource = this.cis.Tables["cs_DEKLP3_T"];
      // Display and value members are both the code column, so the edit box shows the code itself
      // rather than the POPIS text, and the code is what the editor yields as its value.
      this.gcTransitOperation_declarationType.DisplayMember = "DEKLP3_T";
      this.gcTransitOperation_declarationType.ValueMember = "DEKLP3_T";
      // Limits typed input to five characters. Changing the length of the code field in
      // cs_DEKLP3_T means changing this limit together with it.
      this.gcTransitOperation_declarationType.Properties.MaxLength = 5;
      // The additional declaration type uses the same two-column pattern over cs_DODPTYP_T. Its
      // input is limited to a single character further down.
      this.gcTransitOperation_additionalDeclarationType.AddColumn("DODPTYP_T", 50, "Kód");
      this.gcTransitOperation_additionalDeclarationType.AddColumn("POPIS", 150, "Popis");
      this.gcTransitOperation_additionalDeclarationType.DropDownWidth = 445;
      this.gcTransitOperation_additionalDeclarationType.DataSource = this.cis.Tables["cs_DODPTYP_T"];
      this.gcTransitOperation_additionalDeclarationType.DisplayMember = "DODPTYP_T";
      this.gcTransitOperation_additionalDeclarationType.ValueMember = "DODPTYP_T";
      this.gcTransitOperation_additionalDeclarationType.Properties.MaxLength = 1;
      // Here the dropdown width is set before the columns are added, while the two editors above
      // set it afterwards. None of these statements reads another, so the order within a block
      // makes no difference to the result.
      this.gcTransitOperation_security.DropDownWidth = 210;
      this.gcTransitOperation_security.AddColumn("DRDEBEZP_T", 50, "Kód");
      this.gcTransitOperation_security.AddColumn("POPIS", 150, "Popis");
      this.gcTransitOperation_security.DataSource = this.cis.Tables["cs_DRDEBEZP_T"];
      this.gcTransitOperation_security.DisplayMember = "DRDEBEZP_T";
      this.gcTransitOperation_security.ValueMember = "DRDEBEZP_T";
      this.gcTransitOperation_security.Properties.MaxLength = 1;
      // The representative status editor has the same narrow 210 dropdown and the same
      // one-character limit as the security editor. It is the last one bound to a raw cis table.
      this.gcRepresentative_status.DropDownWidth = 210;
      this.gcRepresentative_status.AddColumn("TYPZAST_T", 50, "Kód");
      this.gcRepresentative_status.AddColumn("POPIS", 150, "Popis");
      this.gcRepresentative_status.DataSource = this.cis.Tables["cs_TYPZAST_T"];
      this.gcRepresentative_status.DisplayMember = "TYPZAST_T";
      this.gcRepresentative_status.ValueMember = "TYPZAST_T";
      this.gcRepresentative_status.Properties.MaxLength = 1;
      // The code column here is 30 wide instead of 50. The dropdown is widened to 450, which
      // leaves room for long descriptions.
      this.gcTransitOperation_specificCircumstanceIndicator.DropDownWidth = 450;
      this.gcTransitOperation_specificCircumstanceIndicator.AddColumn("UKAZOKO_T", 30, "Kód");
      this.gcTransitOperation_specificCircumstanceIndicator.AddColumn("POPIS", 150, "Popis");
      // CreateOptional gets the source table, the column names POPIS and UKAZOKO_T, a null third
      // argument and false. Every call in this method passes the same shape: the POPIS column
      // first, then the editor's code column.
      this.gcTransitOperation_specificCircumstanceIndicator.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_UKAZOKO_T"], new string[2]
      {
        "POPIS",
        "UKAZOKO_T"
      }, (string[]) null, false);
      this.gcTransitOperation_specificCircumstanceIndicator.DisplayMember = "UKAZOKO_T";
      this.gcTransitOperation_specificCircumstanceIndicator.ValueMember = "UKAZOKO_T";
      // Allows codes of up to three characters for this indicator.
      this.gcTransitOperation_specificCircumstanceIndicator.Properties.MaxLength = 3;
      this.gcTransitOperation_communicationLanguageAtDeparture.DropDownWidth = 450;
      this.gcTransitOperation_communicationLanguageAtDeparture.AddColumn("JAZYKCS", 30, "Kód");
      this.gcTransitOperation_communicationLanguageAtDeparture.AddColumn("POPIS", 150, "Popis");
      this.gcTransitOperation_communicationLanguageAtDeparture.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_JAZYKCS"], new string[2]
      {
        "POPIS",
        "JAZYKCS"
      }, (string[]) null, false);
      this.gcTransitOperation_communicationLanguageAtDeparture.DisplayMember = "JAZYKCS";
      this.gcTransitOperation_communicationLanguageAtDeparture.ValueMember = "JAZYKCS";
      // A language code is limited to two characters.
      this.gcTransitOperation_communicationLanguageAtDeparture.Properties.MaxLength = 2;
      // The departure office and destination office editors share the 300 dropdown width and an
      // eight-character limit on the office number.
      this.gcCustomsOfficeOfDeparture_referenceNumber.DropDownWidth = 300;
      // The headers here read "Číslo CÚ" and "Název CÚ" instead of the generic "Kód" and "Popis".
      // The bound fields are still the code column and POPIS.
      this.gcCustomsOfficeOfDeparture_referenceNumber.AddColumn("CELU_DEP", 50, "Číslo CÚ");
      this.gcCustomsOfficeOfDeparture_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
      this.gcCustomsOfficeOfDeparture_referenceNumber.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_CELU_DEP"], new string[2]
      {
        "POPIS",
        "CELU_DEP"
      }, (string[]) null, false);
      this.gcCustomsOfficeOfDeparture_referenceNumber.DisplayMember = "CELU_DEP";
      this.gcCustomsOfficeOfDeparture_referenceNumber.ValueMember = "CELU_DEP";
      this.gcCustomsOfficeOfDeparture_referenceNumber.Properties.MaxLength = 8;
      this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.DropDownWidth = 300;
      // The destination office code column is 60 wide, compared with 50 for the departure office.
      // Only the layout differs.
      this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.AddColumn("CELU_DES", 60, "Číslo CÚ");
      this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
      this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_CELU_DES"], new string[2]
      {
        "POPIS",
        "CELU_DES"
      }, (string[]) null, false);
      this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.DisplayMember = "CELU_DES";
      this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.ValueMember = "CELU_DES";
      this.gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties.MaxLength = 8;
      // Address country editors bind cs_ZEMADR2_T, while place and dispatch/destination country
      // editors bind cs_ZEME_T. Picking the wrong table for a new editor silently offers a
      // different country list. No dropdown width is set for this editor.
      this.gcHolderOfTheTransitProcedure_Address_country.AddColumn("ZEMADR2_T", 50, "Kód");
      this.gcHolderOfTheTransitProcedure_Address_country.AddColumn("POPIS", 150, "Popis");
      this.gcHolderOfTheTransitProcedure_Address_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEMADR2_T"], new string[2]
      {
        "POPIS",
        "ZEMADR2_T"
      }, (string[]) null, false);
      this.gcHolderOfTheTransitProcedure_Address_country.DisplayMember = "ZEMADR2_T";
      this.gcHolderOfTheTransitProcedure_Address_country.ValueMember = "ZEMADR2_T";
      this.gcHolderOfTheTransitProcedure_Address_country.Properties.MaxLength = 2;
      // This editor and the next both bind cs_DRUDO2_T, each through its own CreateOptional call.
      // The inland editor has a wider 250 description column and a 300 dropdown, against 150 and
      // 238 for the border editor.
      this.gcConsignment_inlandModeOfTransport.DropDownWidth = 300;
      this.gcConsignment_inlandModeOfTransport.AddColumn("DRUDO2_T", 50, "Kód");
      this.gcConsignment_inlandModeOfTransport.AddColumn("POPIS", 250, "Popis");
      this.gcConsignment_inlandModeOfTransport.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_DRUDO2_T"], new string[2]
      {
        "POPIS",
        "DRUDO2_T"
      }, (string[]) null, false);
      this.gcConsignment_inlandModeOfTransport.DisplayMember = "DRUDO2_T";
      this.gcConsignment_inlandModeOfTransport.ValueMember = "DRUDO2_T";
      this.gcConsignment_inlandModeOfTransport.Properties.MaxLength = 1;
      this.gcConsignment_modeOfTransportAtTheBorder.DropDownWidth = 238;
      this.gcConsignment_modeOfTransportAtTheBorder.AddColumn("DRUDO2_T", 50, "Kód");
      this.gcConsignment_modeOfTransportAtTheBorder.AddColumn("POPIS", 150, "Popis");
      this.gcConsignment_modeOfTransportAtTheBorder.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_DRUDO2_T"], new string[2]
      {
        "POPIS",
        "DRUDO2_T"
      }, (string[]) null, false);
      this.gcConsignment_modeOfTransportAtTheBorder.DisplayMember = "DRUDO2_T";
      this.gcConsignment_modeOfTransportAtTheBorder.ValueMember = "DRUDO2_T";
      this.gcConsignment_modeOfTransportAtTheBorder.Properties.MaxLength = 1;
      // The three location-of-goods editors below (type, qualifier, UN/LOCODE) share the 238
      // dropdown width. Type and qualifier accept one character.
      this.gcConsignment_LocationOfGoods_typeOfLocation.DropDownWidth = 238;
      this.gcConsignment_LocationOfGoods_typeOfLocation.AddColumn("TYPUMIST", 50, "Kód");
      this.gcConsignment_LocationOfGoods_typeOfLocation.AddColumn("POPIS", 150, "Popis");
      this.gcConsignment_LocationOfGoods_typeOfLocation.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_TYPUMIST"], new string[2]
      {
        "POPIS",
        "TYPUMIST"
      }, (string[]) null, false);
      this.gcConsignment_LocationOfGoods_typeOfLocation.DisplayMember = "TYPUMIST";
      this.gcConsignment_LocationOfGoods_typeOfLocation.ValueMember = "TYPUMIST";
      this.gcConsignment_LocationOfGoods_typeOfLocation.Properties.MaxLength = 1;
      this.gcConsignment_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 238;
      this.gcConsignment_LocationOfGoods_qualifierOfIdentification.AddColumn("KVIDEN", 50, "Kód");
      this.gcConsignment_LocationOfGoods_qualifierOfIdentification.AddColumn("POPIS", 150, "Popis");
      this.gcConsignment_LocationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_KVIDEN"], new string[2]
      {
        "POPIS",
        "KVIDEN"
      }, (string[]) null, false);
      this.gcConsignment_LocationOfGoods_qualifierOfIdentification.DisplayMember = "KVIDEN";
      this.gcConsignment_LocationOfGoods_qualifierOfIdentification.ValueMember = "KVIDEN";
      this.gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.MaxLength = 1;
      // UN/LOCODE editors bind cs_UNLOCEXT. This one accepts up to 17 characters, so longer
      // entries than a plain five-letter code can be typed.
      this.gcConsignment_LocationOfGoods_UNLocode.DropDownWidth = 238;
      this.gcConsignment_LocationOfGoods_UNLocode.AddColumn("UNLOCEXT", 50, "Kód");
      this.gcConsignment_LocationOfGoods_UNLocode.AddColumn("POPIS", 150, "Popis");
      this.gcConsignment_LocationOfGoods_UNLocode.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_UNLOCEXT"], new string[2]
      {
        "POPIS",
        "UNLOCEXT"
      }, (string[]) null, false);
      this.gcConsignment_LocationOfGoods_UNLocode.DisplayMember = "UNLOCEXT";
      this.gcConsignment_LocationOfGoods_UNLocode.ValueMember = "UNLOCEXT";
      this.gcConsignment_LocationOfGoods_UNLocode.Properties.MaxLength = 17;
      // The location-of-goods customs office reuses cs_CELU_DEP, the same list as the office of
      // departure, with the same eight-character limit.
      this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 300;
      this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("CELU_DEP", 50, "Číslo CÚ");
      this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
      this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_CELU_DEP"], new string[2]
      {
        "POPIS",
        "CELU_DEP"
      }, (string[]) null, false);
      this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "CELU_DEP";
      this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "CELU_DEP";
      this.gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.MaxLength = 8;
      // Place-of-loading country starts the run of cs_ZEME_T editors. Each of them has a
      // two-character limit and no dropdown width.
      this.gcConsignment_PlaceOfLoading_country.AddColumn("ZEME_T", 50, "Kód");
      this.gcConsignment_PlaceOfLoading_country.AddColumn("POPIS", 150, "Popis");
      this.gcConsignment_PlaceOfLoading_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEME_T"], new string[2]
      {
        "POPIS",
        "ZEME_T"
      }, (string[]) null, false);
      this.gcConsignment_PlaceOfLoading_country.DisplayMember = "ZEME_T";
      this.gcConsignment_PlaceOfLoading_country.ValueMember = "ZEME_T";
      this.gcConsignment_PlaceOfLoading_country.Properties.MaxLength = 2;
      // This UN/LOCODE editor is given columns, source and members but no MaxLength.
      this.gcConsignment_PlaceOfLoading_UNLocode.AddColumn("UNLOCEXT", 50, "Kód");
      this.gcConsignment_PlaceOfLoading_UNLocode.AddColumn("POPIS", 150, "Popis");
      this.gcConsignment_PlaceOfLoading_UNLocode.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_UNLOCEXT"], new string[2]
      {
        "POPIS",
        "UNLOCEXT"
      }, (string[]) null, false);
      this.gcConsignment_PlaceOfLoading_UNLocode.DisplayMember = "UNLOCEXT";
      this.gcConsignment_PlaceOfLoading_UNLocode.ValueMember = "UNLOCEXT";
      // The unloading pair below mirrors the loading pair: country from cs_ZEME_T limited to 2,
      // then UN/LOCODE from cs_UNLOCEXT limited to 17.
      this.gcConsignment_PlaceOfUnloading_country.AddColumn("ZEME_T", 50, "Kód");
      this.gcConsignment_PlaceOfUnloading_country.AddColumn("POPIS", 150, "Popis");
      this.gcConsignment_PlaceOfUnloading_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEME_T"], new string[2]
      {
        "POPIS",
        "ZEME_T"
      }, (string[]) null, false);
      this.gcConsignment_PlaceOfUnloading_country.DisplayMember = "ZEME_T";
      this.gcConsignment_PlaceOfUnloading_country.ValueMember = "ZEME_T";
      this.gcConsignment_PlaceOfUnloading_country.Properties.MaxLength = 2;
      this.gcConsignment_PlaceOfUnloading_UNLocode.AddColumn("UNLOCEXT", 50, "Kód");
      this.gcConsignment_PlaceOfUnloading_UNLocode.AddColumn("POPIS", 150, "Popis");
      this.gcConsignment_PlaceOfUnloading_UNLocode.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_UNLOCEXT"], new string[2]
      {
        "POPIS",
        "UNLOCEXT"
      }, (string[]) null, false);
      this.gcConsignment_PlaceOfUnloading_UNLocode.DisplayMember = "UNLOCEXT";
      this.gcConsignment_PlaceOfUnloading_UNLocode.ValueMember = "UNLOCEXT";
      this.gcConsignment_PlaceOfUnloading_UNLocode.Properties.MaxLength = 17;
      // The gcHC_ editors repeat consignment-level country settings. They bind the same cs_ZEME_T
      // table and two-character limit as the consignment editors further down.
      this.gcHC_CountryOfDispatch.AddColumn("ZEME_T", 50, "Kód");
      this.gcHC_CountryOfDispatch.AddColumn("POPIS", 150, "Popis");
      this.gcHC_CountryOfDispatch.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEME_T"], new string[2]
      {
        "POPIS",
        "ZEME_T"
      }, (string[]) null, false);
      this.gcHC_CountryOfDispatch.DisplayMember = "ZEME_T";
      this.gcHC_CountryOfDispatch.ValueMember = "ZEME_T";
      this.gcHC_CountryOfDispatch.Properties.MaxLength = 2;
      this.gcHC_CountryOfDestination.AddColumn("ZEME_T", 50, "Kód");
      this.gcHC_CountryOfDestination.AddColumn("POPIS", 150, "Popis");
      this.gcHC_CountryOfDestination.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEME_T"], new string[2]
      {
        "POPIS",
        "ZEME_T"
      }, (string[]) null, false);
      this.gcHC_CountryOfDestination.DisplayMember = "ZEME_T";
      this.gcHC_CountryOfDestination.ValueMember = "ZEME_T";
      this.gcHC_CountryOfDestination.Properties.MaxLength = 2;
      // Consignment dispatch and destination countries use exactly the same configuration as the
      // gcHC_ pair above, so a change to one set normally has a counterpart in the other.
      this.gcConsignment_countryOfDispatch.AddColumn("ZEME_T", 50, "Kód");
      this.gcConsignment_countryOfDispatch.AddColumn("POPIS", 150, "Popis");
      this.gcConsignment_countryOfDispatch.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEME_T"], new string[2]
      {
        "POPIS",
        "ZEME_T"
      }, (string[]) null, false);
      this.gcConsignment_countryOfDispatch.DisplayMember = "ZEME_T";
      this.gcConsignment_countryOfDispatch.ValueMember = "ZEME_T";
      this.gcConsignment_countryOfDispatch.Properties.MaxLength = 2;
      this.gcConsignment_countryOfDestination.AddColumn("ZEME_T", 50, "Kód");
      this.gcConsignment_countryOfDestination.AddColumn("POPIS", 150, "Popis");
      this.gcConsignment_countryOfDestination.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEME_T"], new string[2]
      {
        "POPIS",
        "ZEME_T"
      }, (string[]) null, false);
      this.gcConsignment_countryOfDestination.DisplayMember = "ZEME_T";
      this.gcConsignment_countryOfDestination.ValueMember = "ZEME_T";
      this.gcConsignment_countryOfDestination.Properties.MaxLength = 2;
      // Consignor and consignee address countries bind cs_ZEMADR2_T, matching the holder's address
      // country, not cs_ZEME_T.
      this.gcConsignment_Consignor_Address_country.AddColumn("ZEMADR2_T", 50, "Kód");
      this.gcConsignment_Consignor_Address_country.AddColumn("POPIS", 150, "Popis");
      this.gcConsignment_Consignor_Address_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEMADR2_T"], new string[2]
      {
        "POPIS",
        "ZEMADR2_T"
      }, (string[]) null, false);
      this.gcConsignment_Consignor_Address_country.DisplayMember = "ZEMADR2_T";
      this.gcConsignment_Consignor_Address_country.ValueMember = "ZEMADR2_T";
      this.gcConsignment_Consignor_Address_country.Properties.MaxLength = 2;
      this.gcConsignment_Consignee_Address_country.AddColumn("ZEMADR2_T", 50, "Kód");
      this.gcConsignment_Consignee_Address_country.AddColumn("POPIS", 150, "Popis");
      this.gcConsignment_Consignee_Address_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEMADR2_T"], new string[2]
      {
        "POPIS",
        "ZEMADR2_T"
      }, (string[]) null, false);
      this.gcConsignment_Consignee_Address_country.DisplayMember = "ZEMADR2_T";
      this.gcConsignment_Consignee_Address_country.ValueMember = "ZEMADR2_T";
      this.gcConsignment_Consignee_Address_country.Properties.MaxLength = 2;
      // The location-of-goods address country uses its own table cs_ZEME9, and the postcode
      // address below uses cs_ZEMPSC. These are two more distinct country lists, each limited to
      // two characters.
      this.gcConsignment_LocationOfGoods_Address_country.AddColumn("ZEME9", 50, "Kód");
      this.gcConsignment_LocationOfGoods_Address_country.AddColumn("POPIS", 150, "Popis");
      this.gcConsignment_LocationOfGoods_Address_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEME9"], new string[2]
      {
        "POPIS",
        "ZEME9"
      }, (string[]) null, false);
      this.gcConsignment_LocationOfGoods_Address_country.DisplayMember = "ZEME9";
      this.gcConsignment_LocationOfGoods_Address_country.ValueMember = "ZEME9";
      this.gcConsignment_LocationOfGoods_Address_country.Properties.MaxLength = 2;
      this.gcConsignment_LocationOfGoods_PostcodeAddress_country.AddColumn("ZEMPSC", 50, "Kód");
      this.gcConsignment_LocationOfGoods_PostcodeAddress_country.AddColumn("POPIS", 150, "Popis");
      this.gcConsignment_LocationOfGoods_PostcodeAddress_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEMPSC"], new string[2]
      {
        "POPIS",
        "ZEMPSC"
      }, (string[]) null, false);
      this.gcConsignment_LocationOfGoods_PostcodeAddress_country.DisplayMember = "ZEMPSC";
      this.gcConsignment_LocationOfGoods_PostcodeAddress_country.ValueMember = "ZEMPSC";
      this.gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.MaxLength = 2;
      // The payment method list cs_PLATPRE is bound here and again to the gcHC_ payment editor,
      // both with a 210 dropdown and a one-character limit.
      this.gcConsignment_TransportCharges_methodOfPayment.DropDownWidth = 210;
      this.gcConsignment_TransportCharges_methodOfPayment.AddColumn("PLATPRE", 50, "Kód");
      this.gcConsignment_TransportCharges_methodOfPayment.AddColumn("POPIS", 150, "Popis");
      this.gcConsignment_TransportCharges_methodOfPayment.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_PLATPRE"], new string[2]
      {
        "POPIS",
        "PLATPRE"
      }, (string[]) null, false);
      this.gcConsignment_TransportCharges_methodOfPayment.DisplayMember = "PLATPRE";
      this.gcConsignment_TransportCharges_methodOfPayment.ValueMember = "PLATPRE";
      this.gcConsignment_TransportCharges_methodOfPayment.Properties.MaxLength = 1;
      // The gcHC_ consignor and consignee address countries follow the consignment address
      // editors: cs_ZEMADR2_T with a two-character limit.
      this.gcHC_Consignor_Address_country.AddColumn("ZEMADR2_T", 50, "Kód");
      this.gcHC_Consignor_Address_country.AddColumn("POPIS", 150, "Popis");
      this.gcHC_Consignor_Address_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEMADR2_T"], new string[2]
      {
        "POPIS",
        "ZEMADR2_T"
      }, (string[]) null, false);
      this.gcHC_Consignor_Address_country.DisplayMember = "ZEMADR2_T";
      this.gcHC_Consignor_Address_country.ValueMember = "ZEMADR2_T";
      this.gcHC_Consignor_Address_country.Properties.MaxLength = 2;
      this.gcHC_Consignee_Address_country.AddColumn("ZEMADR2_T", 50, "Kód");
      this.gcHC_Consignee_Address_country.AddColumn("POPIS", 150, "Popis");
      this.gcHC_Consignee_Address_country.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEMADR2_T"], new string[2]
      {
        "POPIS",
        "ZEMADR2_T"
      }, (string[]) null, false);
      this.gcHC_Consignee_Address_country.DisplayMember = "ZEMADR2_T";
      this.gcHC_Consignee_Address_country.ValueMember = "ZEMADR2_T";
      this.gcHC_Consignee_Address_country.Properties.MaxLength = 2;
      // The CUS code editor accepts up to nine characters and has a 300 dropdown.
      this.gcCommodity_cusCode.DropDownWidth = 300;
      this.gcCommodity_cusCode.AddColumn("CUSKOD", 50, "Kód");
      this.gcCommodity_cusCode.AddColumn("POPIS", 150, "Popis");
      this.gcCommodity_cusCode.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_CUSKOD"], new string[2]
      {
        "POPIS",
        "CUSKOD"
      }, (string[]) null, false);
      this.gcCommodity_cusCode.DisplayMember = "CUSKOD";
      this.gcCommodity_cusCode.ValueMember = "CUSKOD";
      this.gcCommodity_cusCode.Properties.MaxLength = 9;
      this.gcHC_TransportCharges_methodOfPayment.DropDownWidth = 210;
      this.gcHC_TransportCharges_methodOfPayment.AddColumn("PLATPRE", 50, "Kód");
      this.gcHC_TransportCharges_methodOfPayment.AddColumn("POPIS", 150, "Popis");
      this.gcHC_TransportCharges_methodOfPayment.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_PLATPRE"], new string[2]
      {
        "POPIS",
        "PLATPRE"
      }, (string[]) null, false);
      this.gcHC_TransportCharges_methodOfPayment.DisplayMember = "PLATPRE";
      this.gcHC_TransportCharges_methodOfPayment.ValueMember = "PLATPRE";
      this.gcHC_TransportCharges_methodOfPayment.Properties.MaxLength = 1;
      // The gcCI_ dispatch and destination countries are the third set bound to cs_ZEME_T with the
      // same settings.
      this.gcCI_CountryOfDispatch.AddColumn("ZEME_T", 50, "Kód");
      this.gcCI_CountryOfDispatch.AddColumn("POPIS", 150, "Popis");
      this.gcCI_CountryOfDispatch.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEME_T"], new string[2]
      {
        "POPIS",
        "ZEME_T"
      }, (string[]) null, false);
      this.gcCI_CountryOfDispatch.DisplayMember = "ZEME_T";
      this.gcCI_CountryOfDispatch.ValueMember = "ZEME_T";
      this.gcCI_CountryOfDispatch.Properties.MaxLength = 2;
      this.gcCI_CountryOfDestination.AddColumn("ZEME_T", 50, "Kód");
      this.gcCI_CountryOfDestination.AddColumn("POPIS", 150, "Popis");
      this.gcCI_CountryOfDestination.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_ZEME_T"], new string[2]
      {
        "POPIS",
        "ZEME_T"
      }, (string[]) null, false);
      this.gcCI_CountryOfDestination.DisplayMember = "ZEME_T";
      this.gcCI_CountryOfDestination.ValueMember = "ZEME_T";
      this.gcCI_CountryOfDestination.Properties.MaxLength = 2;
      // The gcCI_ declaration type uses cs_DRDEKPOL with a five-character limit, the same limit as
      // the transit declaration type editor at the top.
      this.gcCI_DeclarationType.DropDownWidth = 450;
      this.gcCI_DeclarationType.AddColumn("DRDEKPOL", 30, "Kód");
      this.gcCI_DeclarationType.AddColumn("POPIS", 150, "Popis");
      this.gcCI_DeclarationType.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_DRDEKPOL"], new string[2]
      {
        "POPIS",
        "DRDEKPOL"
      }, (string[]) null, false);
      this.gcCI_DeclarationType.DisplayMember = "DRDEKPOL";
      this.gcCI_DeclarationType.ValueMember = "DRDEKPOL";
      this.gcCI_DeclarationType.Properties.MaxLength = 5;
      // The two waste editors read tables named odpady and odpadyzv, without the cs_ prefix used
      // everywhere else. Both names must exist in cis under exactly these spellings.
      this.gcCI_WasteType.DropDownWidth = 350;
      this.gcCI_WasteType.AddColumn("ODPADY", 30, "Kód");
      this.gcCI_WasteType.AddColumn("POPIS", 150, "Popis");
      this.gcCI_WasteType.DataSource = Ciselniky.CreateOptional(this.cis.Tables["odpady"], new string[2]
      {
        "POPIS",
        "ODPADY"
      }, (string[]) null, false);
      this.gcCI_WasteType.DisplayMember = "ODPADY";
      this.gcCI_WasteType.ValueMember = "ODPADY";
      this.gcCI_WasteType.Properties.MaxLength = 3;
      this.gcCI_WasteRecoveryMethod.DropDownWidth = 350;
      this.gcCI_WasteRecoveryMethod.AddColumn("ODPADYZV", 30, "Kód");
      this.gcCI_WasteRecoveryMethod.AddColumn("POPIS", 150, "Popis");
      this.gcCI_WasteRecoveryMethod.DataSource = Ciselniky.CreateOptional(this.cis.Tables["odpadyzv"], new string[2]
      {
        "POPIS",
        "ODPADYZV"
      }, (string[]) null, false);
      this.gcCI_WasteRecoveryMethod.DisplayMember = "ODPADYZV";
      this.gcCI_WasteRecoveryMethod.ValueMember = "ODPADYZV";
      this.gcCI_WasteRecoveryMethod.Properties.MaxLength = 3;
      // The previous regime editor binds cs_CEL_UR_T with a two-character limit and no dropdown
      // width.
      this.gcCI_PreviousRegime.AddColumn("CEL_UR_T", 50, "Kód");
      this.gcCI_PreviousRegime.AddColumn("POPIS", 150, "Popis");
      this.gcCI_PreviousRegime.DataSource = Ciselniky.CreateOptional(this.cis.Tables["cs_CEL_UR_T"], new string[2]
      {
        "POPIS",
        "CEL_UR_T"
      }, (string[]) null, false);
      this.gcCI_PreviousRegime.DisplayMember = "CEL_UR_T";
      this.gcCI_PreviousRegime.ValueMember = "CEL_UR_T";
      this.gcCI_PreviousRegime.Properties.MaxLength = 2;
      // This is the only list built in code rather than taken from cis. The keys are nullable ints
      // 0, 1 and 2, and the values are their Czech labels.
      System.Collections.Generic.Dictionary<int?, string> dictionary = new System.Collections.Generic.Dictionary<int?, string>();
      dictionary.Add(new int?(0), "obecná");
      dictionary.Add(new int?(1), "záruka");
      dictionary.Add(new int?(2), "předchozí dokument");
      // The field names Key and Value are the property names of the dictionary's KeyValuePair
      // entries, so these columns show the number and its label.
      this.gcTransitOperation_amendmentTypeFlag.AddColumn("Key", 50, "Kód");
      this.gcTransitOperation_amendmentTypeFlag.AddColumn("Value", 150, "Popis");
      this.gcTransitOperation_amendmentTypeFlag.DataSource = dictionary;
      // Display and value are both Key. Picking the row labelled "záruka", for example, puts 1 in
      // the edit box and yields 1 as the value rather than the text.
      this.gcTransitOperation_amendmentTypeFlag.DisplayMember = "Key";
      this.gcTransitOperation_amendmentTypeFlag.ValueMember = "Key";
      // A one-character limit is enough because every key here is a single digit, 0 to 2. A key of
      // 10 or more would need a longer limit.
      this.gcTransitOperation_amendmentTypeFlag.Properties.MaxLength = 1;
      // This editor's columns are Destinace, MimoEU and CZ, which must match the column names of
      // the table from GetDopravaPomer. It has no MaxLength and no dropdown width.
      this.gcMetadata_DopravaDestinace.AddColumn("Destinace", 100, "Destinace");
      this.gcMetadata_DopravaDestinace.AddColumn("MimoEU", 80, "Mimo EU");
      this.gcMetadata_DopravaDestinace.AddColumn("CZ", 50, "CZ");
      // The table is held in a local variable because it serves twice: once as the data source and
      // once for the row count that follows.
      DataTable dopravaPomer = this.GetDopravaPomer();
      this.gcMetadata_DopravaDestinace.DataSource = dopravaPomer;
      this.gcMetadata_DopravaDestinace.DisplayMember = "Destinace";
      this.gcMetadata_DopravaDestinace.ValueMember = "Destinace";
      // The xtDoprava page is shown only when GetDopravaPomer returns at least one row. With zero
      // rows the page is hidden, and the editor is still bound to the empty table.
      this.xtDoprava.PageVisible = dopravaPomer.Rows.Count > 0;
    }
  }
}

/*
 * Sets up the form's lookup editors and header grids. BindCombos points each lookup editor at a
 * code list from the shared cis data set. It binds either the raw DataTable or the result of
 * Ciselniky.CreateOptional over the code and POPIS columns, adds a code and a description column,
 * and uses the code as both the shown and the stored value, with a typing limit. BindHeaderGrids
 * points each header grid at a collection held by tetdu. Both methods read fields that must
 * already be set: cis must hold the named tables, and tetdu must be non-null when the grids are
 * bound.
 */
using DevExpress.XtraTab;
using Dordania.Ciselniky;
using DevExpress.XtraEditors.DXErrorProvider;
using ZallaDor.Ncts.Klient.Frm;
using Filters;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
  partial class FormTETDU
  {
    #region BindCombos
    /// <summary>
    /// Binds every lookup editor in one pass, and each block follows the same recipe: columns, data
    /// source, display and value member, then MaxLength. Each block touches only its own editor, so
    /// blocks can be reordered. DataTableCollection's string indexer returns null for an unknown
    /// name, so a misspelled table name leaves that editor without a list instead of failing here.
    /// </summary>
    private void BindCombos()
    {
      //DEKLP3_T = Typ doplnujícího průvodního dokumentu
      gcTransitOperation_declarationType.AddColumn("DEKLP3_T", 50, "Kód");
      // The two columns take 50 + 150 = 200, so the 445-wide popup leaves the remaining space for
      // longer description text.
      gcTransitOperation_declarationType.AddColumn("POPIS", 150, "Popis");
      gcTransitOperation_declarationType.DropDownWidth = 445;
      // This list is bound as the raw DataTable, without Ciselniky.CreateOptional. The same holds
      // for the additional declaration type, both representative statuses and the four
      // transport-means editors; every other block goes through CreateOptional.
      gcTransitOperation_declarationType.DataSource = cis.Tables["cs_DEKLP3_T"];
      // Display and value member name the same code column, so the editor shows the code itself
      // and its value carries the code, while the description appears only as a popup column.
      gcTransitOperation_declarationType.DisplayMember = "DEKLP3_T";
      gcTransitOperation_declarationType.ValueMember = "DEKLP3_T";
      // MaxLength caps what can be typed in the editor's text box. Each block sets its own cap,
      // ranging from 1 up to 17 in this method.
      gcTransitOperation_declarationType.Properties.MaxLength = 5;

      //DODPTYP_T = Typ dodatečného průvodního dokumentu
      gcTransitOperation_additionalDeclarationType.AddColumn("DODPTYP_T", 50, "Kód");
      gcTransitOperation_additionalDeclarationType.AddColumn("POPIS", 150, "Popis");
      gcTransitOperation_additionalDeclarationType.DropDownWidth = 445;
      gcTransitOperation_additionalDeclarationType.DataSource = cis.Tables["cs_DODPTYP_T"];
      gcTransitOperation_additionalDeclarationType.DisplayMember = "DODPTYP_T";
      gcTransitOperation_additionalDeclarationType.ValueMember = "DODPTYP_T";
      gcTransitOperation_additionalDeclarationType.Properties.MaxLength = 1;

      //TYPZAST_T = Typ zastoupení	
      gcRepresentative_status.DropDownWidth = 210;
      // A popup width of 210 is just above the 200 taken by the two columns, so the popup is
      // barely wider than its columns.
      gcRepresentative_status.AddColumn("TYPZAST_T", 50, "Kód");
      gcRepresentative_status.AddColumn("POPIS", 150, "Popis");
      gcRepresentative_status.DataSource = cis.Tables["cs_TYPZAST_T"];
      gcRepresentative_status.DisplayMember = "TYPZAST_T";
      gcRepresentative_status.ValueMember = "TYPZAST_T";
      gcRepresentative_status.Properties.MaxLength = 1;

      //TYPZAST_T = Typ zastoupení	
      gcRepresentativeAtDestination_status.DropDownWidth = 210;
      gcRepresentativeAtDestination_status.AddColumn("TYPZAST_T", 50, "Kód");
      gcRepresentativeAtDestination_status.AddColumn("POPIS", 150, "Popis");
      // Both representative editors bind the very same cs_TYPZAST_T DataTable object, so rows
      // added to or removed from that table show up in both lists.
      gcRepresentativeAtDestination_status.DataSource = cis.Tables["cs_TYPZAST_T"];
      gcRepresentativeAtDestination_status.DisplayMember = "TYPZAST_T";
      gcRepresentativeAtDestination_status.ValueMember = "TYPZAST_T";
      gcRepresentativeAtDestination_status.Properties.MaxLength = 1;

      //CELU_DEP = Referenční číslo celního úřadu	
      gcCustomsOfficeOfDeparture_referenceNumber.DropDownWidth = 300;
      gcCustomsOfficeOfDeparture_referenceNumber.AddColumn("CELU_DEP", 50, "Číslo CÚ");
      gcCustomsOfficeOfDeparture_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
      // CreateOptional receives the table plus the description and code column names, POPIS first;
      // the object it returns, not the table in cis, is what this editor binds to.
      gcCustomsOfficeOfDeparture_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_CELU_DEP"], new string[] { "POPIS", "CELU_DEP" });
      gcCustomsOfficeOfDeparture_referenceNumber.DisplayMember = "CELU_DEP";
      gcCustomsOfficeOfDeparture_referenceNumber.ValueMember = "CELU_DEP";
      // Customs office reference numbers are capped at 8 characters, the same cap as the other
      // three customs office editors in this method.
      gcCustomsOfficeOfDeparture_referenceNumber.Properties.MaxLength = 8;

      //CELU_DES = Referenční číslo celního úřadu	
      gcCustomsOfficeOfDestinationDeclared_referenceNumber.DropDownWidth = 300;
      // The code column is 60 wide here and in the actual destination editor, against 50 for the
      // departure office, so 60 + 150 = 210 of the 300-wide popup goes to columns.
      gcCustomsOfficeOfDestinationDeclared_referenceNumber.AddColumn("CELU_DES", 60, "Číslo CÚ");
      gcCustomsOfficeOfDestinationDeclared_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
      gcCustomsOfficeOfDestinationDeclared_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_CELU_DES"], new string[] { "POPIS", "CELU_DES" });
      gcCustomsOfficeOfDestinationDeclared_referenceNumber.DisplayMember = "CELU_DES";
      gcCustomsOfficeOfDestinationDeclared_referenceNumber.ValueMember = "CELU_DES";
      gcCustomsOfficeOfDestinationDeclared_referenceNumber.Properties.MaxLength = 8;

      // The declared and actual destination office editors use the same cs_CELU_DES list and
      // identical settings; keep the two blocks in step when changing either one.
      gcCustomsOfficeOfDestinationActual_referenceNumber.DropDownWidth = 300;
      gcCustomsOfficeOfDestinationActual_referenceNumber.AddColumn("CELU_DES", 60, "Číslo CÚ");
      gcCustomsOfficeOfDestinationActual_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
      // CreateOptional is called once per editor even when the source table repeats, as it does
      // here for cs_CELU_DES, so each editor gets its own return value.
      gcCustomsOfficeOfDestinationActual_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_CELU_DES"], new string[] { "POPIS", "CELU_DES" });
      gcCustomsOfficeOfDestinationActual_referenceNumber.DisplayMember = "CELU_DES";
      gcCustomsOfficeOfDestinationActual_referenceNumber.ValueMember = "CELU_DES";
      gcCustomsOfficeOfDestinationActual_referenceNumber.Properties.MaxLength = 8;

      //TYPIDEZD_T = Typ identifikace dopravního prostředku	
      gcConsignment_DepartureTransportMeans_typeOfIdentification.DropDownWidth = 210;
      gcConsignment_DepartureTransportMeans_typeOfIdentification.AddColumn("TYPIDEZD_T", 50, "Kód");
      gcConsignment_DepartureTransportMeans_typeOfIdentification.AddColumn("POPIS", 150, "Popis");
      // The Consignment and HC transport-means editors bind the same cs_TYPIDEZD_T and cs_STATPRIS
      // tables directly, with the same 210 width and a cap of 2 characters.
      gcConsignment_DepartureTransportMeans_typeOfIdentification.DataSource = cis.Tables["cs_TYPIDEZD_T"];
      gcConsignment_DepartureTransportMeans_typeOfIdentification.DisplayMember = "TYPIDEZD_T";
      gcConsignment_DepartureTransportMeans_typeOfIdentification.ValueMember = "TYPIDEZD_T";
      gcConsignment_DepartureTransportMeans_typeOfIdentification.Properties.MaxLength = 2;

      //STATPRIS = Země přijetí	
      gcConsignment_DepartureTransportMeans_nationality.DropDownWidth = 210;
      gcConsignment_DepartureTransportMeans_nationality.AddColumn("STATPRIS", 50, "Kód");
      gcConsignment_DepartureTransportMeans_nationality.AddColumn("POPIS", 150, "Popis");
      gcConsignment_DepartureTransportMeans_nationality.DataSource = cis.Tables["cs_STATPRIS"];
      gcConsignment_DepartureTransportMeans_nationality.DisplayMember = "STATPRIS";
      gcConsignment_DepartureTransportMeans_nationality.ValueMember = "STATPRIS";
      gcConsignment_DepartureTransportMeans_nationality.Properties.MaxLength = 2;

      //TYPIDEZD_T = Typ identifikace dopravního prostředku	
      gcHC_DepartureTransportMeans_typeOfIdentification.DropDownWidth = 210;
      gcHC_DepartureTransportMeans_typeOfIdentification.AddColumn("TYPIDEZD_T", 50, "Kód");
      gcHC_DepartureTransportMeans_typeOfIdentification.AddColumn("POPIS", 150, "Popis");
      gcHC_DepartureTransportMeans_typeOfIdentification.DataSource = cis.Tables["cs_TYPIDEZD_T"];
      gcHC_DepartureTransportMeans_typeOfIdentification.DisplayMember = "TYPIDEZD_T";
      gcHC_DepartureTransportMeans_typeOfIdentification.ValueMember = "TYPIDEZD_T";
      gcHC_DepartureTransportMeans_typeOfIdentification.Properties.MaxLength = 2;

      //STATPRIS = Země přijetí	
      gcHC_DepartureTransportMeans_nationality.DropDownWidth = 210;
      gcHC_DepartureTransportMeans_nationality.AddColumn("STATPRIS", 50, "Kód");
      gcHC_DepartureTransportMeans_nationality.AddColumn("POPIS", 150, "Popis");
      gcHC_DepartureTransportMeans_nationality.DataSource = cis.Tables["cs_STATPRIS"];
      gcHC_DepartureTransportMeans_nationality.DisplayMember = "STATPRIS";
      gcHC_DepartureTransportMeans_nationality.ValueMember = "STATPRIS";
      gcHC_DepartureTransportMeans_nationality.Properties.MaxLength = 2;

      // No DropDownWidth is set for this editor or several later country editors, so their popup
      // width is whatever the editor already has.
      gcConsignment_PlaceOfLoading_country.AddColumn("ZEME_T", 50, "Kód");
      gcConsignment_PlaceOfLoading_country.AddColumn("POPIS", 150, "Popis");
      gcConsignment_PlaceOfLoading_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEME_T"], new string[] { "POPIS", "ZEME_T" });
      gcConsignment_PlaceOfLoading_country.DisplayMember = "ZEME_T";
      gcConsignment_PlaceOfLoading_country.ValueMember = "ZEME_T";
      gcConsignment_PlaceOfLoading_country.Properties.MaxLength = 2;

      //UNLOCEXT = UN/LOCODE 
      gcConsignment_PlaceOfLoading_UNLocode.AddColumn("UNLOCEXT", 50, "Kód");
      gcConsignment_PlaceOfLoading_UNLocode.AddColumn("POPIS", 150, "Popis");
      gcConsignment_PlaceOfLoading_UNLocode.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_UNLOCEXT"], new string[] { "POPIS", "UNLOCEXT" });
      gcConsignment_PlaceOfLoading_UNLocode.DisplayMember = "UNLOCEXT";
      gcConsignment_PlaceOfLoading_UNLocode.ValueMember = "UNLOCEXT";
      // UN/LOCODE entries allow 17 characters, the longest cap in this method; the temporary
      // storage UN/LOCODE editor below uses the same value.
      gcConsignment_PlaceOfLoading_UNLocode.Properties.MaxLength = 17;

      gcConsignment_countryOfDestination.AddColumn("ZEME_T", 50, "Kód");
      gcConsignment_countryOfDestination.AddColumn("POPIS", 150, "Popis");
      gcConsignment_countryOfDestination.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEME_T"], new string[] { "POPIS", "ZEME_T" });
      gcConsignment_countryOfDestination.DisplayMember = "ZEME_T";
      gcConsignment_countryOfDestination.ValueMember = "ZEME_T";
      gcConsignment_countryOfDestination.Properties.MaxLength = 2;

      //ZEMADR2_T = Země ISO 3166		
      gcConsignment_Consignor_Address_country.AddColumn("ZEMADR2_T", 50, "Kód");
      // Consignor, consignee, trader at destination and both HC address country editors use
      // cs_ZEMADR2_T. Place of loading and the country of destination use cs_ZEME_T, the postcode
      // address uses cs_ZEMPSC and the location-of-goods address uses cs_ZEME9, so a country code
      // accepted in one editor need not appear in another.
      gcConsignment_Consignor_Address_country.AddColumn("POPIS", 150, "Popis");
      gcConsignment_Consignor_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMADR2_T"], new string[] { "POPIS", "ZEMADR2_T" });
      gcConsignment_Consignor_Address_country.DisplayMember = "ZEMADR2_T";
      gcConsignment_Consignor_Address_country.ValueMember = "ZEMADR2_T";
      gcConsignment_Consignor_Address_country.Properties.MaxLength = 2;

      //ZEMADR2_T = Země ISO 3166		
      gcConsignment_Consignee_Address_country.AddColumn("ZEMADR2_T", 50, "Kód");
      gcConsignment_Consignee_Address_country.AddColumn("POPIS", 150, "Popis");
      gcConsignment_Consignee_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMADR2_T"], new string[] { "POPIS", "ZEMADR2_T" });
      gcConsignment_Consignee_Address_country.DisplayMember = "ZEMADR2_T";
      gcConsignment_Consignee_Address_country.ValueMember = "ZEMADR2_T";
      gcConsignment_Consignee_Address_country.Properties.MaxLength = 2;

      //TYPUMIST = Typ umístění zboží	
      gcTemporaryStorage_LocationOfGoods_typeOfLocation.DropDownWidth = 238;
      // The first three location-of-goods editors share a popup width of 238, while the customs
      // office editor below uses 300 like the other office editors.
      gcTemporaryStorage_LocationOfGoods_typeOfLocation.AddColumn("TYPUMIST", 50, "Kód");
      gcTemporaryStorage_LocationOfGoods_typeOfLocation.AddColumn("POPIS", 150, "Popis");
      gcTemporaryStorage_LocationOfGoods_typeOfLocation.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_TYPUMIST"], new string[] { "POPIS", "TYPUMIST" });
      gcTemporaryStorage_LocationOfGoods_typeOfLocation.DisplayMember = "TYPUMIST";
      gcTemporaryStorage_LocationOfGoods_typeOfLocation.ValueMember = "TYPUMIST";
      gcTemporaryStorage_LocationOfGoods_typeOfLocation.Properties.MaxLength = 1;

      //KVIDEN = Kvalifikátor identifikace	
      gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 238;
      gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.AddColumn("KVIDEN", 50, "Kód");
      gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.AddColumn("POPIS", 150, "Popis");
      gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_KVIDEN"], new string[] { "POPIS", "KVIDEN" });
      gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.DisplayMember = "KVIDEN";
      gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.ValueMember = "KVIDEN";
      gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.Properties.MaxLength = 1;

      //UNLOCEXT = UN/LOCODE 
      gcTemporaryStorage_LocationOfGoods_UNLocode.DropDownWidth = 238;
      gcTemporaryStorage_LocationOfGoods_UNLocode.AddColumn("UNLOCEXT", 50, "Kód");
      gcTemporaryStorage_LocationOfGoods_UNLocode.AddColumn("POPIS", 150, "Popis");
      gcTemporaryStorage_LocationOfGoods_UNLocode.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_UNLOCEXT"], new string[] { "POPIS", "UNLOCEXT" });
      gcTemporaryStorage_LocationOfGoods_UNLocode.DisplayMember = "UNLOCEXT";
      gcTemporaryStorage_LocationOfGoods_UNLocode.ValueMember = "UNLOCEXT";
      gcTemporaryStorage_LocationOfGoods_UNLocode.Properties.MaxLength = 17;

      //CELU_DEP = Referenční číslo celního úřadu	
      gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 300;
      gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("CELU_DEP", 50, "Číslo CÚ");
      gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
      // This editor reuses the departure office list cs_CELU_DEP, not cs_CELU_DES, again through
      // its own CreateOptional call.
      gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_CELU_DEP"], new string[] { "POPIS", "CELU_DEP" });
      gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "CELU_DEP";
      gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "CELU_DEP";
      gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.Properties.MaxLength = 8;

      //ZEMPSC = Země standardu UPU	

      gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.AddColumn("ZEMPSC", 50, "Kód");
      gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.AddColumn("POPIS", 150, "Popis");
      // The postcode address country comes from cs_ZEMPSC, a different table from the plain
      // location-of-goods address country further down.
      gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMPSC"], new string[] { "POPIS", "ZEMPSC" });
      gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.DisplayMember = "ZEMPSC";
      gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.ValueMember = "ZEMPSC";
      gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.Properties.MaxLength = 2;


      //JISTOTA = Typ jistoty		
      gcTemporaryStorage_Guarantee_guaranteeType.Properties.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_JISTOTA"], new string[] { "POPIS", "JISTOTA" });
      // Unlike every other block, this one assigns DataSource, DisplayMember and ValueMember
      // through Properties and does so before AddColumn; all other blocks set them on the editor
      // itself, after adding the columns.
      gcTemporaryStorage_Guarantee_guaranteeType.Properties.DisplayMember = "JISTOTA";
      gcTemporaryStorage_Guarantee_guaranteeType.Properties.ValueMember = "JISTOTA";
      gcTemporaryStorage_Guarantee_guaranteeType.AddColumn("JISTOTA", 50, "Kód");
      gcTemporaryStorage_Guarantee_guaranteeType.AddColumn("POPIS", 150, "Popis");
      // A cap of 4 is used by no other editor in this method.
      gcTemporaryStorage_Guarantee_guaranteeType.Properties.MaxLength = 4;
      //ZEME9 = Země podle normy ISO 3166/éra dvoumísmenných kódů	

      gcTemporaryStorage_LocationOfGoods_Address_country.AddColumn("ZEME9", 50, "Kód");
      gcTemporaryStorage_LocationOfGoods_Address_country.AddColumn("POPIS", 150, "Popis");
      gcTemporaryStorage_LocationOfGoods_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEME9"], new string[] { "POPIS", "ZEME9" });
      gcTemporaryStorage_LocationOfGoods_Address_country.DisplayMember = "ZEME9";
      gcTemporaryStorage_LocationOfGoods_Address_country.ValueMember   = "ZEME9";
      gcTemporaryStorage_LocationOfGoods_Address_country.Properties.MaxLength = 2;

      // JAZYKCS gets a 30-wide code column, as DRDEKPOL does below, inside a 450-wide popup, so 30
      // + 150 = 180 leaves most of the popup to the description.
      gcTraderAtDestination_communicationLanguageAtDestination.DropDownWidth = 450;
      gcTraderAtDestination_communicationLanguageAtDestination.AddColumn("JAZYKCS", 30, "Kód");
      gcTraderAtDestination_communicationLanguageAtDestination.AddColumn("POPIS", 150, "Popis");
      gcTraderAtDestination_communicationLanguageAtDestination.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_JAZYKCS"], new string[] { "POPIS", "JAZYKCS" });
      gcTraderAtDestination_communicationLanguageAtDestination.DisplayMember = "JAZYKCS";
      gcTraderAtDestination_communicationLanguageAtDestination.ValueMember = "JAZYKCS";
      gcTraderAtDestination_communicationLanguageAtDestination.Properties.MaxLength = 2;

      gcTraderAtDestination_Address_country.AddColumn("ZEMADR2_T", 50, "Kód");
      gcTraderAtDestination_Address_country.AddColumn("POPIS", 150, "Popis");
      gcTraderAtDestination_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMADR2_T"], new string[] { "POPIS", "ZEMADR2_T" });
      gcTraderAtDestination_Address_country.DisplayMember = "ZEMADR2_T";
      gcTraderAtDestination_Address_country.ValueMember = "ZEMADR2_T";
      gcTraderAtDestination_Address_country.Properties.MaxLength = 2;

      //KODUDAL = Kód okolností, za kterých došlo k porušení zajišťovacího prostředku	
      gcConsignment_Incident_code.AddColumn("KODUDAL", 50, "Kód");
      gcConsignment_Incident_code.AddColumn("POPIS", 150, "Popis");
      // The incident code list goes through CreateOptional and accepts a single character.
      gcConsignment_Incident_code.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_KODUDAL"], new string[] { "POPIS", "KODUDAL" });
      gcConsignment_Incident_code.DisplayMember = "KODUDAL";
      gcConsignment_Incident_code.ValueMember = "KODUDAL";
      gcConsignment_Incident_code.Properties.MaxLength = 1;
      //ZEMADR2_T = Země ISO 3166 dvoupísmenné		
      gcHC_Consignor_Address_country.AddColumn("ZEMADR2_T", 50, "Kód");
      gcHC_Consignor_Address_country.AddColumn("POPIS", 150, "Popis");
      gcHC_Consignor_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMADR2_T"], new string[] { "POPIS", "ZEMADR2_T" });
      gcHC_Consignor_Address_country.DisplayMember = "ZEMADR2_T";
      gcHC_Consignor_Address_country.ValueMember = "ZEMADR2_T";
      gcHC_Consignor_Address_country.Properties.MaxLength = 2;
      //ZEMADR2_T = Země podle normy ISO 3166/éra dvoumísmenných kódů		
      gcHC_Consignee_Address_country.AddColumn("ZEMADR2_T", 50, "Kód");
      gcHC_Consignee_Address_country.AddColumn("POPIS", 150, "Popis");
      // The HC consignee and HC consignor editors mirror the Consignment consignor and consignee
      // blocks: same table, same columns and the same cap of 2.
      gcHC_Consignee_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEMADR2_T"], new string[] { "POPIS", "ZEMADR2_T" });
      gcHC_Consignee_Address_country.DisplayMember = "ZEMADR2_T";
      gcHC_Consignee_Address_country.ValueMember = "ZEMADR2_T";

      gcHC_Consignee_Address_country.Properties.MaxLength = 2;

      //CUSKOD = Kód typu zboží	
      gcCommodity_cusCode.DropDownWidth = 300;
      gcCommodity_cusCode.AddColumn("CUSKOD", 50, "Kód");
      gcCommodity_cusCode.AddColumn("POPIS", 150, "Popis");
      gcCommodity_cusCode.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_CUSKOD"], new string[] { "POPIS", "CUSKOD" });
      gcCommodity_cusCode.DisplayMember = "CUSKOD";
      gcCommodity_cusCode.ValueMember = "CUSKOD";
      // CUSKOD allows up to 9 characters, the only editor with that cap.
      gcCommodity_cusCode.Properties.MaxLength = 9;

      //ZEME_T = Země	
      gcCI_CountryOfDestination.AddColumn("ZEME_T", 50, "Kód");
      gcCI_CountryOfDestination.AddColumn("POPIS", 150, "Popis");
      gcCI_CountryOfDestination.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZEME_T"], new string[] { "POPIS", "ZEME_T" });
      gcCI_CountryOfDestination.DisplayMember = "ZEME_T";
      gcCI_CountryOfDestination.ValueMember = "ZEME_T";
      gcCI_CountryOfDestination.Properties.MaxLength = 2;

      //DRDEKPOL = Typ doplnujícího průvodního dokumentu	
      gcCI_DeclarationType.DropDownWidth = 450;
      // DRDEKPOL has the same 5-character cap as the transit operation declaration type at the
      // top, but its list comes from a different table and goes through CreateOptional.
      gcCI_DeclarationType.AddColumn("DRDEKPOL", 30, "Kód");
      gcCI_DeclarationType.AddColumn("POPIS", 150, "Popis");
      gcCI_DeclarationType.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_DRDEKPOL"], new string[] { "POPIS", "DRDEKPOL" });
      gcCI_DeclarationType.DisplayMember = "DRDEKPOL";
      gcCI_DeclarationType.ValueMember = "DRDEKPOL";
      gcCI_DeclarationType.Properties.MaxLength = 5;

      //ZPUPROC = Způsob provedení	
      gcCI_customsClearanceMethod.AddColumn("ZPUPROC", 50, "Kód");
      gcCI_customsClearanceMethod.AddColumn("POPIS", 150, "Popis");
      gcCI_customsClearanceMethod.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_ZPUPROC"], new string[] { "POPIS", "ZPUPROC" });
      gcCI_customsClearanceMethod.DisplayMember = "ZPUPROC";
      gcCI_customsClearanceMethod.ValueMember = "ZPUPROC";
      // An editor added to the form gets no list from this method unless it has its own block here
      // with the same steps.
      gcCI_customsClearanceMethod.Properties.MaxLength = 1;
    }

    /// <summary>
    /// Points each header grid at a collection on tetdu. The reference is read once, at call time,
    /// so if tetdu or one of these members is later replaced by a new object, the grids keep
    /// showing the old one until this method runs again.
    /// </summary>
    private void BindHeaderGrids()
    {
      // Each grid gets its own member, so no two grids share a data source.
      gridAdditionalSupplyChainActor.DataSource = tetdu.Consignment_AdditionalSupplyChainActor;
      gridTransportEquipment.DataSource = tetdu.Consignment_TransportEquipment;
      gridPreviousDocument.DataSource = tetdu.Consignment_PreviousDocument;
      gridSupportingDocument.DataSource = tetdu.Consignment_SupportingDocument;
      gridTransportDocument.DataSource = tetdu.Consignment_TransportDocument;
      gridAdditionalReference.DataSource = tetdu.Consignment_AdditionalReference;
      gridAdditionalInformation.DataSource = tetdu.Consignment_AdditionalInformation;
      // Guarantee references come from a TemporaryStorage member, while the other seven grids read
      // Consignment members.
      gridGuaranteeReference.DataSource = tetdu.TemporaryStorage_Guarantee_GuaranteeReference;
    }
    #endregion

  }
}

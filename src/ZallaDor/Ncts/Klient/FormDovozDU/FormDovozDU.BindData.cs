/*
 * Connects the FormDovozDU editor to its dovozDU record and lets it drop the code lists again.
 * BindData binds the header fields through bsDovozDU, with two bound to dovozDU itself. It hands
 * each list property of dovozDU to its user control, first creating the list when it is null. It
 * then gives the house-level grid its list and binds the house-level and goods-item editors to
 * bsConsignmentHouseLevel and bsGoodsItem. The form's dovozDU, cis, formDataContext and
 * serverConnection are read here and must be in place before BindData runs. UnbindCombos works
 * only on the combos' lookup tables: it empties each one, then detaches it, and leaves every
 * binding alone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using System.Data;
using System.Data.SqlClient;

using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.ZadostyV1;

using ZallaDor.Ncts.Klient.Frm;
using Gui;
using ZallaDor.Ncts.Klient;

using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.FormDovozDU
{
  public partial class FormDovozDU : XtraForm,IDocumentForm
  {
    #region 'Databinding'
    /// <summary>
    /// Empties and detaches the lookup table of every code-list combo. Each combo must still hold a
    /// DataTable when this runs. The casts fail on any other source, and a null source throws
    /// NullReferenceException, so a second call after the nulling below throws.
    /// </summary>
    private void UnbindCombos()
    {
      ((DataTable)(gctemporaryStorageOperation_specificCircumstanceIndicator.DataSource)).Clear();
      ((DataTable)(gcdeclarant_address_country.DataSource)).Clear();
      ((DataTable)(gcrepresentative_status.DataSource)).Clear();
      ((DataTable)(gcrepresentative_address_country.DataSource)).Clear();
      ((DataTable)(gcsupervisingCustomsOffice_referenceNumber.DataSource)).Clear();
      ((DataTable)(gcconsignment_consignee_typeOfPerson.DataSource)).Clear();
      ((DataTable)(gcconsignment_consignee_address_country.DataSource)).Clear();
      ((DataTable)(gcconsignment_placeOfLoading_address_country.DataSource)).Clear();
      ((DataTable)(gcconsignment_consignor_typeOfPerson.DataSource)).Clear();
      ((DataTable)(gcconsignment_consignor_address_country.DataSource)).Clear();
      ((DataTable)(gcconsignment_notifyParty_typeOfPerson.DataSource)).Clear();
      ((DataTable)(gcconsignment_notifyParty_address_country.DataSource)).Clear();
      ((DataTable)(gcconsignment_transportDocumentMasterLevel_type.DataSource)).Clear();
      ((DataTable)(gcconsignment_placeOfUnloading_address_country.DataSource)).Clear();
      ((DataTable)(gcconsignment_locationOfGoods_typeOfLocation.DataSource)).Clear();
      ((DataTable)(gcconsignment_locationOfGoods_qualifierOfIdentification.DataSource)).Clear();
      ((DataTable)(gcconsignment_locationOfGoods_customsOffice_referenceNumber.DataSource)).Clear();
      ((DataTable)(gcconsignment_locationOfGoods_address_country.DataSource)).Clear();
      ((DataTable)(gcconsignment_warehouse_type.DataSource)).Clear();
      ((DataTable)(gctransportDocumentHouseLevel_type.DataSource)).Clear();
      ((DataTable)(gcconsignee_typeOfPerson.DataSource)).Clear();
      ((DataTable)(gcconsignee_address_country.DataSource)).Clear();
      ((DataTable)(gcconsignor_typeOfPerson.DataSource)).Clear();
      ((DataTable)(gcconsignor_address_country.DataSource)).Clear();
      ((DataTable)(gcnotifyParty_typeOfPerson.DataSource)).Clear();
      ((DataTable)(gcnotifyParty_address_country.DataSource)).Clear();
      ((DataTable)(gcguarantee_guaranteeType.DataSource)).Clear();
      ((DataTable)(gccommodity_cusCode.DataSource)).Clear();

      // Rows are cleared first, while each combo is still attached, and only then is the source
      // dropped. Clearing empties the DataTable object itself, so anything else holding the same
      // table also sees it empty. Dropping the source alone would leave the rows in place.
      gctemporaryStorageOperation_specificCircumstanceIndicator.DataSource = null;
      // Nulling starts only after every table above has been cleared. Each SelectedValue binding
      // added in BindData stays in the combo's DataBindings, since only the list is removed.
      gcdeclarant_address_country.DataSource = null;
      gcrepresentative_status.DataSource = null;
      gcrepresentative_address_country.DataSource = null;
      // Same order as the clear pass above, one line per combo; keeping the two runs aligned makes
      // a combo missing from either one easy to spot.
      gcsupervisingCustomsOffice_referenceNumber.DataSource = null;
      gcconsignment_consignee_typeOfPerson.DataSource = null;
      gcconsignment_consignee_address_country.DataSource = null;
      gcconsignment_placeOfLoading_address_country.DataSource = null;
      gcconsignment_consignor_typeOfPerson.DataSource = null;
      gcconsignment_consignor_address_country.DataSource = null;
      gcconsignment_notifyParty_typeOfPerson.DataSource = null;
      gcconsignment_notifyParty_address_country.DataSource = null;
      gcconsignment_transportDocumentMasterLevel_type.DataSource = null;
      gcconsignment_placeOfUnloading_address_country.DataSource = null;
      gcconsignment_locationOfGoods_typeOfLocation.DataSource = null;
      gcconsignment_locationOfGoods_qualifierOfIdentification.DataSource = null;
      gcconsignment_locationOfGoods_customsOffice_referenceNumber.DataSource = null;
      gcconsignment_locationOfGoods_address_country.DataSource = null;
      gcconsignment_warehouse_type.DataSource = null;
      // This combo and the consignee, consignor and notify-party combos after it are bound to
      // bsConsignmentHouseLevel, yet they lose their lists in the same pass as the header combos.
      gctransportDocumentHouseLevel_type.DataSource = null;
      gcconsignee_typeOfPerson.DataSource = null;
      gcconsignee_address_country.DataSource = null;
      gcconsignor_typeOfPerson.DataSource = null;
      gcconsignor_address_country.DataSource = null;
      gcnotifyParty_typeOfPerson.DataSource = null;
      gcnotifyParty_address_country.DataSource = null;
      gcguarantee_guaranteeType.DataSource = null;
      // gccommodity_cusCode, bound to bsGoodsItem, is the last combo detached; a combo added to
      // this method needs a Clear line above and a null line here.
      gccommodity_cusCode.DataSource = null;
    }
    /// <summary>
    /// Ties the form controls to dovozDU, its binding source bsDovozDU, and the house-level and
    /// goods-item binding sources. DataBindings.Add throws ArgumentException when a control
    /// property is already bound, so this runs once per set of controls unless their bindings are
    /// cleared first. dovozDU must be non-null, since its lists are read and replaced below.
    /// </summary>
    private void BindData()
    {
      // These two bind to the record object itself, not to bsDovozDU. They get their own currency
      // manager and do not follow a change of bsDovozDU's data source or current item.
      tetemporaryStorageOperation_MRN.DataBindings.Add("Text", dovozDU, "temporaryStorageOperation_MRN");
      metemporaryStorageOperation_amendmentRequestReason.DataBindings.Add("Text", dovozDU, "temporaryStorageOperation_amendmentRequestReason");
      // Every remaining header field goes through bsDovozDU, while the list controls below get
      // lists read from dovozDU. Both must refer to the same record, or the form mixes two
      // records.
      teMetadata_Nazev.DataBindings.Add("Text", bsDovozDU, "Metadata_Nazev");
      // beMetadata_IdSubjektu is bound through Text like a plain editor, so Metadata_IdSubjektu
      // receives the shown string on validation.
      beMetadata_IdSubjektu.DataBindings.Add("Text", bsDovozDU, "Metadata_IdSubjektu");
      teMetadata_Poznamka.DataBindings.Add("Text", bsDovozDU, "Metadata_Poznamka");
      // Combo bindings turn formatting on and use OnPropertyChanged, so a new selection is written
      // to the record at once. The plain Text bindings keep the default OnValidation mode and
      // write back only when their control validates, normally on leaving it.
      gctemporaryStorageOperation_specificCircumstanceIndicator.DataBindings.Add("SelectedValue", bsDovozDU, "temporaryStorageOperation_specificCircumstanceIndicator", true, DataSourceUpdateMode.OnPropertyChanged);
      // Declarant block: name and identification number first, then the address, in which only the
      // country takes a code from a list.
      bedeclarant_name.DataBindings.Add("Text", bsDovozDU, "declarant_name");
      // The text editors hand over whatever was typed; this method makes no length or format
      // check.
      tedeclarant_identificationNumber.DataBindings.Add("Text", bsDovozDU, "declarant_identificationNumber");
      tedeclarant_address_city.DataBindings.Add("Text", bsDovozDU, "declarant_address_city");
      gcdeclarant_address_country.DataBindings.Add("SelectedValue", bsDovozDU, "declarant_address_country", true, DataSourceUpdateMode.OnPropertyChanged);
      tedeclarant_address_street.DataBindings.Add("Text", bsDovozDU, "declarant_address_street");
      tedeclarant_address_postCode.DataBindings.Add("Text", bsDovozDU, "declarant_address_postCode");
      tedeclarant_address_number.DataBindings.Add("Text", bsDovozDU, "declarant_address_number");

      // A missing list is created on the record before it is handed to the control, so the control
      // receives the instance stored on dovozDU rather than null. The same pattern repeats for
      // each list-backed control below.
      dovozDU.declarant_communication = dovozDU.declarant_communication ?? new List<communication>();
      // Here the list is created before cis is assigned; the representative block reverses that
      // order with the same result on dovozDU.
      ucdeclarant_communication.Ciselniky = cis;
      ucdeclarant_communication.Communication = dovozDU.declarant_communication;

      // The representative block mirrors the declarant block, with a status combo next to the
      // identification number.
      berepresentative_name.DataBindings.Add("Text", bsDovozDU, "representative_name");
      terepresentative_identificationNumber.DataBindings.Add("Text", bsDovozDU, "representative_identificationNumber");
      // Representative status is a code combo like the country and is written to
      // representative_status on every change.
      gcrepresentative_status.DataBindings.Add("SelectedValue", bsDovozDU, "representative_status", true, DataSourceUpdateMode.OnPropertyChanged);
      terepresentative_address_city.DataBindings.Add("Text", bsDovozDU, "representative_address_city");
      gcrepresentative_address_country.DataBindings.Add("SelectedValue", bsDovozDU, "representative_address_country", true, DataSourceUpdateMode.OnPropertyChanged);
      terepresentative_address_street.DataBindings.Add("Text", bsDovozDU, "representative_address_street");
      terepresentative_address_postCode.DataBindings.Add("Text", bsDovozDU, "representative_address_postCode");
      terepresentative_address_number.DataBindings.Add("Text", bsDovozDU, "representative_address_number");

      ucrepresentative_communication.Ciselniky = cis;
      // Same effect as the ?? form above: a null list is replaced, and an existing list is kept
      // even when empty. For example, a record with two representative contacts hands that same
      // two-entry list to the control.
      if (dovozDU.representative_communication == null) dovozDU.representative_communication = new List<communication>();
      ucrepresentative_communication.Communication = dovozDU.representative_communication;

      dovozDU.guarantee_guaranteeReference = dovozDU.guarantee_guaranteeReference ?? new List<guaranteeReference>();
      ucguarantee_guaranteeReference.Ciselniky = cis;
      ucguarantee_guaranteeReference.guaranteeReference = dovozDU.guarantee_guaranteeReference;
      // serverConnection is handed over after the list; of the controls set up here, only the
      // guarantee reference control receives it.
      ucguarantee_guaranteeReference.serverConnection = serverConnection;

      gcsupervisingCustomsOffice_referenceNumber.DataBindings.Add("SelectedValue", bsDovozDU, "supervisingCustomsOffice_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);
      // Gross mass goes through Bind.Decimal with the object behind bsDovozDU (its DataSource)
      // rather than through bsDovozDU itself, and with formDataContext, unlike the plain Text
      // bindings around it.
      Bind.Decimal(teconsignment_totalGrossMass, bsDovozDU.DataSource, "consignment_totalGrossMass",formDataContext);
      // The consignment-level consignee uses the consignment_consignee_ members of the record; the
      // house-level consignee further down binds to the same names without the prefix on
      // bsConsignmentHouseLevel.
      beconsignment_consignee_name.DataBindings.Add("Text", bsDovozDU, "consignment_consignee_name");
      teconsignment_consignee_identificationNumber.DataBindings.Add("Text", bsDovozDU, "consignment_consignee_identificationNumber");
      // Type of person is a combo and writes on each change, like the country combo two lines
      // down.
      gcconsignment_consignee_typeOfPerson.DataBindings.Add("SelectedValue", bsDovozDU, "consignment_consignee_typeOfPerson", true, DataSourceUpdateMode.OnPropertyChanged);
      teconsignment_consignee_address_city.DataBindings.Add("Text", bsDovozDU, "consignment_consignee_address_city");
      gcconsignment_consignee_address_country.DataBindings.Add("SelectedValue", bsDovozDU, "consignment_consignee_address_country", true, DataSourceUpdateMode.OnPropertyChanged);
      teconsignment_consignee_address_street.DataBindings.Add("Text", bsDovozDU, "consignment_consignee_address_street");
      teconsignment_consignee_address_postCode.DataBindings.Add("Text", bsDovozDU, "consignment_consignee_address_postCode");
      teconsignment_consignee_address_number.DataBindings.Add("Text", bsDovozDU, "consignment_consignee_address_number");
      ucconsignment_consignee_communication.Ciselniky = cis;
      if (dovozDU.consignment_consignee_communication == null) dovozDU.consignment_consignee_communication = new List<communication>();
      // The control gets the list now stored on dovozDU, so a list created on the line above is
      // the one the record holds.
      ucconsignment_consignee_communication.Communication = dovozDU.consignment_consignee_communication;

      beconsignment_consignor_name.DataBindings.Add("Text", bsDovozDU, "consignment_consignor_name");
      teconsignment_consignor_identificationNumber.DataBindings.Add("Text", bsDovozDU, "consignment_consignor_identificationNumber");
      gcconsignment_consignor_typeOfPerson.DataBindings.Add("SelectedValue", bsDovozDU, "consignment_consignor_typeOfPerson", true, DataSourceUpdateMode.OnPropertyChanged);
      teconsignment_consignor_address_city.DataBindings.Add("Text", bsDovozDU, "consignment_consignor_address_city");
      gcconsignment_consignor_address_country.DataBindings.Add("SelectedValue", bsDovozDU, "consignment_consignor_address_country", true, DataSourceUpdateMode.OnPropertyChanged);
      teconsignment_consignor_address_street.DataBindings.Add("Text", bsDovozDU, "consignment_consignor_address_street");
      teconsignment_consignor_address_postCode.DataBindings.Add("Text", bsDovozDU, "consignment_consignor_address_postCode");
      teconsignment_consignor_address_number.DataBindings.Add("Text", bsDovozDU, "consignment_consignor_address_number");
      teconsignment_placeOfLoading_location.DataBindings.Add("Text", bsDovozDU, "consignment_placeOfLoading_location");
      // The place-of-loading country is a combo separate from the consignor's address country;
      // each writes to its own field.
      gcconsignment_placeOfLoading_address_country.DataBindings.Add("SelectedValue", bsDovozDU, "consignment_placeOfLoading_address_country", true, DataSourceUpdateMode.OnPropertyChanged);
      ucconsignment_consignor_communication.Ciselniky = cis;
      if (dovozDU.consignment_consignor_communication == null) dovozDU.consignment_consignor_communication = new List<communication>();
      ucconsignment_consignor_communication.Communication = dovozDU.consignment_consignor_communication;

      // The consignment-level notify party follows the consignee and consignor layout: name,
      // identification, type of person, address and communication list.
      beconsignment_notifyParty_name.DataBindings.Add("Text", bsDovozDU, "consignment_notifyParty_name");
      teconsignment_notifyParty_identificationNumber.DataBindings.Add("Text", bsDovozDU, "consignment_notifyParty_identificationNumber");
      gcconsignment_notifyParty_typeOfPerson.DataBindings.Add("SelectedValue", bsDovozDU, "consignment_notifyParty_typeOfPerson", true, DataSourceUpdateMode.OnPropertyChanged);
      teconsignment_notifyParty_address_city.DataBindings.Add("Text", bsDovozDU, "consignment_notifyParty_address_city");
      gcconsignment_notifyParty_address_country.DataBindings.Add("SelectedValue", bsDovozDU, "consignment_notifyParty_address_country", true, DataSourceUpdateMode.OnPropertyChanged);
      teconsignment_notifyParty_address_street.DataBindings.Add("Text", bsDovozDU, "consignment_notifyParty_address_street");
      teconsignment_notifyParty_address_postCode.DataBindings.Add("Text", bsDovozDU, "consignment_notifyParty_address_postCode");
      teconsignment_notifyParty_address_number.DataBindings.Add("Text", bsDovozDU, "consignment_notifyParty_address_number");
      ucconsignment_notifyParty_communication.Ciselniky = cis;
      if (dovozDU.consignment_notifyParty_communication == null) dovozDU.consignment_notifyParty_communication = new List<communication>();
      ucconsignment_notifyParty_communication.Communication = dovozDU.consignment_notifyParty_communication;

      // The master-level transport document is a reference text plus a type combo, both fields of
      // the record itself, not of a house-level row.
      teconsignment_transportDocumentMasterLevel_referenceNumber.DataBindings.Add("Text", bsDovozDU, "consignment_transportDocumentMasterLevel_referenceNumber");
      // This type combo's list is also emptied by UnbindCombos.
      gcconsignment_transportDocumentMasterLevel_type.DataBindings.Add("SelectedValue", bsDovozDU, "consignment_transportDocumentMasterLevel_type", true, DataSourceUpdateMode.OnPropertyChanged);
      teconsignment_referenceNumberUCR_referenceNumberUCR.DataBindings.Add("Text", bsDovozDU, "consignment_referenceNumberUCR_referenceNumberUCR");

      // Place of unloading mirrors place of loading: a free-text location and a country combo.
      teconsignment_placeOfUnloading_location.DataBindings.Add("Text", bsDovozDU, "consignment_placeOfUnloading_location");
      gcconsignment_placeOfUnloading_address_country.DataBindings.Add("SelectedValue", bsDovozDU, "consignment_placeOfUnloading_address_country", true, DataSourceUpdateMode.OnPropertyChanged);
      // Location of goods: type and qualifier are combos, followed by authorisation number,
      // UNLocode, customs office, operator number and an address, all on the record itself.
      gcconsignment_locationOfGoods_typeOfLocation.DataBindings.Add("SelectedValue", bsDovozDU, "consignment_locationOfGoods_typeOfLocation", true, DataSourceUpdateMode.OnPropertyChanged);
      gcconsignment_locationOfGoods_qualifierOfIdentification.DataBindings.Add("SelectedValue", bsDovozDU, "consignment_locationOfGoods_qualifierOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged);
      beconsignment_locationOfGoods_authorisationNumber.DataBindings.Add("Text", bsDovozDU, "consignment_locationOfGoods_authorisationNumber");
      // geconsignment_locationOfGoods_UNLocode is bound through Text like the plain editors, so it
      // writes back on validation rather than on each change.
      geconsignment_locationOfGoods_UNLocode.DataBindings.Add("Text", bsDovozDU, "consignment_locationOfGoods_UNLocode");
      gcconsignment_locationOfGoods_customsOffice_referenceNumber.DataBindings.Add("SelectedValue", bsDovozDU, "consignment_locationOfGoods_customsOffice_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);
      beconsignment_locationOfGoods_economicOperator_identificationNumber.DataBindings.Add("Text", bsDovozDU, "consignment_locationOfGoods_economicOperator_identificationNumber");
      teconsignment_locationOfGoods_address_city.DataBindings.Add("Text", bsDovozDU, "consignment_locationOfGoods_address_city");
      gcconsignment_locationOfGoods_address_country.DataBindings.Add("SelectedValue", bsDovozDU, "consignment_locationOfGoods_address_country", true, DataSourceUpdateMode.OnPropertyChanged);
      teconsignment_locationOfGoods_address_street.DataBindings.Add("Text", bsDovozDU, "consignment_locationOfGoods_address_street");
      teconsignment_locationOfGoods_address_postCode.DataBindings.Add("Text", bsDovozDU, "consignment_locationOfGoods_address_postCode");
      teconsignment_locationOfGoods_address_number.DataBindings.Add("Text", bsDovozDU, "consignment_locationOfGoods_address_number");
      // Warehouse type is a combo written on each change; the identifier next to it is text
      // written on validation.
      gcconsignment_warehouse_type.DataBindings.Add("SelectedValue", bsDovozDU, "consignment_warehouse_type", true, DataSourceUpdateMode.OnPropertyChanged);
      teconsignment_warehouse_identifier.DataBindings.Add("Text", bsDovozDU, "consignment_warehouse_identifier");
      // Guarantee type and the other-guarantee reference are single fields of the record, apart
      // from the guarantee reference list handed over earlier.
      gcguarantee_guaranteeType.DataBindings.Add("SelectedValue", bsDovozDU, "guarantee_guaranteeType", true, DataSourceUpdateMode.OnPropertyChanged);
      teguarantee_otherGuaranteeReference.DataBindings.Add("Text", bsDovozDU, "guarantee_otherGuaranteeReference");

      // From here the consignment lists follow the communication pattern: make sure the list
      // exists on dovozDU, give the control cis, then the list.
      dovozDU.consignment_additionalInformation=dovozDU.consignment_additionalInformation ?? new List<additionalInformation>();
      ucconsignment_additionalInformation.Ciselniky = cis;
      ucconsignment_additionalInformation.additionalInformation = dovozDU.consignment_additionalInformation;

      // Receptacles, arrival transport means and supply chain actors each get cis and their list,
      // created on dovozDU when missing.
      dovozDU.consignment_receptacle=dovozDU.consignment_receptacle ?? new List<receptacle>();
      ucconsignment_receptacle.Ciselniky = cis;
      ucconsignment_receptacle.receptacle = dovozDU.consignment_receptacle;

      dovozDU.consignment_arrivalTransportMeans=dovozDU.consignment_arrivalTransportMeans ?? new List<arrivalTransportMeans>();
      ucconsignment_arrivalTransportMeans.Ciselniky = cis;
      ucconsignment_arrivalTransportMeans.arrivalTransportMeans = dovozDU.consignment_arrivalTransportMeans;

      dovozDU.consignment_additionalSupplyChainActor = dovozDU.consignment_additionalSupplyChainActor ?? new List<additionalSupplyChainActor>();
      ucconsignment_additionalSupplyChainActor.Ciselniky = cis;
      // This control alone is given the form itself through ParentForm, set before its list.
      ucconsignment_additionalSupplyChainActor.ParentForm = this;
      ucconsignment_additionalSupplyChainActor.additionalSupplyChainActor = dovozDU.consignment_additionalSupplyChainActor;

      dovozDU.consignment_additionalSupplyChainActor=dovozDU.consignment_additionalSupplyChainActor ?? new List<additionalSupplyChainActor>();
      ucconsignment_additionalSupplyChainActor.Ciselniky = cis;
      ucconsignment_additionalSupplyChainActor.ParentForm = this;
      ucconsignment_additionalSupplyChainActor.additionalSupplyChainActor = dovozDU.consignment_additionalSupplyChainActor;

      dovozDU.consignment_transportEquipment=dovozDU.consignment_transportEquipment ?? new List<transportEquipment>();
      ucconsignment_transportEquipment.Ciselniky = cis;
      // The transport equipment control also receives formDataContext, as DataContext, before its
      // list.
      ucconsignment_transportEquipment.DataContext = formDataContext;
      ucconsignment_transportEquipment.transportEquipment = dovozDU.consignment_transportEquipment;

      // Supporting documents: the list on dovozDU is created when null and handed to its control
      // after cis.
      dovozDU.consignment_supportingDocuments = dovozDU.consignment_supportingDocuments ?? new List<supportingDocuments>();
      ucconsignment_supportingDocuments.Ciselniky = cis;
      ucconsignment_supportingDocuments.supportingDocuments = dovozDU.consignment_supportingDocuments;

      dovozDU.consignment_previousDocument = dovozDU.consignment_previousDocument ?? new List<previousDocument>();
      ucconsignment_previousDocument.Ciselniky = cis;
      // The previous document control receives formDataContext as dc, again before its list.
      ucconsignment_previousDocument.dc = formDataContext;
      ucconsignment_previousDocument.previousDocument = dovozDU.consignment_previousDocument;

      // The grid is given the record's house-level list directly; a null list leaves the grid with
      // no rows.
      gridconsignmentHouseLevel.DataSource = dovozDU.consignment_consignmentHouseLevel;
      // Called by hand with null sender and args, so the handler must cope with both being null.
      // It runs before the house-level controls below are bound to bsConsignmentHouseLevel.
      gvConsignmentHouseLevel_FocusedRowChanged(null, null);
      // From here on the controls follow bsConsignmentHouseLevel. They show and edit whichever
      // house-level consignment that source currently points at, not fields of dovozDU.
      tetransportDocumentHouseLevel_referenceNumber.DataBindings.Add("Text", bsConsignmentHouseLevel, "transportDocumentHouseLevel_referenceNumber");
      // The house-level transport document type writes on each change into the item
      // bsConsignmentHouseLevel currently points at.
      gctransportDocumentHouseLevel_type.DataBindings.Add("SelectedValue", bsConsignmentHouseLevel, "transportDocumentHouseLevel_type", true, DataSourceUpdateMode.OnPropertyChanged);
      tereferenceNumberUCR_referenceNumberUCR.DataBindings.Add("Text", bsConsignmentHouseLevel, "referenceNumberUCR_referenceNumberUCR");
      // House-level consignee; the consignment-level consignee above is a separate set of fields
      // bound through bsDovozDU.
      beconsignee_name.DataBindings.Add("Text", bsConsignmentHouseLevel, "consignee_name");
      // Two editors are bound to the same consignee_name. An edit in one reaches the other only
      // after it has been written to the row, which for these Text bindings happens on validation.
      beconsignee_name_ref.DataBindings.Add("Text", bsConsignmentHouseLevel, "consignee_name");
      // Identification number and address of the house-level consignee are text fields written on
      // validation to the current house-level item.
      teconsignee_identificationNumber.DataBindings.Add("Text", bsConsignmentHouseLevel, "consignee_identificationNumber");
      // Type of person and country are combos that write to the current house-level item on each
      // change.
      gcconsignee_typeOfPerson.DataBindings.Add("SelectedValue", bsConsignmentHouseLevel, "consignee_typeOfPerson", true, DataSourceUpdateMode.OnPropertyChanged);
      teconsignee_address_city.DataBindings.Add("Text", bsConsignmentHouseLevel, "consignee_address_city");
      gcconsignee_address_country.DataBindings.Add("SelectedValue", bsConsignmentHouseLevel, "consignee_address_country", true, DataSourceUpdateMode.OnPropertyChanged);
      teconsignee_address_street.DataBindings.Add("Text", bsConsignmentHouseLevel, "consignee_address_street");
      teconsignee_address_postCode.DataBindings.Add("Text", bsConsignmentHouseLevel, "consignee_address_postCode");
      teconsignee_address_number.DataBindings.Add("Text", bsConsignmentHouseLevel, "consignee_address_number");
      // The house-level consignor is laid out like the consignee: name twice, identification, type
      // of person and address.
      beconsignor_name.DataBindings.Add("Text", bsConsignmentHouseLevel, "consignor_name");
      // As with consignee_name, both editors share consignor_name and see each other's edits only
      // after validation.
      beconsignor_name_ref.DataBindings.Add("Text", bsConsignmentHouseLevel, "consignor_name");
      teconsignor_identificationNumber.DataBindings.Add("Text", bsConsignmentHouseLevel, "consignor_identificationNumber");
      gcconsignor_typeOfPerson.DataBindings.Add("SelectedValue", bsConsignmentHouseLevel, "consignor_typeOfPerson", true, DataSourceUpdateMode.OnPropertyChanged);
      teconsignor_address_city.DataBindings.Add("Text", bsConsignmentHouseLevel, "consignor_address_city");
      gcconsignor_address_country.DataBindings.Add("SelectedValue", bsConsignmentHouseLevel, "consignor_address_country", true, DataSourceUpdateMode.OnPropertyChanged);
      teconsignor_address_street.DataBindings.Add("Text", bsConsignmentHouseLevel, "consignor_address_street");
      teconsignor_address_postCode.DataBindings.Add("Text", bsConsignmentHouseLevel, "consignor_address_postCode");
      teconsignor_address_number.DataBindings.Add("Text", bsConsignmentHouseLevel, "consignor_address_number");
      // The house-level notify party is the third block with the same layout.
      benotifyParty_name.DataBindings.Add("Text", bsConsignmentHouseLevel, "notifyParty_name");
      // As with consignee_name, both editors share notifyParty_name and see each other's edits
      // only after validation.
      benotifyParty_name_ref.DataBindings.Add("Text", bsConsignmentHouseLevel, "notifyParty_name");
      tenotifyParty_identificationNumber.DataBindings.Add("Text", bsConsignmentHouseLevel, "notifyParty_identificationNumber");
      gcnotifyParty_typeOfPerson.DataBindings.Add("SelectedValue", bsConsignmentHouseLevel, "notifyParty_typeOfPerson", true, DataSourceUpdateMode.OnPropertyChanged);
      tenotifyParty_address_city.DataBindings.Add("Text", bsConsignmentHouseLevel, "notifyParty_address_city");
      gcnotifyParty_address_country.DataBindings.Add("SelectedValue", bsConsignmentHouseLevel, "notifyParty_address_country", true, DataSourceUpdateMode.OnPropertyChanged);
      tenotifyParty_address_street.DataBindings.Add("Text", bsConsignmentHouseLevel, "notifyParty_address_street");
      tenotifyParty_address_postCode.DataBindings.Add("Text", bsConsignmentHouseLevel, "notifyParty_address_postCode");
      // Last house-level field; everything after this binds to bsGoodsItem.
      tenotifyParty_address_number.DataBindings.Add("Text", bsConsignmentHouseLevel, "notifyParty_address_number");
      // Goods-item fields follow bsGoodsItem and edit whichever item that source currently points
      // at.
      mecommodity_descriptionOfGoods.DataBindings.Add("Text", bsGoodsItem, "commodity_descriptionOfGoods");
      // The CUS code combo writes to the current goods item on each change, and its list is one of
      // those UnbindCombos clears.
      gccommodity_cusCode.DataBindings.Add("SelectedValue", bsGoodsItem, "commodity_cusCode", true, DataSourceUpdateMode.OnPropertyChanged);
      // The goods item's Metadata_ fields are bound like the record's Metadata_ fields, but
      // through bsGoodsItem.
      tedataItem_Metadata_NaslednaEvidence.DataBindings.Add("Text", bsGoodsItem, "Metadata_NaslednaEvidence");
      tedataItem_Metadata_Poznamka.DataBindings.Add("Text", bsGoodsItem, "Metadata_Poznamka");
      // The currency combo writes Metadata_Currency of the current goods item on each change.
      gcdataItem_Metadata_Currency.DataBindings.Add("SelectedValue", bsGoodsItem, "Metadata_Currency", true, DataSourceUpdateMode.OnPropertyChanged);
    }
    #endregion
  }
}

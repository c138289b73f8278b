/*
 * Declares the fields of a DevExpress form for editing a single TETDU document; it is an XtraForm
 * that also implements Frm.IDocumentForm. It keeps the document, a server connection, two lookup
 * sources, the current user, a status string and a list-refresh callback, and no shown statement
 * assigns any of them. The rest are editor controls, laid out by the tab pages and group boxes
 * declared here. Top-level sections cover the transit operation, consignment, parties, customs
 * offices, temporary storage and guarantees, while a nested tab control holds house consignments
 * and consignment items. Control names follow the path of the data they show, such as
 * Consignment_Consignor_Address_city.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Frm.IE170;
using ZallaDor.Ncts.Klient.Frm.IE170.Arrival;
using ZallaDor.Ncts.Klient.Frm.Regime;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.NCTS;
using ZallaDor.PostLine.DataEF.Models.Ref;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataTypes;
using System;
using System.Data;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
	public partial class FormTETDU : XtraForm, Frm.IDocumentForm
	{
		/// <summary>
		/// It has no access modifier, so it is private like the other class fields. It is the only
		/// field of the TETDU model type, so it holds the one document the form works on.
		/// </summary>
		TETDU tetdu;
		/// <summary>
		/// Connection to the application server, typed only by the IAppServerConnection interface.
		/// No shown code sets it, so it stays null until assigned.
		/// </summary>
		private IAppServerConnection serverConnection;
		/// <summary>
		/// Two separate lookup holders of different types, a Ciselniky object and a plain DataSet.
		/// Code that fills a combo must use whichever of the two actually holds the values it
		/// needs.
		/// </summary>
		private Ciselniky cis;
		private System.Data.DataSet uCis;
		/// <summary>
		/// The user associated with this form instance, typed as Uživatel.
		/// </summary>
		private Uživatel uzivatel;
		/// <summary>
		/// A free string rather than an enum, so any value can be stored here. It is null until
		/// assigned.
		/// </summary>
		private string status;

		/// <summary>
		/// A callback taking an int and the operation and document types. As a delegate field it is
		/// null until something assigns it, so any call site has to check for null before invoking
		/// it.
		/// </summary>
		private System.Action<int, TypOperace, TypDokladu> _invalidateRaiseListInvalidAction;

		/// <summary>
		/// In the usual designer pattern this container collects non-visual components so they are
		/// disposed together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The top-level tab control. The tab pages are declared as separate fields, and their
		/// parent control is set by layout code, not by their names.
		/// </summary>
		private XtraTabControl xtraTabControl1;
		private XtraTabPage xtraTabPage1;
		private XtraTabPage tpHouseConsignment;
		private TextEdit teMetadata_Nazev;
		private LabelControl lblNazev;
		private SimpleButton btZavrit;
		private SimpleButton btUlozit;
		private ButtonEdit beMetadata_IdSubjektu;
		private LabelControl lblIdSubjektu;
		/// <summary>
		/// The "gc" prefix stands for two types here: the group box below is a GroupControl, while
		/// the editors after it are GridCombo lookups. Check the declared type before changing such
		/// a field.
		/// </summary>
		private GroupControl gcTranzitOperation;
		private LabelControl labelControl3;
		/// <summary>
		/// Each GridCombo in this list is declared directly before its own GridView, which provides
		/// its drop-down grid. When adding a lookup, declare that pair together.
		/// </summary>
		private GridCombo gcTransitOperation_declarationType;
		private GridView gridCombo1View;
		private GridCombo gcTransitOperation_additionalDeclarationType;
		private GridView gridView1;
		private LabelControl lblDruhProhlaseniB;
		private TextEdit teAuthorisation_referenceNumber;
		private LabelControl labelControl4;
		/// <summary>
		/// House consignments and consignment items have Up and Down buttons in addition to Add and
		/// Del. None of the other lists has them.
		/// </summary>
		private SimpleButton btHouseConsignmentDown;
		private SimpleButton btHouseConsignmentUp;
		private SimpleButton btHouseConsignmentDel;
		private SimpleButton btHouseConsignmentAdd;
		/// <summary>
		/// The house consignment list shows three columns: sequence number, consignor and
		/// consignee.
		/// </summary>
		private GridControl gridHouseConsignment;
		private GridView gvHouseConsignment;
		private GridColumn colSequenceNumber;
		private GridColumn colConsignor;
		private GridColumn colConsignee;
		private SimpleButton btConsignmentItemDown;
		private SimpleButton btConsignmentItemUp;
		private SimpleButton btConsignmentItemDel;
		private SimpleButton btConsignmentItemAdd;
		/// <summary>
		/// The consignment item list has five columns: two item numbers, two commodity code parts
		/// and the goods description.
		/// </summary>
		private GridControl gridConsignmentItem;
		private GridView gvConsignmentItem;
		private GridColumn colGoodsItemNumber;
		private GridColumn colDeclarationGoodsItemNumber;
		/// <summary>
		/// Despite its "gc" prefix this is a GridColumn, not a GridCombo or GroupControl. It sits
		/// among the item grid's columns next to
		/// colCommodity_CommodityCode_combinedNomenclatureCode.
		/// </summary>
		private GridColumn gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode;
		private GridColumn colCommodity_CommodityCode_combinedNomenclatureCode;
		private GridColumn colCommodity_descriptionOfGoods;
		/// <summary>
		/// A second tab control for the house consignment detail, separate from xtraTabControl1.
		/// Fields with the HC_ prefix belong to a house consignment and those with CI_ to a
		/// consignment item, while the unprefixed ones sit at consignment level.
		/// </summary>
		private XtraTabControl tcHouseConsignment;
		private XtraTabPage tabHouseConsignment;
		/// <summary>
		/// The house consignment consignor group: name, identification number, address and contact
		/// person fields, with the country chosen from a GridCombo.
		/// </summary>
		private GroupControl gcHC_Consignor;
		private GridCombo gcHC_Consignor_Address_country;
		private GridView gridView9;
		private LabelControl labelControl17;
		private TextEdit teHC_Consignor_ContactPerson_eMailAddress;
		private LabelControl labelControl16;
		private TextEdit teHC_Consignor_ContactPerson_phoneNumber;
		private LabelControl labelControl15;
		private TextEdit teHC_Consignor_ContactPerson_name;
		private LabelControl lblZucastnenyOdesilatelMesto;
		private LabelControl lblZucastnenyOdesilatelPSC;
		private LabelControl lblZucastnenyOdesilatelStat;
		private LabelControl lblZucastnenyOdesilatelTIN;
		private LabelControl lblZucastnenyOdesilatelUlice;
		private TextEdit teHC_Consignor_Address_streetAndNumber;
		private TextEdit teHC_Consignor_Address_postcode;
		private TextEdit teHC_Consignor_Address_city;
		private GroupControl gcHC_Consignee;
		private ButtonEdit beHC_Consignee_name;
		private GridCombo gcHC_Consignee_Address_country;
		private GridView gridView10;
		private LabelControl lblZucastnenyPrijemceMesto;
		private LabelControl lblZucastnenyPrijemceNazevJmeno;
		private LabelControl lblZucastnenyPrijemcePSC;
		private LabelControl lblZucastnenyPrijemceStat;
		private LabelControl lblZucastnenyPrijemceTIN;
		private LabelControl lblZucastnenyPrijemceUlice;
		private TextEdit teHC_Consignee_Address_streetAndNumber;
		private TextEdit teHC_Consignee_Address_postcode;
		private TextEdit teHC_Consignee_Address_city;
		private TextEdit teHC_Consignee_identificationNumber;
		private TextEdit teReferenceNumberUCR;
		private LabelControl labelControl14;
		private TextEdit teGrossMass;
		private LabelControl labelControl13;
		/// <summary>
		/// Each house consignment sub-list below uses the same set of controls: Add, Del and Edit
		/// buttons, a GridControl, its GridView and three GridColumns. The grid shows only summary
		/// columns, and the Edit button is the entry point for the full record.
		/// </summary>
		private SimpleButton btHC_AdditionalSupplyChainActorAdd;
		private SimpleButton btHC_AdditionalSupplyChainActorDel;
		private SimpleButton btHC_AdditionalSupplyChainActorEdit;
		private GridControl gridHC_AdditionalSupplyChainActor;
		private GridView gridView25;
		private GridColumn gridColumn25;
		private GridColumn gridColumn26;
		private GridColumn gridColumn27;
		private SimpleButton btHC_PreviousDocumentAdd;
		private SimpleButton btHC_PreviousDocumentDel;
		private SimpleButton btHC_PreviousDocumentEdit;
		private GridControl gridHC_PreviousDocument;
		private GridView gridView27;
		private GridColumn gridColumn32;
		private GridColumn gridColumn33;
		private GridColumn gridColumn34;
		private SimpleButton btHC_SupportingDocumentAdd;
		private SimpleButton btHC_SupportingDocumentDel;
		private SimpleButton btHC_SupportingDocumentEdit;
		private GridControl gridHC_SupportingDocument;
		private GridView gridView28;
		private GridColumn gridColumn35;
		private GridColumn gridColumn36;
		private GridColumn gridColumn37;
		private SimpleButton btHC_TransportDocumentAdd;
		private SimpleButton btHC_TransportDocumentDel;
		private SimpleButton btHC_TransportDocumentEdit;
		private GridControl gridHC_TransportDocument;
		private GridView gridView29;
		private GridColumn gridColumn38;
		private GridColumn gridColumn39;
		private GridColumn gridColumn40;
		private SimpleButton btHC_AdditionalReferenceAdd;
		private SimpleButton btHC_AdditionalReferenceDel;
		private SimpleButton btHC_AdditionalReferenceEdit;
		private GridControl gridHC_AdditionalReference;
		private GridView gridView30;
		private GridColumn gridColumn41;
		private GridColumn gridColumn42;
		private GridColumn gridColumn43;
		private XtraTabPage xtraTabPage2;
		/// <summary>
		/// Consignment-level data: destination country, container indicator, gross mass and UCR
		/// reference number, followed by the consignor and consignee groups.
		/// </summary>
		private GroupControl gcConsignment;
		private LabelControl labelControl50;
		private GridCombo gcConsignment_countryOfDestination;
		private GridView gridView38;
		/// <summary>
		/// This label is named with a _State suffix and sits next to the container indicator
		/// CheckEdit. It is the only label in the list that is tied to one editor by name.
		/// </summary>
		private LabelControl lcConsignment_containerIndicator_State;
		private CheckEdit ceConsignment_containerIndicator;
		private TextEdit teConsignment_grossMass;
		private LabelControl labelControl59;
		private TextEdit teConsignment_referenceNumberUCR;
		private LabelControl labelControl60;
		private GroupControl gcConsignor;
		private ButtonEdit beConsignment_Consignor_name;
		private GridCombo gcConsignment_Consignor_Address_country;
		private GridView gridView42;
		private LabelControl labelControl65;
		private TextEdit teConsignment_Consignor_ContactPerson_eMailAddress;
		private LabelControl labelControl66;
		private TextEdit teConsignment_Consignor_ContactPerson_phoneNumber;
		private LabelControl labelControl67;
		private TextEdit teConsignment_Consignor_ContactPerson_name;
		private LabelControl labelControl68;
		private LabelControl labelControl69;
		private LabelControl labelControl70;
		private LabelControl labelControl71;
		private LabelControl labelControl72;
		private LabelControl labelControl73;
		private TextEdit teConsignment_Consignor_Address_streetAndNumber;
		private TextEdit teConsignment_Consignor_Address_postcode;
		private TextEdit teConsignment_Consignor_Address_city;
		private TextEdit teConsignment_Consignor_identificationNumber;
		private GroupControl gcConsignment_Consignee;
		private ButtonEdit beConsignment_Consignee_name;
		private GridCombo gcConsignment_Consignee_Address_country;
		private GridView gridView43;
		private LabelControl labelControl74;
		private LabelControl labelControl75;
		private LabelControl labelControl76;
		private LabelControl labelControl77;
		private LabelControl labelControl78;
		private LabelControl labelControl79;
		private TextEdit teConsignment_Consignee_Address_streetAndNumber;
		private TextEdit teConsignment_Consignee_Address_postcode;
		private TextEdit teConsignment_Consignee_Address_city;
		private TextEdit teConsignment_Consignee_identificationNumber;
		/// <summary>
		/// Consignment-level lists repeat the house consignment pattern of Add, Del, Edit, grid,
		/// view and three columns. They cover supply chain actors, transport equipment, documents,
		/// additional information and references.
		/// </summary>
		private SimpleButton btAdditionalSupplyChainActorAdd;
		private SimpleButton btAdditionalSupplyChainActorDel;
		private SimpleButton btAdditionalSupplyChainActorEdit;
		private GridControl gridAdditionalSupplyChainActor;
		private GridView gridView44;
		private GridColumn gridColumn53;
		private GridColumn gridColumn54;
		private GridColumn gridColumn55;
		private SimpleButton btTransportEquipmentAdd;
		private SimpleButton btTransportEquipmentDel;
		private SimpleButton btTransportEquipmentEdit;
		private GridControl gridTransportEquipment;
		private GridView gridView45;
		private GridColumn gridColumn56;
		private GridColumn gridColumn57;
		private GridColumn gridColumn58;
		/// <summary>
		/// A note field in the Metadata section, beside the name and subject identifier editors
		/// declared near the top.
		/// </summary>
		private TextEdit teMetadata_Poznamka;
		private LabelControl labelControl99;
		/// <summary>
		/// The place of loading has two GridCombo lookups, one for country and one for UN/LOCODE,
		/// plus a free text location.
		/// </summary>
		private GroupControl gcPlaceOfLoading;
		private GridCombo gcConsignment_PlaceOfLoading_country;
		private GridView gridView55;
		private LabelControl labelControl102;
		private TextEdit teConsignment_PlaceOfLoading_location;
		private LabelControl labelControl101;
		private LabelControl labelControl100;
		private SimpleButton btSupportingDocumentAdd;
		private SimpleButton btSupportingDocumentDel;
		private SimpleButton btSupportingDocumentEdit;
		private SimpleButton btPreviousDocumentAdd;
		private SimpleButton btPreviousDocumentDel;
		private SimpleButton btPreviousDocumentEdit;
		private GridControl gridPreviousDocument;
		private GridView gridView59;
		private GridColumn gridColumn72;
		private GridColumn gridColumn73;
		private GridColumn gridColumn74;
		private SimpleButton btAdditionalInformationAdd;
		private SimpleButton btAdditionalInformationDel;
		private SimpleButton btAdditionalInformationEdit;
		private GridControl gridAdditionalInformation;
		private GridView gridView60;
		private GridColumn gridColumn75;
		private GridColumn gridColumn76;
		private GridColumn gridColumn77;
		private SimpleButton btAdditionalReferenceAdd;
		private SimpleButton btAdditionalReferenceDel;
		private SimpleButton btAdditionalReferenceEdit;
		private GridControl gridAdditionalReference;
		private GridView gridView61;
		private GridColumn gridColumn78;
		private GridColumn gridColumn79;
		private GridColumn gridColumn80;
		private SimpleButton btTransportDocumentAdd;
		private SimpleButton btTransportDocumentDel;
		private SimpleButton btTransportDocumentEdit;
		private GridControl gridTransportDocument;
		private GridView gridView62;
		private GridColumn gridColumn81;
		private GridColumn gridColumn82;
		private GridColumn gridColumn83;
		private GridCombo gcConsignment_PlaceOfLoading_UNLocode;
		private GridView gridView63;
		/// <summary>
		/// A copy button declared among the consignment-level controls, separate from the
		/// Add/Del/Edit groups.
		/// </summary>
		private SimpleButton btCopyItem;
		/// <summary>
		/// These group boxes are declared apart from the grids and buttons they frame. Which
		/// controls each one contains is set by layout code, not by field order.
		/// </summary>
		private GroupControl gcSupportingDocument;
		private GroupControl gcPreviousDocument;
		private GroupControl gcTransportEquipment;
		private GroupControl gcAdditionalInformation;
		private GroupControl gcAdditionalReference;
		private GroupControl gcTransportDocument;
		private GroupControl gcAdditionalSupplyChainActor;
		private GridControl gridSupportingDocument;
		private GridView gridView58;
		private GridColumn gridColumn69;
		private GridColumn gridColumn70;
		private GridColumn gridColumn71;
		private GroupControl gcConsignment_DepartureTransportMeans;
		private LabelControl labelControl54;
		private GridCombo gcConsignment_DepartureTransportMeans_nationality;
		private GridView gridView35;
		private TextEdit teConsignment_DepartureTransportMeans_identificationNumber;
		private LabelControl labelControl56;
		private LabelControl labelControl58;
		private GridCombo gcConsignment_DepartureTransportMeans_typeOfIdentification;
		private GridView gridView37;
		/// <summary>
		/// The representative at destination mixes a ButtonEdit for the identification number with
		/// a GridCombo for status and plain text contact fields.
		/// </summary>
		private GroupControl gcRepresentativeAtDestination;
		private GridCombo gcRepresentativeAtDestination_status;
		private GridView gridView3;
		private LabelControl labelControl45;
		private LabelControl labelControl6;
		private TextEdit teRepresentativeAtDestination_ContactPerson_eMailAddress;
		private LabelControl labelControl9;
		private TextEdit teRepresentativeAtDestination_ContactPerson_phoneNumber;
		private LabelControl labelControl43;
		private TextEdit teRepresentativeAtDestination_ContactPerson_name;
		private LabelControl labelControl49;
		private ButtonEdit beRepresentativeAtDestination_identificationNumber;
		/// <summary>
		/// Unlike the other party groups, the representative group also has a separate fill button
		/// next to its identification ButtonEdit.
		/// </summary>
		private GroupControl gcRepresentative;
		private SimpleButton btRepresentative_fill;
		private ButtonEdit beRepresentative_identificationNumber;
		private GridCombo gcRepresentative_status;
		private GridView gridView36;
		private LabelControl labelControl51;
		private TextEdit teRepresentative_ContactPerson_eMailAddress;
		private LabelControl labelControl52;
		private TextEdit teRepresentative_ContactPerson_phoneNumber;
		private LabelControl labelControl53;
		private TextEdit teRepresentative_ContactPerson_name;
		private LabelControl labelControl55;
		private LabelControl labelControl57;
		private GroupControl gcHolderOfTheTransitProcedure;
		private LabelControl labelControl40;
		private TextEdit teHolderOfTheTransitProcedure_ContactPerson_eMailAddress;
		private LabelControl labelControl41;
		private TextEdit teHolderOfTheTransitProcedure_ContactPerson_phoneNumber;
		private LabelControl labelControl42;
		private TextEdit teHolderOfTheTransitProcedure_ContactPerson_name;
		private LabelControl labelControl47;
		private ButtonEdit beHolderOfTheTransitProcedure_identificationNumber;
		private ButtonEdit beHC_Consignor_name;
		private LabelControl lblZucastnenyOdesilatelNazevJmeno;
		private TextEdit teHC_Consignor_identificationNumber;
		/// <summary>
		/// A generically named group that holds the house consignment departure transport means
		/// fields: nationality, identification number and type of identification.
		/// </summary>
		private GroupControl groupControl2;
		private LabelControl labelControl1;
		private GridCombo gcHC_DepartureTransportMeans_nationality;
		private GridView gridView4;
		private TextEdit teHC_DepartureTransportMeans_identificationNumber;
		private LabelControl labelControl2;
		private LabelControl labelControl7;
		private GridCombo gcHC_DepartureTransportMeans_typeOfIdentification;
		private GridView gridView8;
		/// <summary>
		/// The consignment item page. Its lists follow the same Add, Del, Edit and grid pattern,
		/// with the commodity code split into two text boxes plus an HS code button.
		/// </summary>
		private XtraTabPage tabConsignmentItem;
		private SimpleButton btCI_AdditionalInformationAdd;
		private SimpleButton btCI_AdditionalInformationDel;
		private SimpleButton btCI_AdditionalInformationEdit;
		private GridControl gridCI_AdditionalInformation;
		private GridView gridView24;
		private GridColumn gridColumn22;
		private GridColumn gridColumn23;
		private GridColumn gridColumn24;
		private SimpleButton btCI_AdditionalReferenceAdd;
		private SimpleButton btCI_AdditionalReferenceDel;
		private SimpleButton btCI_AdditionalReferenceEdit;
		private GridControl gridCI_AdditionalReference;
		private GridView gridView23;
		private GridColumn gridColumn19;
		private GridColumn gridColumn20;
		private GridColumn gridColumn21;
		private SimpleButton btCI_SupportingDocumentAdd;
		private SimpleButton btCI_SupportingDocumentDel;
		private SimpleButton btCI_SupportingDocumentEdit;
		private GridControl gridCI_SupportingDocument;
		private GridView gridView21;
		private GridColumn gridColumn13;
		private GridColumn gridColumn14;
		private GridColumn gridColumn15;
		private SimpleButton btCI_PreviousDocumentAdd;
		private SimpleButton btCI_PreviousDocumentDel;
		private SimpleButton btCI_PreviousDocumentEdit;
		private GridControl gridCI_PreviousDocument;
		private GridView gvCI_PreviousDocument;
		private GridColumn gridColumn10;
		private GridColumn gridColumn11;
		private GridColumn gridColumn12;
		/// <summary>
		/// The packaging grid is the only item-level list with four columns instead of three.
		/// </summary>
		private SimpleButton btCI_PackagingAdd;
		private SimpleButton btCI_PackagingDel;
		private SimpleButton btCI_PackagingEdit;
		private GridControl gridCI_Packaging;
		private GridView gridView20;
		private GridColumn gridColumn5;
		private GridColumn gridColumn7;
		private GridColumn gridColumn8;
		private GridColumn gridColumn9;
		private SimpleButton btCI_AdditionalSupplyChainActorAdd;
		private SimpleButton btCI_AdditionalSupplyChainActorDel;
		private SimpleButton btCI_AdditionalSupplyChainActorEdit;
		private GridControl gridCI_AdditionalSupplyChainActor;
		private GridView gvCI_AdditionalSupplyChainActor;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private GridColumn gridColumn3;
		private LabelControl labelControl32;
		private GridCombo gcCI_customsClearanceMethod;
		private GridView gridView17;
		private TextEdit teCI_ReferenceNumberUCR;
		private LabelControl labelControl28;
		private LabelControl labelControl27;
		private GridCombo gcCI_DeclarationType;
		private GridView gridView14;
		private LabelControl labelControl26;
		private GridCombo gcCI_CountryOfDestination;
		private GridView gridView13;
		private TextEdit teCommodity_GoodsMeasure_grossMass;
		private LabelControl labelControl21;
		private LabelControl labelControl20;
		private MemoEdit meCommodity_descriptionOfGoods;
		private LabelControl labelControl19;
		private GridCombo gcCommodity_cusCode;
		private GridView gridView12;
		private SimpleButton btHSCode;
		private TextEdit teCommodity_CommodityCode_combinedNomenclatureCode;
		private TextEdit teCommodity_CommodityCode_harmonizedSystemSubHeadingCode;
		private LabelControl labelControl18;
		private GridView gridView6;
		private GridView gridView26;
		private LabelControl labelControl8;
		/// <summary>
		/// Release date of the transit operation, using a DateEdit rather than text.
		/// </summary>
		private DateEdit deTransitOperation_releaseDate;
		private GroupControl gcCustomsOfficeOfDeparture;
		private LabelControl labelControl12;
		private TextEdit teCustomsOfficeOfDeparture_ContactPerson_eMailAddress;
		private LabelControl labelControl23;
		private TextEdit teCustomsOfficeOfDeparture_ContactPerson_phoneNumber;
		private LabelControl labelControl24;
		private TextEdit teCustomsOfficeOfDeparture_ContactPerson_name;
		private LabelControl labelControl10;
		private GridCombo gcCustomsOfficeOfDeparture_referenceNumber;
		private GridView gridView5;
		/// <summary>
		/// The destination office group has two reference number lookups, Actual and Declared, with
		/// an estimated arrival date beside the declared one. Keep the two GridCombos apart when
		/// reading or writing values.
		/// </summary>
		private GroupControl gcCustomsOfficeOfDestination;
		private LabelControl labelControl25;
		private GridCombo gcCustomsOfficeOfDestinationActual_referenceNumber;
		private GridView gridView11;
		private LabelControl labelControl5;
		private DateEdit deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated;
		private LabelControl labelControl11;
		private GridCombo gcCustomsOfficeOfDestinationDeclared_referenceNumber;
		private GridView gridView7;
		private TextEdit teCI_paragraph;
		private LabelControl labelControl29;
		/// <summary>
		/// An incident is a GridCombo code plus a MemoEdit text, both at consignment level.
		/// </summary>
		private GroupControl gcConsignment_Incident;
		private LabelControl labelControl30;
		private LabelControl labelControl31;
		private GridCombo gcConsignment_Incident_code;
		private GridView gridView15;
		private MemoEdit meConsignment_Incident_text;
		/// <summary>
		/// Temporary storage, including its location of goods and guarantee.
		/// </summary>
		private GroupControl gcTemporaryStorage;
		/// <summary>
		/// The location-of-goods details are split across four separate PanelControls: contact
		/// person, postcode address, full address and GNSS coordinates. Each panel can be shown,
		/// hidden or cleared as one unit.
		/// </summary>
		private PanelControl panelTemporaryStorage_LocationOfGoods_ContactPerson;
		private LabelControl labelControl22;
		private TextEdit teTemporaryStorage_LocationOfGoods_ContactPerson_name;
		private TextEdit teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber;
		private LabelControl labelControl39;
		private LabelControl labelControl44;
		private TextEdit teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress;
		private PanelControl panelTemporaryStorage_LocationOfGoods_PostcodeAddress;
		private TextEdit teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber;
		private TextEdit teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode;
		private LabelControl labelControl46;
		private LabelControl labelControl48;
		private LabelControl labelControl61;
		private GridCombo gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country;
		private GridView gridView2;
		private PanelControl panelTemporaryStorage_LocationOfGoods_Address;
		private TextEdit teTemporaryStorage_LocationOfGoods_Address_streetAndNumber;
		private TextEdit teTemporaryStorage_LocationOfGoods_Address_city;
		private TextEdit teTemporaryStorage_LocationOfGoods_Address_postcode;
		private LabelControl labelControl62;
		private LabelControl labelControl63;
		private LabelControl labelControl64;
		private LabelControl labelControl80;
		private GridCombo gcTemporaryStorage_LocationOfGoods_Address_country;
		private GridView gridView16;
		private PanelControl panelTemporaryStorage_LocationOfGoods_GNSS;
		/// <summary>
		/// Latitude and longitude are plain TextEdits, so any numeric format or range check has to
		/// be done by whatever code reads them.
		/// </summary>
		private TextEdit teTemporaryStorage_LocationOfGoods_GNSS_latitude;
		private LabelControl labelControl81;
		private LabelControl labelControl82;
		private TextEdit teTemporaryStorage_LocationOfGoods_GNSS_longitude;
		/// <summary>
		/// The guarantee reference list has two columns and the usual Add, Edit and Del buttons.
		/// </summary>
		private GroupControl groupControlGuaranteeReference;
		private GridControl gridGuaranteeReference;
		private GridView gridView19;
		private GridColumn gridColumn4;
		private GridColumn gridColumn6;
		private SimpleButton btGuaranteeReferenceDel;
		private SimpleButton btGuaranteeReferenceEdit;
		private SimpleButton btGuaranteeReferenceAdd;
		private ButtonEdit beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber;
		private LabelControl labelControl83;
		private ButtonEdit beTemporaryStorage_LocationOfGoods_authorisationNumber;
		private LabelControl labelControl84;
		private GridCombo gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber;
		private GridView gridView31;
		private LabelControl labelControl85;
		private GridCombo gcTemporaryStorage_LocationOfGoods_UNLocode;
		private GridView gridView32;
		private TextEdit teTemporaryStorage_LocationOfGoods_additionalIdentifier;
		private LabelControl labelControl86;
		private LabelControl labelControl87;
		private LabelControl labelControl88;
		private GridCombo gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification;
		private GridView gridView33;
		private LabelControl labelControl89;
		private GridCombo gcTemporaryStorage_LocationOfGoods_typeOfLocation;
		private GridView gridView34;
		/// <summary>
		/// The guarantee type comes from a GridCombo, while the other guarantee reference is free
		/// text.
		/// </summary>
		private TextEdit teTemporaryStorage_Guarantee_otherGuaranteeReference;
		private LabelControl labelControl90;
		private LabelControl labelControl91;
		private GridCombo gcTemporaryStorage_Guarantee_guaranteeType;
		private GridView gridView39;
		private LabelControl lblVyseZajisteniCelnihoDluhu;
		private TextEdit teVyseZajisteni;
		/// <summary>
		/// The trader at destination group has the same layout as the other party groups, plus a
		/// lookup for the communication language.
		/// </summary>
		private GroupControl gcTraderAtDestination;
		private ButtonEdit beTraderAtDestination_name;
		private GridCombo gcTraderAtDestination_Address_country;
		private GridView gridView41;
		private LabelControl labelControl93;
		private LabelControl labelControl94;
		private LabelControl labelControl95;
		private LabelControl labelControl96;
		private LabelControl labelControl97;
		private LabelControl labelControl98;
		private TextEdit teTraderAtDestination_Address_streetAndNumber;
		private TextEdit teTraderAtDestination_Address_postcode;
		private TextEdit teTraderAtDestination_Address_city;
		private TextEdit teTraderAtDestination_identificationNumber;
		private GridCombo gcTraderAtDestination_communicationLanguageAtDestination;
		private GridView gridView46;
		private LabelControl labelControl103;
		/// <summary>
		/// The transit operation LRN is entered as plain text.
		/// </summary>
		private TextEdit teTransitOperation_LRN;
		private LabelControl labelControl104;
		/// <summary>
		/// A button declared last among the controls, separate from Save and Close.
		/// </summary>
		private SimpleButton btKontrola;

		/// <summary>
		/// Declared static, so every open FormTETDU shares this one BrowserForm reference. If one
		/// instance replaces or closes it, that affects the others too.
		/// </summary>
		private static BrowserForm _validationBrowserForm;
	}
}

/*
 * Holds the state and the controls of one part of a partial DevExpress form that edits a VVyvoz
 * record and implements IDocumentForm. Besides the record, each instance keeps a server
 * connection, two lookup sources (a Ciselniky object and a DataSet), the current Uživatel, a
 * status string and a list callback, while two static validation windows are shared by all
 * instances. The other fields are controls: one tab control with four pages, group boxes of
 * editors, and repeated list blocks of buttons, grid, view and columns. No member here has
 * behaviour, every field is private, and each one is null until another part of the class assigns
 * it.
 */
using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Enums;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Noris;
using ZallaDor.Common;
using static ZallaDor.PostLine.DataEF.Tools;
using TARICObjects;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    public partial class FormVVyvoz : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        /// <summary>
        /// Written relative to the enclosing namespace: "PostLine" resolves to ZallaDor.PostLine
        /// only because this file's namespace lies under ZallaDor. The type is reached through its
        /// full namespace path because none of the using directives above imports the namespace
        /// that holds VVyvoz.
        /// </summary>
        private PostLine.DataEF.Models.VVyvoz.VVyvoz vvyvoz;

        /// <summary>
        /// Typed as the interface IAppServerConnection, so any implementation can be supplied. With
        /// no initializer it stays null until assigned, and any call made through it before then
        /// throws NullReferenceException.
        /// </summary>
        private IAppServerConnection serverConnection;
        /// <summary>
        /// The two lookup fields have different types, Ciselniky here and DataSet in uCis below, so
        /// they are read in different ways. Nothing in these declarations ties one to the other.
        /// </summary>
        private Ciselniky cis;
        /// <summary>
        /// A DataSet reaches its tables by name through Tables[name], and that indexer returns null
        /// for a name it does not hold. Code reading uCis must therefore check a table before it
        /// touches the table's rows or columns.
        /// </summary>
        private DataSet uCis;
        /// <summary>
        /// The type name contains a non-ASCII letter. C# accepts this, but the file must stay saved
        /// in a Unicode encoding, or the name here stops matching its declaration.
        /// </summary>
        private Uživatel uzivatel;
        /// <summary>
        /// A plain string with no initializer, so it is null, not empty, until assigned. An ==
        /// comparison handles null, but an instance call such as Trim or Equals on it throws
        /// NullReferenceException while it is null.
        /// </summary>
        private string status;
        /// <summary>
        /// Static, so every FormVVyvoz in the application domain shares one instance of this
        /// validation window, not one per form. A form held here stays reachable after its window
        /// closes, until the field is overwritten or set to null. Code that reuses it must allow
        /// for a form that is already closed.
        /// </summary>
        private static BrowserForm _validationBrowserForm;
        /// <summary>
        /// The same sharing rule as the browser window above applies: one static WebViewForm serves
        /// all instances of this form.
        /// </summary>
        private static WebViewForm _validationWebViewForm;
        /// <summary>
        /// A delegate field is null until something assigns it, and invoking a null delegate throws
        /// NullReferenceException. Call it through ?.Invoke or after a null check.
        /// </summary>
        private Action<int, TypOperace, TypDokladu> _invalidateRaiseListInvalidAction;

        /// <summary>
        /// IContainer for the form's components that need disposing; disposing a Container disposes
        /// each component added to it. It is null until something creates it, so code that disposes
        /// it must check it first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This is the form's only XtraTabControl. Its four pages are declared at separate points:
        /// xtraTabPage1 and xtraTabPage2 just below, xtraTabPage3 before the goods-item fields, and
        /// xtraTabPage4 before the OTHERS group. XtraTab types need their full names because no
        /// using directive imports that namespace.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl99;
        /// <summary>
        /// The Metadata editors are split: Poznamka, IdSubjektu and Nazev are declared here, while
        /// Dopravne, Cena and CenaCizi come near the end beside panelCena, together with the
        /// cbMetadata_AutoVystup check box.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teMetadata_Poznamka;
        /// <summary>
        /// Unlike its Metadata neighbours this is a ButtonEdit, a text box that also carries
        /// buttons. It raises button events as well as value changes, so its behaviour has two
        /// entry points.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit beMetadata_IdSubjektu;
        /// <summary>
        /// Labels use three naming forms on this form, the lbl prefix, the lc prefix and numbered
        /// labelControlN fields, and all of them are LabelControl. A search for one form finds only
        /// part of the labels.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
        private DevExpress.XtraEditors.TextEdit teMetadata_Nazev;
        private DevExpress.XtraEditors.LabelControl lblNazev;
        /// <summary>
        /// The "gc" prefix is shared by three control types in this form: GroupControl (as here),
        /// GridCombo (gcExportOperation_invoiceCurrency) and GridColumn (gcSequenceNumber, gcType).
        /// Check the declared type before treating a gc field as an editor or a container.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcExportOperation;
        /// <summary>
        /// Each GridCombo in this form is declared directly before a GridView. The view numbers do
        /// not follow declaration order (gridView57 comes first, then gridView3), so a number says
        /// nothing about where a view sits. The same holds for the numbered labelControl fields.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcExportOperation_invoiceCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView57;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// This is one of the two DateEdit fields in the class. The other,
        /// deExportOperation_releaseDate, is declared with the OTHERS group. The field type alone
        /// does not show whether the editor takes a time part as well as a date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deExportOperation_presentationOfTheGoodsDateAndTime;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcExportOperation_specificCircumstanceIndicator;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcExportOperation_security;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Of the labels declared beside the ExportOperation combos, only this one uses the lbl
        /// prefix. The rest are numbered labelControl fields.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblDruhProhlaseniB;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcExportOperation_additionalDeclarationType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcExportOperation_declarationType;
        /// <summary>
        /// This is the only GridView among the combos not named gridViewN, so a search for gridView
        /// fields alone misses it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridCombo1View;
        /// <summary>
        /// There are four ce-prefixed CheckEdits. Two of them, containerIndicator and
        /// simplifiedDischargeProcedure, have a matching _State label declared elsewhere, but this
        /// one and fallbackProcedure have none.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ceExportOperation_additionalExportDeclaration;
        /// <summary>
        /// The amount is a plain TextEdit, not a numeric editor. The field type alone does not
        /// limit input to numbers, so any conversion to a number happens wherever the value is
        /// read.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teExportOperation_totalAmountInvoiced;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// The three authorisation buttons are declared in the order Add, Del, Edit. Other lists
        /// use Add, Edit, Del, or declare Edit and Del after the grid, so no fixed button order can
        /// be assumed when scanning these fields.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btAuthorisationAdd;
        private DevExpress.XtraEditors.SimpleButton btAuthorisationDel;
        private DevExpress.XtraEditors.SimpleButton btAuthorisationEdit;
        /// <summary>
        /// The authorisation list follows the layout used by every list on this form: Add, Del and
        /// Edit buttons, then a GridControl, then a GridView and its columns. Its group box,
        /// gcAuthorisation, is declared much further down, so declaration order does not reflect
        /// nesting.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridAuthorisation;
        /// <summary>
        /// The gv prefix for views appears here and in gvGoodsItem, gvCI_PreviousDocument and
        /// gvCI_AdditionalSupplyChainActor. The other list views are numbered gridViewN fields.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvAuthorisation;
        private DevExpress.XtraGrid.Columns.GridColumn gcSequenceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private DevExpress.XtraGrid.Columns.GridColumn gcReferenceNumber;
        /// <summary>
        /// Each party group declares as many labels as editors. Here there are six labels,
        /// labelControl74 to 79, for six editors: name, country, street, postcode, city and
        /// identification number.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcExporter;
        /// <summary>
        /// For the exporter, the declarant and both consignor and consignee pairs, the ButtonEdit
        /// is the name field. For the representative and the carrier it is the identification
        /// number, so look for the be field when tracing a party's button handler.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit beExporter_name;
        /// <summary>
        /// Each GridCombo is its own control with its own view, so a setting made on one country
        /// combo's view does not reach the other country combos on the form.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcExporter_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView43;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.LabelControl labelControl76;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.LabelControl labelControl79;
        private DevExpress.XtraEditors.TextEdit teExporter_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teExporter_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teExporter_Address_city;
        private DevExpress.XtraEditors.TextEdit teExporter_identificationNumber;
        /// <summary>
        /// Besides an address, the declarant group holds a contact person (name, phone, e-mail),
        /// which gives nine editors and nine labels, labelControl65 to 73. The exporter group has
        /// no contact-person editors.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcDeclarant;
        private DevExpress.XtraEditors.ButtonEdit beDeclarant_name;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcDeclarant_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView42;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.TextEdit teDeclarant_ContactPerson_eMailAddress;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.TextEdit teDeclarant_ContactPerson_phoneNumber;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        private DevExpress.XtraEditors.TextEdit teDeclarant_ContactPerson_name;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.LabelControl labelControl71;
        private DevExpress.XtraEditors.LabelControl labelControl72;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private DevExpress.XtraEditors.TextEdit teDeclarant_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teDeclarant_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teDeclarant_Address_city;
        private DevExpress.XtraEditors.TextEdit teDeclarant_identificationNumber;
        /// <summary>
        /// The representative group has no address editors, only the identification number, a
        /// status combo and three contact-person editors. Its labels are 51, 52, 53, 55 and 57,
        /// because labelControl54 and labelControl56 are used in other groups.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcRepresentative;
        private DevExpress.XtraEditors.ButtonEdit beRepresentative_identificationNumber;
        /// <summary>
        /// This combo is a different member from the string field status near the top of the class,
        /// and the shared word does not make them the same value.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcRepresentative_status;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView36;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.TextEdit teRepresentative_ContactPerson_eMailAddress;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.TextEdit teRepresentative_ContactPerson_phoneNumber;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.TextEdit teRepresentative_ContactPerson_name;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// No GroupControl is named for currency exchange. The unit combo and the exchange-rate
        /// ButtonEdit are declared between the representative fields and gcCustomOffices, each with
        /// its own numbered label.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcCurrencyExchange_internalCurrencyUnit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        /// <summary>
        /// The exchange rate is a ButtonEdit rather than a plain TextEdit, so it has button events
        /// besides its typed value, and its field type does not restrict input to numbers.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit beCurrencyExchange_exchangeRate;
        /// <summary>
        /// The group name reads "CustomOffices", while its editors use "CustomsOffice", so a search
        /// for either spelling alone misses the other.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcCustomOffices;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// This group holds three office combos, declared in the order exit, export, presentation.
        /// Two more office combos, gcSupervisingCustomsOffice_referenceNumber and the
        /// location-of-goods CustomsOffice combo, are declared elsewhere.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcCustomsOfficeOfExitDeclared_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcCustomsOfficeOfExport_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcCustomsOfficeOfPresentation_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.GroupControl gcGoodsShipment;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_natureOfTransaction;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_countryOfDestination;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_countryOfExport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        /// <summary>
        /// Delivery terms form a nested group with five editors: text and location are TextEdits,
        /// while country, UNLocode and incotermCode are GridCombos. It has five labels, 13 to 16
        /// and 21.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcGoodsShipment_DeliveryTerms;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_DeliveryTerms_text;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_DeliveryTerms_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_DeliveryTerms_location;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_DeliveryTerms_UNLocode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_DeliveryTerms_incotermCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        /// <summary>
        /// The warehouse group has two editors, an identifier TextEdit and a type combo, labelled
        /// by labelControl22 and labelControl18.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcGoodsShipment_Warehouse;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Warehouse_identifier;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Warehouse_type;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
        private DevExpress.XtraEditors.SimpleButton btPreviousDocumentAdd;
        private DevExpress.XtraEditors.SimpleButton btPreviousDocumentDel;
        private DevExpress.XtraEditors.SimpleButton btPreviousDocumentEdit;
        /// <summary>
        /// The same list kinds appear twice on this form: unprefixed here (previous, supporting and
        /// transport documents, additional references and information) and again with GI or CI in
        /// the goods-item block. Changes to one set do not carry over to the other.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridPreviousDocument;
        /// <summary>
        /// Columns of the four unprefixed document and information lists come in runs of three:
        /// 72–74 here, then 69–71, 78–80 and 75–77. Column numbers therefore do not rise in
        /// declaration order.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraEditors.SimpleButton btSupportingDocumentAdd;
        private DevExpress.XtraEditors.SimpleButton btSupportingDocumentDel;
        private DevExpress.XtraEditors.SimpleButton btSupportingDocumentEdit;
        private DevExpress.XtraGrid.GridControl gridSupportingDocument;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraEditors.SimpleButton btAdditionalReferenceAdd;
        private DevExpress.XtraEditors.SimpleButton btAdditionalReferenceDel;
        private DevExpress.XtraEditors.SimpleButton btAdditionalReferenceEdit;
        private DevExpress.XtraGrid.GridControl gridAdditionalReference;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraEditors.SimpleButton btAdditionalInformationAdd;
        private DevExpress.XtraEditors.SimpleButton btAdditionalInformationDel;
        private DevExpress.XtraEditors.SimpleButton btAdditionalInformationEdit;
        private DevExpress.XtraGrid.GridControl gridAdditionalInformation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        /// <summary>
        /// gridColumn47 comes after the additional-information columns but falls outside their
        /// 75–77 run, so its position here does not tell which view holds it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        /// <summary>
        /// Consignor and consignee also appear twice: once under GoodsShipment_Consignment here and
        /// once under GI in the goods-item block.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcGoodsShipment_Consignment;
        /// <summary>
        /// Its matching label, lcGoodsShipment_Consignment_containerIndicator_State, is declared
        /// near the end of the field list, far from this check box.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ceGoodsShipment_Consignment_containerIndicator;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_modeOfTransportAtTheBorder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView40;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_inlandModeOfTransport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView41;
        /// <summary>
        /// The referenceNumberUCR value has two separate TextEdits: this one for the consignment
        /// and teGI_referenceNumberUCR for a goods item.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_referenceNumberUCR;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        /// <summary>
        /// Gross mass is entered at two levels: here for the whole consignment and in
        /// teGI_Commodity_GoodsMeasure_grossMass for each goods item. Nothing in these declarations
        /// ties the two values together.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_grossMass;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        /// <summary>
        /// The carrier group has a single editor, the identification-number ButtonEdit, with one
        /// label, labelControl64.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcGoodsShipment_Consignment_Carrier;
        private DevExpress.XtraEditors.ButtonEdit beGoodsShipment_Consignment_Carrier_identificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.GroupControl gcGoodsShipment_Consignment_Consignee;
        private DevExpress.XtraEditors.ButtonEdit beGoodsShipment_Consignment_Consignee_name;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_Consignee_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_Consignee_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_Consignee_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_Consignee_Address_city;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_Consignee_identificationNumber;
        private DevExpress.XtraEditors.GroupControl gcGoodsShipment_Consignment_Consignor;
        private DevExpress.XtraEditors.ButtonEdit beGoodsShipment_Consignment_Consignor_name;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_Consignor_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView17;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_Consignor_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_Consignor_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_Consignor_Address_city;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_Consignor_identificationNumber;
        /// <summary>
        /// These buttons carry the full GoodsShipment_Consignment_ path, while their grid and group
        /// are named gridTransportEquipment and gcTransportEquipment, so a search on the button
        /// names will not reach them.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btGoodsShipment_Consignment_TransportEquipmentAdd;
        private DevExpress.XtraEditors.SimpleButton btGoodsShipment_Consignment_TransportEquipmentDel;
        private DevExpress.XtraEditors.SimpleButton btGoodsShipment_Consignment_TransportEquipmentEdit;
        private DevExpress.XtraGrid.GridControl gridTransportEquipment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        /// <summary>
        /// This group's name has no "_Consignment" segment, while every editor declared after it
        /// carries GoodsShipment_Consignment_LocationOfGoods. A search on the group's path alone
        /// will not find them.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcGoodsShipment_LocationOfGoods;
        /// <summary>
        /// The location-of-goods editors are also grouped by four PanelControls declared near the
        /// end: PostcodeAddress, Address, GNSS and ContactPerson. PostcodeAddress and Address each
        /// have their own country combo, so the location carries two separate country controls.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView51;
        private DevExpress.XtraEditors.LabelControl labelControl92;
        private DevExpress.XtraEditors.LabelControl labelControl97;
        private DevExpress.XtraEditors.LabelControl labelControl98;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber;
        /// <summary>
        /// The EconomicOperator identification number has no panel among the four location panels.
        /// It sits directly in the location group.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_LocationOfGoods_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView50;
        private DevExpress.XtraEditors.LabelControl labelControl88;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress;
        private DevExpress.XtraEditors.LabelControl labelControl89;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber;
        private DevExpress.XtraEditors.LabelControl labelControl90;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name;
        private DevExpress.XtraEditors.LabelControl labelControl91;
        private DevExpress.XtraEditors.LabelControl labelControl93;
        private DevExpress.XtraEditors.LabelControl labelControl94;
        private DevExpress.XtraEditors.LabelControl labelControl95;
        private DevExpress.XtraEditors.LabelControl labelControl96;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_Address_city;
        /// <summary>
        /// Longitude is declared before latitude, and both are plain TextEdits. The field type does
        /// not limit either one to numbers or to a coordinate range.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude;
        private DevExpress.XtraEditors.LabelControl labelControl87;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude;
        private DevExpress.XtraEditors.LabelControl labelControl86;
        /// <summary>
        /// This authorisation number is a ButtonEdit inside the location group. It is separate from
        /// the authorisation list (gridAuthorisation) on the first part of the form.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl85;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView49;
        private DevExpress.XtraEditors.LabelControl labelControl84;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_LocationOfGoods_UNLocode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView48;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier;
        private DevExpress.XtraEditors.LabelControl labelControl83;
        private DevExpress.XtraEditors.LabelControl labelControl82;
        private DevExpress.XtraEditors.LabelControl labelControl81;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView47;
        private DevExpress.XtraEditors.LabelControl labelControl80;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView46;
        /// <summary>
        /// These buttons use GoodsShipment_ without Consignment, while the grid and group carry
        /// neither part. This list has four columns, 59–62, one more than most lists.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btGoodsShipment_DepartureTransportMeansAdd;
        private DevExpress.XtraEditors.SimpleButton btGoodsShipment_DepartureTransportMeansDel;
        private DevExpress.XtraEditors.SimpleButton btGoodsShipment_DepartureTransportMeansEdit;
        private DevExpress.XtraGrid.GridControl gridDepartureTransportMeans;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraEditors.GroupControl gcGoodsShipment_Consignment_ActiveBorderTransportMeans;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        /// <summary>
        /// TypeOfIdentification and Nationality begin with a capital letter, while the combos of
        /// other groups use lower-case property parts such as typeOfLocation, so a case-sensitive
        /// search must allow for both.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView18;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView19;
        /// <summary>
        /// Like the transport-equipment buttons, these carry the GoodsShipment_Consignment_ path,
        /// while the grid and group are gridTransportDocument and gcTransportDocument.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btGoodsShipment_Consignment_TransportDocumentAdd;
        private DevExpress.XtraEditors.SimpleButton btGoodsShipment_Consignment_TransportDocumentDel;
        private DevExpress.XtraEditors.SimpleButton btGoodsShipment_Consignment_TransportDocumentEdit;
        private DevExpress.XtraGrid.GridControl gridTransportDocument;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        /// <summary>
        /// Transport charges have no group field, so this method-of-payment combo stands on its
        /// own. A second one, gcGI_TransportCharges_methodOfPayment, serves the goods-item block.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_TransportCharges_methodOfPayment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView20;
        private DevExpress.XtraEditors.LabelControl labelControl106;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        /// <summary>
        /// Only the goods-item list has Up and Down buttons, along with btCopyItem further down.
        /// Every other list on this form has Add, Del and Edit only.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btGoodsItemDown;
        /// <summary>
        /// Up is declared after Down and Del before Add, and no Edit button is declared for goods
        /// items.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btGoodsItemUp;
        private DevExpress.XtraEditors.SimpleButton btGoodsItemDel;
        private DevExpress.XtraEditors.SimpleButton btGoodsItemAdd;
        private DevExpress.XtraGrid.GridControl gridGoodsItem;
        /// <summary>
        /// The goods-item view has four columns: item number, harmonizedSystemSubHeadingCode,
        /// combinedNomenclatureCode and descriptionOfGoods.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvGoodsItem;
        private DevExpress.XtraGrid.Columns.GridColumn colDeclarationGoodsItemNumber;
        /// <summary>
        /// This is a GridColumn despite its gc prefix. It is the one goods-item column that does
        /// not use the col prefix of its neighbours.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcCommodity_CommodityCode_harmonizedSystemSubHeadingCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCommodity_CommodityCode_combinedNomenclatureCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCommodity_descriptionOfGoods;
        /// <summary>
        /// The panel name reads "GoodItem" without the s, so a search for GoodsItem misses it.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pcGoodItem;
        private DevExpress.XtraEditors.SimpleButton btGI_AdditionalInformationAdd;
        private DevExpress.XtraEditors.SimpleButton btGI_AdditionalInformationDel;
        private DevExpress.XtraEditors.SimpleButton btGI_AdditionalInformationEdit;
        private DevExpress.XtraGrid.GridControl gridGI_AdditionalInformation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.SimpleButton btGI_AdditionalReferenceAdd;
        private DevExpress.XtraEditors.SimpleButton btGI_AdditionalReferenceDel;
        private DevExpress.XtraEditors.SimpleButton btGI_AdditionalReferenceEdit;
        private DevExpress.XtraGrid.GridControl gridGI_AdditionalReference;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraEditors.SimpleButton btGI_TransportDocumentAdd;
        private DevExpress.XtraEditors.SimpleButton btGI_TransportDocumentDel;
        private DevExpress.XtraEditors.SimpleButton btGI_TransportDocumentEdit;
        /// <summary>
        /// This grid is named with CI while the surrounding goods-item fields use GI. Both prefixes
        /// occur in this block, also in gvCI_PreviousDocument, btCI_AdditionalSupplyChainActor* and
        /// gcCI_TransportDocument, so search for both when changing it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCI_TransportDocument;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraEditors.SimpleButton btGI_SupportingDocumentAdd;
        private DevExpress.XtraEditors.SimpleButton btGI_SupportingDocumentDel;
        private DevExpress.XtraEditors.SimpleButton btGI_SupportingDocumentEdit;
        private DevExpress.XtraGrid.GridControl gridGI_SupportingDocument;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.SimpleButton btGI_PreviousDocumentAdd;
        private DevExpress.XtraEditors.SimpleButton btGI_PreviousDocumentDel;
        private DevExpress.XtraEditors.SimpleButton btGI_PreviousDocumentEdit;
        private DevExpress.XtraGrid.GridControl gridGI_PreviousDocument;
        /// <summary>
        /// The grid above uses GI, but its view uses CI.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvCI_PreviousDocument;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        /// <summary>
        /// The dangerous-goods, national-additional-code and TARIC-additional-code lists each have
        /// two columns rather than three (16–17, 14–15 and 12–13).
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btGI_DangerousGoodsAdd;
        private DevExpress.XtraEditors.SimpleButton btGI_DangerousGoodsDel;
        private DevExpress.XtraEditors.SimpleButton btGI_DangerousGoodsEdit;
        private DevExpress.XtraGrid.GridControl gridGI_DangerousGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.SimpleButton btGI_NationalAdditionalCodeAdd;
        private DevExpress.XtraEditors.SimpleButton btGI_NationalAdditionalCodeDel;
        private DevExpress.XtraEditors.SimpleButton btGI_NationalAdditionalCodeEdit;
        /// <summary>
        /// The grid uses GI, but its group is gcGoodsItem_NationalAdditionalCode. The TARIC
        /// additional-code list below follows the same split, with gridGI_TARICAdditionalCode and
        /// gcGoodsItem_TARICAdditionalCode.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridGI_NationalAdditionalCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.SimpleButton btGI_TARICAdditionalCodeAdd;
        private DevExpress.XtraEditors.SimpleButton btGI_TARICAdditionalCodeDel;
        private DevExpress.XtraEditors.SimpleButton btGI_TARICAdditionalCodeEdit;
        private DevExpress.XtraGrid.GridControl gridGI_TARICAdditionalCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        /// <summary>
        /// These buttons and the view use CI, while the grid beside them,
        /// gridGI_AdditionalSupplyChainActor, uses GI. A separate set without either prefix
        /// (btAdditionalSupplyChainActorAdd, gridAdditionalSupplyChainActor) is declared further
        /// down. Keep the two apart.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btCI_AdditionalSupplyChainActorAdd;
        private DevExpress.XtraEditors.SimpleButton btCI_AdditionalSupplyChainActorDel;
        private DevExpress.XtraEditors.SimpleButton btCI_AdditionalSupplyChainActorEdit;
        private DevExpress.XtraGrid.GridControl gridGI_AdditionalSupplyChainActor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCI_AdditionalSupplyChainActor;
        /// <summary>
        /// The columns of this view are numbered 6, 10 and 11, which are not consecutive.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        /// <summary>
        /// The goods-item consignor and consignee groups use descriptive lbl label names instead of
        /// numbered labelControl fields, six per party, matching their six editors.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcGI_Consignor;
        private DevExpress.XtraEditors.ButtonEdit beGI_Consignor_name;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGI_Consignor_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView37;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelMesto;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelNazevJmeno;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelPSC;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelStat;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelTIN;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelUlice;
        private DevExpress.XtraEditors.TextEdit teGI_Consignor_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teGI_Consignor_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teGI_Consignor_Address_city;
        private DevExpress.XtraEditors.TextEdit teGI_Consignor_identificationNumber;
        private DevExpress.XtraEditors.GroupControl gcGI_Consignee;
        private DevExpress.XtraEditors.ButtonEdit beGI_Consignee_name;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGI_Consignee_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView38;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceMesto;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceNazevJmeno;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemcePSC;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceStat;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceTIN;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyPrijemceUlice;
        private DevExpress.XtraEditors.TextEdit teGI_Consignee_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teGI_Consignee_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teGI_Consignee_Address_city;
        private DevExpress.XtraEditors.TextEdit teGI_Consignee_identificationNumber;
        /// <summary>
        /// The additional-procedure list has two columns, gridColumn2 and gridColumn4.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btGI_AdditionalProcedureAdd;
        private DevExpress.XtraEditors.SimpleButton btGI_AdditionalProcedureDel;
        private DevExpress.XtraEditors.SimpleButton btGI_AdditionalProcedureEdit;
        private DevExpress.XtraGrid.GridControl gridGI_AdditionalProcedure;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.LabelControl labelControl107;
        /// <summary>
        /// The requested and previous procedure combos are declared apart from each other. The
        /// additional-procedure list, the countries, the statistical value and packaging come
        /// between them.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGI_Procedure_requestedProcedure;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView34;
        private DevExpress.XtraEditors.LabelControl labelControl104;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGI_countryOfDestination;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView31;
        private DevExpress.XtraEditors.LabelControl labelControl105;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGI_countryOfExport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView32;
        private DevExpress.XtraEditors.LabelControl labelControl103;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGI_natureOfTransaction;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView30;
        /// <summary>
        /// The statistical value is a plain TextEdit, so its field type does not restrict input to
        /// numbers.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teGI_statisticalValue;
        private DevExpress.XtraEditors.LabelControl labelControl102;
        private DevExpress.XtraEditors.SimpleButton btGI_PackagingAdd;
        private DevExpress.XtraEditors.SimpleButton btGI_PackagingDel;
        private DevExpress.XtraEditors.SimpleButton btGI_PackagingEdit;
        /// <summary>
        /// The packaging list has four columns, numbered 5, 7, 8 and 9.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridGI_Packaging;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGI_Procedure_previousProcedure;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView22;
        private DevExpress.XtraEditors.TextEdit teGI_referenceNumberUCR;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        /// <summary>
        /// Country of origin exists only at goods-item level. The shipment block has export and
        /// destination country combos but no origin combo.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGI_Origin_countryOfOrigin;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView26;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGI_TransportCharges_methodOfPayment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView28;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.TextEdit teGI_Commodity_GoodsMeasure_supplementaryUnits;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        /// <summary>
        /// Net mass exists only per goods item, while gross mass has editors at both consignment
        /// and goods-item level.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teGI_Commodity_GoodsMeasure_netMass;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private DevExpress.XtraEditors.TextEdit teGI_Commodity_GoodsMeasure_grossMass;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        /// <summary>
        /// This is the only MemoEdit, so it is the one multi-line text editor in the class. The
        /// same description also appears in the goods-item view as colCommodity_descriptionOfGoods.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit meGI_Commodity_descriptionOfGoods;
        private DevExpress.XtraEditors.LabelControl labelControl100;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGI_Commodity_cusCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView29;
        private DevExpress.XtraEditors.SimpleButton btHSCode;
        /// <summary>
        /// The subheading code has this TextEdit and a gvGoodsItem column. The
        /// combinedNomenclatureCode column has no matching editor among these fields.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
        private DevExpress.XtraEditors.LabelControl labelControl101;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        /// <summary>
        /// This supervising-office combo is separate from gridCustomsOfficeOfSupervision, a
        /// one-column list declared later. The word order in the two names differs.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcSupervisingCustomsOffice_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView56;
        /// <summary>
        /// This ExportOperation combo is declared far from the other ExportOperation combos at the
        /// top of the class.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcExportOperation_amendmentTypeFlag;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView63;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        /// <summary>
        /// The fill buttons end in a lower-case _fill suffix: active border transport means,
        /// representative and two for the declarant.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btActiveBorderTransportMeans_fill;
        private DevExpress.XtraEditors.SimpleButton btRepresentative_fill;
        /// <summary>
        /// The declarant has two fill buttons, this one and btDeclarant_Person_fill, declared far
        /// apart.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btDeclarant_fill;
        private DevExpress.XtraEditors.SimpleButton btCeny;
        /// <summary>
        /// This is the only button with the btn prefix. Every other SimpleButton uses bt.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnTaricKodPopis;
        private DevExpress.XtraEditors.SimpleButton btPrilohy;
        private DevExpress.XtraEditors.SimpleButton btWebTaric;
        private DevExpress.XtraEditors.SimpleButton btZavrit;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        /// <summary>
        /// The group boxes of several earlier lists are declared in this run, after their buttons
        /// and grids, so a list's group box is not next to its contents here.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcAuthorisation;
        private DevExpress.XtraEditors.GroupControl gcTransportDocument;
        private DevExpress.XtraEditors.GroupControl gcDepartureTransportMeans;
        private DevExpress.XtraEditors.GroupControl gcAdditionalInformation;
        private DevExpress.XtraEditors.GroupControl gcAdditionalReference;
        private DevExpress.XtraEditors.GroupControl gcSupportingDocument;
        private DevExpress.XtraEditors.GroupControl gcPreviousDocument;
        private DevExpress.XtraEditors.GroupControl gcTransportEquipment;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        /// <summary>
        /// The upper-case OTHERS suffix sets this group apart from gcExportOperation, and both
        /// names share the same ExportOperation prefix.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcExportOperationOTHERS;
        private DevExpress.XtraEditors.CheckEdit ceExportOperation_fallbackProcedure;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deExportOperation_releaseDate;
        private DevExpress.XtraEditors.TextEdit teExportOperation_MRN;
        private DevExpress.XtraEditors.GroupControl gcAdHocSimplifiedAuthorisation;
        private DevExpress.XtraEditors.GroupControl gcCustomsOfficeOfSupervision;
        /// <summary>
        /// Buttons here are declared Add, then the grid, then Edit and Del. The view has one
        /// column, gridColumn3.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btCustomsOfficeOfSupervisionAdd;
        private DevExpress.XtraGrid.GridControl gridCustomsOfficeOfSupervision;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton btCustomsOfficeOfSupervisionEdit;
        private DevExpress.XtraEditors.SimpleButton btCustomsOfficeOfSupervisionDel;
        /// <summary>
        /// Buttons are declared Add, Edit, Del. The view has two columns, gridColumn48 and
        /// gridColumn1.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcEnhancedOrProcessedGoods;
        private DevExpress.XtraEditors.SimpleButton btEnhancedOrProcessedGoodsAdd;
        private DevExpress.XtraEditors.SimpleButton btEnhancedOrProcessedGoodsEdit;
        private DevExpress.XtraEditors.SimpleButton btEnhancedOrProcessedGoodsDel;
        private DevExpress.XtraGrid.GridControl gridEnhancedOrProcessedGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// In the ad-hoc authorisation group, the ProcessingManager and Applicant identification
        /// numbers are ButtonEdits, the two limit and place fields are TextEdits, and the labels
        /// run 23 to 27.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.ButtonEdit beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        /// <summary>
        /// This label is declared before its check box, and its name omits the
        /// GoodsShipment_AdHocSimplifiedAuthorisation path that the check box carries.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lcSimplifiedDischargeProcedure_State;
        private DevExpress.XtraEditors.CheckEdit ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure;
        /// <summary>
        /// This unprefixed supply-chain-actor list has three columns, 53–55, and its Edit and Del
        /// buttons are declared after the grid.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcAdditionalSupplyChainActor;
        private DevExpress.XtraEditors.SimpleButton btAdditionalSupplyChainActorAdd;
        private DevExpress.XtraGrid.GridControl gridAdditionalSupplyChainActor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraEditors.SimpleButton btAdditionalSupplyChainActorEdit;
        private DevExpress.XtraEditors.SimpleButton btAdditionalSupplyChainActorDel;
        /// <summary>
        /// The routing buttons carry a GoodsShipment_ prefix, while the grid and group do not. The
        /// view has two columns, 63 and 64.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcCountryOfRoutingOfConsignment;
        private DevExpress.XtraEditors.SimpleButton btGoodsShipment_CountryOfRoutingOfConsignmentAdd;
        private DevExpress.XtraGrid.GridControl gridCountryOfRoutingOfConsignment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraEditors.SimpleButton btGoodsShipment_CountryOfRoutingOfConsignmentEdit;
        private DevExpress.XtraEditors.SimpleButton btGoodsShipment_CountryOfRoutingOfConsignmentDel;
        /// <summary>
        /// The four location-of-goods panels are declared together here, apart from the editors
        /// they hold.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress;
        private DevExpress.XtraEditors.PanelControl panelGoodsShipment_Consignment_LocationOfGoods_ContactPerson;
        private DevExpress.XtraEditors.PanelControl panelGoodsShipment_Consignment_LocationOfGoods_GNSS;
        private DevExpress.XtraEditors.PanelControl panelGoodsShipment_Consignment_LocationOfGoods_Address;
        private DevExpress.XtraEditors.SimpleButton btCopyItem;
        /// <summary>
        /// The goods-item group boxes are declared as one run. Most use gcGI_, two use gcGoodsItem_
        /// and one uses gcCI_.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcGoodsItem;
        private DevExpress.XtraEditors.GroupControl gcGI_DangerousGoods;
        private DevExpress.XtraEditors.GroupControl gcGI_AdditionalSupplyChainActor;
        private DevExpress.XtraEditors.GroupControl gcGI_AdditionalInformation;
        private DevExpress.XtraEditors.GroupControl gcGoodsItem_NationalAdditionalCode;
        private DevExpress.XtraEditors.GroupControl gcGoodsItem_TARICAdditionalCode;
        private DevExpress.XtraEditors.GroupControl gcGI_AdditionalReference;
        private DevExpress.XtraEditors.GroupControl gcCI_TransportDocument;
        private DevExpress.XtraEditors.GroupControl gcGI_Packaging;
        private DevExpress.XtraEditors.GroupControl gcGI_PreviousDocument;
        private DevExpress.XtraEditors.GroupControl gcGI_SupportingDocument;
        private DevExpress.XtraEditors.GroupControl gcGI_AdditionalProcedure;
        /// <summary>
        /// Unlike lcSimplifiedDischargeProcedure_State, this _State label keeps the full
        /// GoodsShipment_Consignment path of its check box.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lcGoodsShipment_Consignment_containerIndicator_State;
        /// <summary>
        /// The panel, its three labels and the three Metadata text editors after it are declared
        /// together, apart from the other Metadata editors near the top.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelCena;
        private DevExpress.XtraEditors.LabelControl labelDopravne;
        private DevExpress.XtraEditors.LabelControl labelCena;
        private DevExpress.XtraEditors.LabelControl labelCenaCizi;
        private DevExpress.XtraEditors.TextEdit teMetadata_Dopravne;
        private DevExpress.XtraEditors.TextEdit teMetadata_Cena;
        private DevExpress.XtraEditors.TextEdit teMetadata_CenaCizi;
        /// <summary>
        /// This CheckEdit uses the cb prefix, while the other CheckEdits use ce.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cbMetadata_AutoVystup;
        /// <summary>
        /// Four fields share the SpecialWriteOffMeasurementUnit path: the quantity TextEdit, the
        /// unit combo with gridView64 (the highest view number), and labels for each, plus one more
        /// label for the whole set, which has no group control.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_Quantity;
        private DevExpress.XtraEditors.LabelControl lcSpecialWriteOffMeasurementUnit_Quantity;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView64;
        private DevExpress.XtraEditors.LabelControl lcSpecialWriteOffMeasurementUnit_measurementUnitAndQualifier;
        private DevExpress.XtraEditors.LabelControl lcSpecialWriteOffMeasurementUnit;
        private DevExpress.XtraEditors.LabelControl lblGI_MU;
        private DevExpress.XtraEditors.SimpleButton btBRN;
        private DevExpress.XtraEditors.SimpleButton btPHA;
        private DevExpress.XtraEditors.SimpleButton btKontrola;
        /// <summary>
        /// gridColumn33 is declared after every grid and view, so its position does not tell which
        /// view holds it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        /// <summary>
        /// labelControl43 is also declared apart from the other numbered labels, at the end of the
        /// field list.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.SimpleButton btDeclarant_Person_fill;
    }
}

/*
 * Declares the state of a resizable DevExpress form that implements IDocumentForm: five public
 * static DataTables shared by every instance, one DDovozCP entity with a selected GoodsShipment
 * and GoodsShipmentItem, references to a server connection, user data and settings, and
 * PartyConfig and DocumentScopeConfig objects held both singly and in arrays. The remaining fields
 * are editor, layout, tab and list controls whose names follow the same data at document, goods
 * shipment and goods shipment item level. This gives parallel control sets for parties, location
 * of goods, delivery terms, warehouse and procedure. Static fields outlive any one form, and
 * instance fields start at their type defaults unless given an initializer.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CommonForms;
using DevExpress.DataProcessing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Extensions;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Report;
using ZallaDor.Ncts.Klient.Report.DovozCP;
using ZallaDor.Ncts.Klient.Import.Import_CP;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.Ncts.Klient.Dovoz.DovozCP;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraSplashScreen;
using ZallaDor.Ncts.Klient.Frm.Picker.DovozCP;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using ZallaDor.PostLine.DataOperator.Taric;
using ZallaDor.PostLine.DataEF.Models.DDovozCP.Form;
using ZallaDor.PostLine.DataOperator.Multicell;
using DevExpress.XtraVerticalGrid;
using ZallaDor.PostLine.DataEF.Models.Common;
using DevExpress.XtraTab;
using DovozCPReport;
using System.ComponentModel;
using ZallaDor.Ncts.Klient;
using Ciselniky=ZallaDor.Ncts.Klient.Ciselniky;
namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP : global::CommonForms.BaseResizableForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm, System.IDisposable
    {
        /// <summary>
        /// These five DataTables are public static, so one set is shared by every FormDDovozCP
        /// instance and is reachable from any code in the program. Assigning a new table through
        /// one form replaces it for all the others. Each stays null until some code assigns it, so
        /// reading Rows or Columns before that throws NullReferenceException.
        /// </summary>
        public static System.Data.DataTable cs_zeme_a;
        public static System.Data.DataTable cs_zemeeu;
        public static System.Data.DataTable cs_zemadr_a;
        public static System.Data.DataTable cs_unlocext;
        public static System.Data.DataTable cs_celutvar;
        /// <summary>
        /// Holds an instance of the DDovozCP entity type, written with its full namespace path
        /// because a namespace of the same name, ZallaDor.PostLine.DataEF.Models.DDovozCP, is also
        /// in play. The field has no initializer, so it is null until assigned, and anything
        /// reading through it needs it set first.
        /// </summary>
        private ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP ddovozCP;
        /// <summary>
        /// The explicit null equals the default for a reference field, so this field and
        /// GoodsShipmentItemSelectedItem below both start null, and any code that dereferences them
        /// must handle that state.
        /// </summary>
        private ZallaDor.PostLine.DataEF.Models.DDovozCP.GoodsShipment GoodsShipmentSelectedItem = null;
        /// <summary>
        /// Kept independently of GoodsShipmentSelectedItem. Nothing in either declaration ties the
        /// item to the shipment, so the two can refer to unrelated objects unless code keeps them
        /// in step.
        /// </summary>
        private ZallaDor.PostLine.DataEF.Models.DDovozCP.GoodsShipmentItem GoodsShipmentItemSelectedItem;
        /// <summary>
        /// Typed by the IAppServerConnection interface, so any implementing object can be stored
        /// here, and calls made through the field go to whichever implementation was assigned.
        /// </summary>
        private IAppServerConnection serverConnection;
        /// <summary>
        /// The type name Ciselniky resolves through the using alias
        /// Ciselniky=ZallaDor.Ncts.Klient.Ciselniky at the top, so changing that alias changes the
        /// type of this field.
        /// </summary>
        private Ciselniky cis;
        /// <summary>
        /// A DataSet groups several DataTables and the relations between them. Tables are reached
        /// through its Tables collection by name or index, and looking up a name that is not
        /// present returns null rather than throwing.
        /// </summary>
        private System.Data.DataSet uCis;
        /// <summary>
        /// The type name Uživatel contains a non-ASCII letter, which C# identifiers allow. The
        /// source must stay in an encoding that keeps that letter, or the name no longer matches
        /// the declared type.
        /// </summary>
        private Uživatel uzivatel;
        /// <summary>
        /// Has no initializer, so it starts null rather than empty. An equality test such as status
        /// == "x" is simply false while null, but calling an instance method on it, such as Length
        /// or Trim(), throws.
        /// </summary>
        private string status;
        /// <summary>
        /// The type UživatelskéNastavení also uses non-ASCII letters, like Uživatel above. The
        /// field is null until assigned.
        /// </summary>
        private UživatelskéNastavení nastaveni;
        private DDovozCPEditorService _editorService;
        /// <summary>
        /// AWB is the only string field here that starts non-null, so its instance members can be
        /// used from construction. By contrast, status above starts null.
        /// </summary>
        private string AWB="";
        /// <summary>
        /// Because this field is static, one BrowserForm reference is shared by every FormDDovozCP
        /// instance. Whatever one instance stores here is what all the others read, and the
        /// reference remains after the instance that set it is disposed.
        /// </summary>
        private static BrowserForm _validationBrowserForm;
        /// <summary>
        /// A bool field defaults to false without an initializer, so the explicit false on
        /// _updatingUI below has exactly the same effect as leaving it out.
        /// </summary>
        private bool updatingLocationOfGoodsControllsVisiblity;
        private bool _updatingUI = false;
        /// <summary>
        /// A delegate that takes an int, a TypOperace and a TypDokladu and returns nothing. It
        /// starts null, so invoking it directly before assignment throws NullReferenceException,
        /// whereas _invalidateRaiseListInvalidAction?.Invoke(...) does nothing in that state.
        /// </summary>
        private Action<int, TypOperace, TypDokladu> _invalidateRaiseListInvalidAction;
        /// <summary>
        /// This is the handle type that DevExpress SplashScreenManager.ShowOverlayForm returns, and
        /// passing it to SplashScreenManager.CloseOverlayForm removes that overlay. The field is
        /// null until an overlay has been shown and its handle stored.
        /// </summary>
        private DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle saveOverlay;
        /// <summary>
        /// Static and explicitly null, so once assigned, a single OverlayWindowOptions object is
        /// shared by every form instance. A change made to it through one instance is seen by all
        /// later readers.
        /// </summary>
        private static OverlayWindowOptions _overlayWindowOptions = null;
        /// <summary>
        /// Separate PartyConfig references for buyer, seller and exporter, each null until
        /// assigned. Replacing one of these three fields leaves the other two unchanged.
        /// </summary>
        private PartyConfig _buyerConfig;
        private PartyConfig _sellerConfig;
        private PartyConfig _exporterConfig;
        /// <summary>
        /// An array field that is distinct from the three PartyConfig fields above. Storing an
        /// object in the array does not assign _buyerConfig, _sellerConfig or _exporterConfig. If
        /// the same object is placed in both, however, changes to its members are visible through
        /// either. The array is null until created, and its length is fixed once created; for
        /// example, an array of 3 accepts indexes 0 to 2 only.
        /// </summary>
        private PartyConfig[] _partyConfigs;
        /// <summary>
        /// Four DocumentScopeConfig references named for location of goods, active border transport
        /// means, delivery terms and warehouse. All are null until assigned and are independent of
        /// one another.
        /// </summary>
        private DocumentScopeConfig _locationOfGoodsConfig;
        private DocumentScopeConfig _activeBorderTransportMeansConfig;
        private DocumentScopeConfig _deliveryTermsConfig;
        private DocumentScopeConfig _warehouseConfig;
        /// <summary>
        /// The array counterpart of the four fields above, with the same independence as
        /// _partyConfigs: replacing an element does not replace the named field, and replacing the
        /// named field does not replace the element.
        /// </summary>
        private DocumentScopeConfig[] _documentScopeConfigs;
        /// <summary>
        /// A nullable DateTime whose HasValue is false until a value is stored. Lifted comparisons
        /// against null are false, so while this field is null, both NaposledyUpraveno &lt;
        /// DateTime.Now and NaposledyUpraveno &gt;= DateTime.Now evaluate to false. Reading .Value
        /// in that state throws InvalidOperationException.
        /// </summary>
        private DateTime? NaposledyUpraveno = null;
        /// <summary>
        /// A three-state bool in which null, true and false are distinct. It cannot serve directly
        /// as an if condition. While it is null, _isPriravik == true is false, _isPriravik == false
        /// is also false, and !_isPriravik yields null rather than true. GetValueOrDefault() maps
        /// null to false.
        /// </summary>
        private bool? _isPriravik = null;

        /// <summary>
        /// A container for non-visual components. Disposing the container disposes every component
        /// that was added to it, so a component registered here is released along with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Like every control field in this class, this one has no initializer, so it stays null
        /// until code constructs and assigns the control, and touching it earlier throws
        /// NullReferenceException. A TextEdit's EditValue is typed object, so reading it as a
        /// number needs an explicit conversion.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit tedataItem_Metadata_Amount;
        /// <summary>
        /// Unlike the GridView fields further down, this one is not declared right after a
        /// GridCombo field.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Declaration order, here textEdit5 down to textEdit1, has no effect on tab order or
        /// on-screen position, which come from control properties such as TabIndex and Location.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        /// <summary>
        /// Each GridCombo field in this class is declared directly before a GridView field. Here
        /// gridCombo3 is followed by gridView16 and gridCombo2 by gridView15, so the numbers in the
        /// paired names do not match and give no guide to which view goes with which combo.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gridCombo3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gridCombo2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        /// <summary>
        /// btUlozit is one of several SimpleButton fields prefixed bt, together with btKontrola,
        /// btZavrit, btPrilohy, btWebTaric and btPrices further down.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        /// <summary>
        /// Despite the ce prefix that marks check editors elsewhere in this class, ce08a is a
        /// TablePanel layout container.
        /// </summary>
        private DevExpress.Utils.Layout.TablePanel ce08a;
        /// <summary>
        /// An XtraTabControl whose SelectedTabPage property reports which XtraTabPage is currently
        /// shown. The XtraTabPage fields in this class are those pages.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControlMain;
        private DevExpress.XtraTab.XtraTabPage tabGoodsShipment;
        private DevExpress.Utils.Layout.TablePanel tablePanel_GoodsShipment;
        /// <summary>
        /// The goods shipment list and the goods shipment item list are separate custom grid
        /// control fields. This matches the separate GoodsShipmentSelectedItem and
        /// GoodsShipmentItemSelectedItem references declared above.
        /// </summary>
        private GoodsShipmentGridControl ucGoodsShipment;
        private GoodsShipmentItemGridControl ucGoodsShipmentItem;
        /// <summary>
        /// A second tab control. The page fields prefixed tabGoodsShipment_ and tabGoodsShipmnet_
        /// share its name; the second spelling, with "nt", must be kept exactly wherever those
        /// pages are referenced.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tcGoodsShipment;
        private DevExpress.XtraTab.XtraTabPage tabGoodsShipment_GoodsShipmentItem_Parties;
        private DevExpress.Utils.Layout.TablePanel tablePanelGoodsShipmentItemPeople;
        private DevExpress.Utils.Layout.TablePanel tablePanel31;
        /// <summary>
        /// The first of three buyer, seller and exporter control sets; these use the GSI_ prefix.
        /// Each party here has a ButtonEdit for name, a GridCombo for address country, and
        /// TextEdits for postcode, street and number, city and identification number.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcGSI_Exporter;
        private DevExpress.Utils.Layout.TablePanel tablePanel32;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_Exporter_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView45;
        /// <summary>
        /// A ButtonEdit is a text editor with embedded buttons. Pressing one raises its ButtonClick
        /// event, while typing changes the text as in a plain TextEdit.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit beGSI_Exporter_name;
        private DevExpress.XtraEditors.LabelControl labelControl140;
        private DevExpress.XtraEditors.LabelControl labelControl141;
        private DevExpress.XtraEditors.TextEdit teGSI_Exporter_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teGSI_Exporter_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teGSI_Exporter_Address_city;
        private DevExpress.XtraEditors.LabelControl labelControl142;
        private DevExpress.XtraEditors.LabelControl labelControl143;
        private DevExpress.XtraEditors.LabelControl labelControl147;
        private DevExpress.XtraEditors.TextEdit teGSI_Exporter_identificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl148;
        private DevExpress.XtraEditors.LabelControl labelControl149;
        private DevExpress.Utils.Layout.TablePanel tablePanel28;
        /// <summary>
        /// The GSI_ seller group, laid out in tablePanelSeller, has the same six editors as the
        /// GSI_ exporter group above.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcGSI_Seller;
        private DevExpress.Utils.Layout.TablePanel tablePanelSeller;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_Seller_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView43;
        private DevExpress.XtraEditors.ButtonEdit beGSI_Seller_name;
        private DevExpress.XtraEditors.LabelControl labelControl126;
        private DevExpress.XtraEditors.LabelControl labelControl127;
        private DevExpress.XtraEditors.TextEdit teGSI_Seller_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teGSI_Seller_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teGSI_Seller_Address_city;
        private DevExpress.XtraEditors.LabelControl labelControl128;
        private DevExpress.XtraEditors.LabelControl labelControl129;
        private DevExpress.XtraEditors.LabelControl labelControl130;
        private DevExpress.XtraEditors.TextEdit teGSI_Seller_identificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl131;
        private DevExpress.XtraEditors.LabelControl labelControl132;
        /// <summary>
        /// The GSI_ buyer group has the same name, country, postcode, street, city and
        /// identification editors as the exporter and seller groups before it.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcGSI_Buyer;
        private DevExpress.Utils.Layout.TablePanel tablePanel30;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_Buyer_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView44;
        private DevExpress.XtraEditors.ButtonEdit beGSI_Buyer_name;
        private DevExpress.XtraEditors.LabelControl labelControl133;
        private DevExpress.XtraEditors.LabelControl labelControl134;
        private DevExpress.XtraEditors.TextEdit teGSI_Buyer_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teGSI_Buyer_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teGSI_Buyer_Address_city;
        private DevExpress.XtraEditors.LabelControl labelControl135;
        private DevExpress.XtraEditors.LabelControl labelControl136;
        private DevExpress.XtraEditors.LabelControl labelControl137;
        private DevExpress.XtraEditors.TextEdit teGSI_Buyer_identificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl138;
        private DevExpress.XtraEditors.LabelControl labelControl139;
        private DevExpress.Utils.Layout.TablePanel tablePanelGoodsShipmentItemPeopleCol1;
        private DevExpress.XtraTab.XtraTabPage tabGoodsShipment_GoodsShipment;
        private DevExpress.Utils.Layout.TablePanel tablePanelGoodsShipment;
        private DevExpress.Utils.Layout.TablePanel tablePanelGoodsShipmentCol1;
        /// <summary>
        /// The goods shipment level destination editors are declared after this group: a country of
        /// destination GridCombo, a region TextEdit and a ccQualifier GridCombo.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.Utils.Layout.TablePanel tablePanel21;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcDestination_countryOfDestination;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView25;
        private DevExpress.XtraEditors.LabelControl labelControl84;
        private DevExpress.XtraEditors.LabelControl labelControl85;
        private DevExpress.XtraEditors.TextEdit teDestination_regionOfDestination;
        private DevExpress.XtraEditors.LabelControl labelControl88;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcDestination_ccQualifier;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView29;
        /// <summary>
        /// The total invoiced amount and exchange rate are plain TextEdits. Their field type does
        /// not tie them to a numeric type, so any parsing happens in code. The invoice currency,
        /// nature of transaction and country of dispatch are GridCombo pickers, each followed by
        /// its GridView.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit tetotalAmountInvoiced;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcnatureOfTransaction;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView17;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        /// <summary>
        /// The acceptance date uses a DateEdit, which is the only date editor among these goods
        /// shipment fields.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dedateOfAcceptance;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcinvoiceCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView20;
        private DevExpress.XtraEditors.TextEdit teexchangeRate;
        private DevExpress.XtraEditors.LabelControl labelControl82;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcCountryOfDispatch_countryOfDispatch;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView24;
        private DevExpress.Utils.Layout.TablePanel tablePanelGoodsShipmentCol2;
        /// <summary>
        /// This warehouse group has no GoodsShipment_ prefix. A second warehouse set with that
        /// prefix, made up of grcGoodsShipment_Warehouse, gcGoodsShipment_Warehouse_type and
        /// teGoodsShipment_Warehouse_identifier, is declared further down, and the two sets are
        /// separate controls.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcWarehouse;
        private DevExpress.Utils.Layout.TablePanel tablePanel23;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcWarehouse_type;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView30;
        private DevExpress.XtraEditors.LabelControl labelControl91;
        private DevExpress.XtraEditors.LabelControl labelControl92;
        private DevExpress.XtraEditors.TextEdit teWarehouse_identifier;
        private DevExpress.Utils.Layout.TablePanel tablePanelGoodsShipmentCol3;
        /// <summary>
        /// Goods shipment level list controls. At item level, ucGSI_SupportingDocument and
        /// ucGSI_PreviousDocument use the distinct types SupportingDocumentGSIControl and
        /// PreviousDocumentGSIControl. The AdditionalReferenceControl type, by contrast, is reused
        /// unchanged as ucGSI_AdditionalReference.
        /// </summary>
        private SupportingDocumentControl ucSupportingDocument;
        private AdditionalReferenceControl ucAdditionalReference;
        private PreviousDocumentControl ucPreviousDocument;
        /// <summary>
        /// The page identifier is spelled tabGoodsShipmnet_LocationOfGoods, and any reference by
        /// name must use that exact spelling.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabGoodsShipmnet_LocationOfGoods;
        private DevExpress.Utils.Layout.TablePanel tablePanelConsignment;
        private DevExpress.Utils.Layout.TablePanel tablePanelConsignmentCol2;
        /// <summary>
        /// The Consignment_ location of goods set has editors for qualifier of identification,
        /// additional identifier, type of location, UNLOCODE, customs office, GNSS latitude and
        /// longitude, economic operator identification, street address, postcode address, and the
        /// authorisation number ButtonEdit declared near the end. A GoodsShipment_Consignment_ set
        /// of the same shape is declared further down.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcLocationOfGoods;
        private DevExpress.Utils.Layout.TablePanel tablePanel24;
        private DevExpress.XtraEditors.LabelControl labelControl115;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcConsignment_LocationOfGoods_qualifierOfIdentification;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView33;
        private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_additionalIdentifier;
        private DevExpress.XtraEditors.LabelControl labelControl100;
        private DevExpress.XtraEditors.LabelControl labelControl98;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcConsignment_LocationOfGoods_typeOfLocation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView34;
        private DevExpress.XtraEditors.LabelControl labelControl114;
        private DevExpress.XtraEditors.LabelControl labelControl116;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcConsignment_LocationOfGoods_UNLOCODE;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView38;
        private DevExpress.XtraEditors.LabelControl labelControl101;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView35;
        private DevExpress.XtraEditors.LabelControl labelControl117;
        private DevExpress.XtraEditors.LabelControl labelControl118;
        private DevExpress.XtraEditors.LabelControl labelControl119;
        /// <summary>
        /// Latitude and longitude are TextEdits, so the field type imposes no numeric type on the
        /// coordinates, and any range check or conversion has to be done on the entered text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_GNSS_latitude;
        private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_GNSS_longitude;
        private DevExpress.XtraEditors.LabelControl labelControl120;
        private DevExpress.XtraEditors.LabelControl labelControl121;
        private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_EconomicOperator_identificationNumber;
        private DevExpress.Utils.Layout.TablePanel tablePanelConsignmentCol3;
        private DevExpress.XtraEditors.GroupControl grcConsignment_LocationOfGoods_Address;
        private DevExpress.Utils.Layout.TablePanel tablePanel25;
        /// <summary>
        /// The street address here has a country GridCombo with postcode, street and number, and
        /// city TextEdits, the same shape as the party addresses.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcConsignment_LocationOfGoods_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView36;
        private DevExpress.XtraEditors.LabelControl labelControl102;
        private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_Address_city;
        private DevExpress.XtraEditors.LabelControl labelControl105;
        private DevExpress.XtraEditors.LabelControl labelControl106;
        private DevExpress.XtraEditors.LabelControl labelControl107;
        private DevExpress.XtraEditors.LabelControl labelControl103;
        private DevExpress.XtraEditors.LabelControl labelControl104;
        /// <summary>
        /// The postcode address has its own house number and postcode TextEdits and its own country
        /// GridCombo, separate from the street address editors declared just above.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_PostcodeAddress_houseNumber;
        private DevExpress.XtraEditors.LabelControl labelControl108;
        private DevExpress.XtraEditors.TextEdit teConsignment_LocationOfGoods_PostcodeAddress_postcode;
        private DevExpress.XtraEditors.LabelControl labelControl109;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcConsignment_LocationOfGoods_PostcodeAddress_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView37;
        private DevExpress.XtraTab.XtraTabPage tabGoodsShipment_GoodsShipmentItem2;
        private DevExpress.Utils.Layout.TablePanel tablePanelGoodsShipmentItem2;
        private DevExpress.Utils.Layout.TablePanel tablePanelGoodsShipmentItem2Col1;
        /// <summary>
        /// AdditionalInformationControl appears twice, as ucGSI_AdditionalInformation here and
        /// ucAdditionalInformation further down. These are two separate instances of the same type.
        /// </summary>
        private AdditionalInformationControl ucGSI_AdditionalInformation;
        private DevExpress.Utils.Layout.TablePanel tablePanelGoodsShipmentItem2Col2;
        private DevExpress.Utils.Layout.TablePanel tablePanelGoodsShipmentItem2Col3;
        private AdditionalFiscalReferenceControl ucGSI_AdditionalFiscalReference;
        private DevExpress.XtraEditors.LabelControl labelControl159;
        /// <summary>
        /// The valuation indicators are a plain TextEdit. The SimpleButtons
        /// btnSetValuationIndicators and btnDeleteValuationIndicators, declared near the end, carry
        /// the same wording in their names.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teGSI_ValuationAdjustment_valuationIndicators;
        private DevExpress.XtraTab.XtraTabPage tabDDovozCP;
        private DevExpress.Utils.Layout.TablePanel tablePanelHeader;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        /// <summary>
        /// AuthorisationControl is also used as ucGSI_Authorisation at item level. The two are
        /// separate instances of one type.
        /// </summary>
        private AuthorisationControl ucAuthorisation;
        private DevExpress.XtraEditors.GroupControl grcImportOperation;
        private DevExpress.Utils.Layout.TablePanel tablePanelHeaderPoznamka;
        /// <summary>
        /// Among the Metadata_ editors, the two are TextEdits and beMetadata_IdSubjektu is a
        /// ButtonEdit, so it is the only one with embedded buttons.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teMetadata_Poznamka;
        private DevExpress.XtraEditors.LabelControl labelControl99;
        private DevExpress.XtraEditors.ButtonEdit beMetadata_IdSubjektu;
        /// <summary>
        /// Unlike the numbered labelControlN fields, which give no hint of the editor they caption,
        /// this label has a descriptive name, as do lblImportOperation_amendmentType and
        /// lblGSI_CommodityCode further down.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
        private DevExpress.Utils.Layout.TablePanel tablePanelHeaderNazev;
        private DevExpress.XtraEditors.TextEdit teMetadata_Nazev;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.Utils.Layout.TablePanel tablePanel5;
        /// <summary>
        /// The controls named with the AdHocSimplifiedAuthorisation_ prefix cover several groups:
        /// place where records are kept, additional information, calculation method for the import
        /// duty, application rejection, first place of processing or use, and time limits. They
        /// also include the list controls for economic conditions, identification of goods,
        /// enhanced or processed goods, place of processing or use, owner of the goods, and codes
        /// for securing.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabAdHocSimplifiedAuthorisation;
        private DevExpress.Utils.Layout.TablePanel tablePanel;
        private DevExpress.Utils.Layout.TablePanel tablePanelAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP;
        private DevExpress.XtraEditors.GroupControl grcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept;
        private DevExpress.Utils.Layout.TablePanel tablePanel13;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.TextEdit teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.TextEdit teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city;
        private DevExpress.XtraEditors.TextEdit teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode;
        private DevExpress.XtraEditors.GroupControl grcAdHocSimplifiedAuthorisation_AdditionalInformation;
        private DevExpress.Utils.Layout.TablePanel tablePanel15;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        /// <summary>
        /// A MemoEdit is a multi-line text editor. By default, Enter inserts a new line in it
        /// instead of moving focus.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit meAdHocSimplifiedAuthorisation_AdditionalInformation_text;
        private DevExpress.XtraEditors.GroupControl grcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty;
        private DevExpress.Utils.Layout.TablePanel tablePanel16;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.MemoEdit meAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text;
        /// <summary>
        /// The calculation method is split into a code GridCombo and the MemoEdit declared just
        /// above, so the code and the free text are separate values.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView18;
        private DevExpress.XtraEditors.GroupControl grcAdHocSimplifiedAuthorisation_ApplicationRejection;
        private DevExpress.Utils.Layout.TablePanel tablePanel17;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        /// <summary>
        /// The application rejection likewise pairs a reason GridCombo with a description MemoEdit.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView19;
        private DevExpress.XtraEditors.MemoEdit meAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription;
        private DevExpress.Utils.Layout.TablePanel tablePanel12;
        private EconomicConditionsControl ucAdHocSimplifiedAuthorisation_EconomicConditions;
        private IdentificationOfGoodsControl ucAdHocSimplifiedAuthorisation_IdentificationOfGoods;
        private EnhancedOrProcessedGoodsControl ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods;
        private PlaceOfProcessingOrUseControl ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse;
        private DevExpress.Utils.Layout.TablePanel tablePaneltabAdHocSimplifiedAuthorisationCol1;
        private OwnerOfTheGoodsControl ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods;
        private DevExpress.XtraEditors.GroupControl grcAdHocSimplifiedAuthorisation;
        private DevExpress.Utils.Layout.TablePanel tablePanel11;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        /// <summary>
        /// The first place of processing or use has an authorisation number, an additional
        /// identifier, address TextEdits, and three GridCombo pickers for country, type of location
        /// and qualifier of identification.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraEditors.TextEdit teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.TextEdit teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city;
        private DevExpress.XtraEditors.TextEdit teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraEditors.MemoEdit meAdHocSimplifiedAuthorisation_detailsOfPlannedActivities;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// The two time limits on this authorisation are DateEdits, while the details of planned
        /// activities above are entered in a MemoEdit.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deAdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit deAdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration;
        /// <summary>
        /// btKontrola, btZavrit, btPrilohy and btWebTaric are SimpleButton fields declared
        /// together, and btUlozit and btPrices are the same type.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btKontrola;
        private DevExpress.XtraEditors.SimpleButton btZavrit;
        private DevExpress.XtraEditors.SimpleButton btPrilohy;
        private DevExpress.XtraEditors.SimpleButton btWebTaric;
        private DevExpress.XtraEditors.LabelControl labelControl169;
        private DevExpress.XtraEditors.LabelControl labelControl167;
        /// <summary>
        /// The party controls declared after this page include a declarant with contact person, a
        /// representative, an importer, and the GoodsShipment_ seller, buyer and exporter sets.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabParties;
        private DevExpress.Utils.Layout.TablePanel tablePanelParties;
        private DevExpress.Utils.Layout.TablePanel tablePanel4;
        /// <summary>
        /// The declarant has a ButtonEdit for name, TextEdits for identification number and
        /// address, and three contact person TextEdits for name, email address and phone number.
        /// btDeclarant_Fill and sbCopyDeclarantToImporter, declared near the end, also name the
        /// declarant.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcDeclarant;
        private DevExpress.Utils.Layout.TablePanel tablePanel8;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit teDeclarant_ContactPerson_name;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit teDeclarant_ContactPerson_eMailAddress;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcDeclarant_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.ButtonEdit beDeclarant_name;
        private DevExpress.XtraEditors.TextEdit teDeclarant_ContactPerson_phoneNumber;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit teDeclarant_identificationNumber;
        private DevExpress.XtraEditors.TextEdit teDeclarant_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teDeclarant_Address_city;
        private DevExpress.XtraEditors.TextEdit teDeclarant_Address_postcode;
        /// <summary>
        /// The representative has no name or address editor. Its identification number is the
        /// ButtonEdit, it has a status GridCombo and contact person TextEdits, and
        /// btRepresentative_Fill is declared among them.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcRepresentative;
        private DevExpress.Utils.Layout.TablePanel tablePanel9;
        private DevExpress.XtraEditors.TextEdit teRepresentative_ContactPerson_name;
        private DevExpress.XtraEditors.ButtonEdit beRepresentative_identificationNumber;
        private DevExpress.XtraEditors.SimpleButton btRepresentative_Fill;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit teRepresentative_ContactPerson_eMailAddress;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit teRepresentative_ContactPerson_phoneNumber;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcRepresentative_status;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.Utils.Layout.TablePanel tablePanel7;
        /// <summary>
        /// The importer has the same name, country, postcode, street, city and identification shape
        /// as the GSI_ parties.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcImporter;
        private DevExpress.Utils.Layout.TablePanel tablePanel26;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcImporter_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraEditors.ButtonEdit beImporter_name;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit teImporter_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teImporter_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teImporter_Address_city;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit teImporter_identificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        /// <summary>
        /// gcSeller is a GroupControl, not a GridCombo, even though the gc prefix marks GridCombo
        /// fields elsewhere; gcBuyer and gcExporter are GroupControls too. Their layout panels
        /// tpSeller, tpBuyer and tpExporter use tp for TablePanel.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcSeller;
        private DevExpress.Utils.Layout.TablePanel tpSeller;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Seller_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView60;
        private DevExpress.XtraEditors.ButtonEdit beGoodsShipment_Seller_name;
        private DevExpress.XtraEditors.LabelControl labelControl184;
        private DevExpress.XtraEditors.LabelControl labelControl185;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Seller_Address_city;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Seller_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Seller_Address_postcode;
        private DevExpress.XtraEditors.LabelControl labelControl186;
        private DevExpress.XtraEditors.LabelControl labelControl187;
        private DevExpress.XtraEditors.LabelControl labelControl188;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Seller_identificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl189;
        private DevExpress.XtraEditors.LabelControl labelControl190;
        /// <summary>
        /// The GoodsShipment_Buyer editors follow the same six-editor party shape as the seller
        /// above.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcBuyer;
        private DevExpress.Utils.Layout.TablePanel tpBuyer;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Buyer_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView59;
        private DevExpress.XtraEditors.ButtonEdit beGoodsShipment_Buyer_name;
        private DevExpress.XtraEditors.LabelControl labelControl113;
        private DevExpress.XtraEditors.LabelControl labelControl178;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Buyer_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Buyer_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Buyer_Address_city;
        private DevExpress.XtraEditors.LabelControl labelControl179;
        private DevExpress.XtraEditors.LabelControl labelControl180;
        private DevExpress.XtraEditors.LabelControl labelControl181;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Buyer_identificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl182;
        private DevExpress.XtraEditors.LabelControl labelControl183;
        private DevExpress.Utils.Layout.TablePanel tablePanel45;
        /// <summary>
        /// The GoodsShipment_Exporter editors complete the second of the three buyer, seller and
        /// exporter sets.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcExporter;
        private DevExpress.Utils.Layout.TablePanel tpExporter;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Exporter_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView61;
        private DevExpress.XtraEditors.ButtonEdit beGoodsShipment_Exporter_name;
        private DevExpress.XtraEditors.LabelControl labelControl191;
        private DevExpress.XtraEditors.LabelControl labelControl192;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Exporter_Address_city;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Exporter_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Exporter_Address_postcode;
        private DevExpress.XtraEditors.LabelControl labelControl193;
        private DevExpress.XtraEditors.LabelControl labelControl194;
        private DevExpress.XtraEditors.LabelControl labelControl195;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Exporter_identificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl196;
        private DevExpress.XtraEditors.LabelControl labelControl197;
        /// <summary>
        /// One of three AdditionalSupplyChainActorControl instances; the others are
        /// ucAdditionalSupplyChainActor and ucGSI_AdditionalSupplyChainActor. Each is a separate
        /// control of the same type.
        /// </summary>
        private AdditionalSupplyChainActorControl ucGoodsShipment_AdditionalSupplyChainActor;
        private DevExpress.Utils.Layout.TablePanel tablePanel48;
        /// <summary>
        /// The GoodsShipment_Consignment_ location of goods set has the same shape as the
        /// Consignment_ set earlier.
        /// beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber, declared near the end,
        /// belongs to it by name.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcGoodsShipment_LocationOfGoods;
        private DevExpress.Utils.Layout.TablePanel tpGoodsShipment_LocationOfGoods;
        private DevExpress.XtraEditors.GroupControl grcGoodsShipment_Consignment_LocationOfGoods_Address;
        private DevExpress.Utils.Layout.TablePanel tablePanel49;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_LocationOfGoods_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView66;
        private DevExpress.XtraEditors.LabelControl labelControl209;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_Address_city;
        private DevExpress.XtraEditors.LabelControl labelControl210;
        private DevExpress.XtraEditors.LabelControl labelControl211;
        private DevExpress.XtraEditors.LabelControl labelControl212;
        private DevExpress.XtraEditors.LabelControl labelControl213;
        private DevExpress.XtraEditors.LabelControl labelControl214;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber;
        private DevExpress.XtraEditors.LabelControl labelControl215;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode;
        private DevExpress.XtraEditors.LabelControl labelControl216;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView67;
        private DevExpress.XtraEditors.LabelControl labelControl198;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView62;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier;
        private DevExpress.XtraEditors.LabelControl labelControl199;
        private DevExpress.XtraEditors.LabelControl labelControl200;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView63;
        private DevExpress.XtraEditors.LabelControl labelControl201;
        private DevExpress.XtraEditors.LabelControl labelControl202;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView64;
        private DevExpress.XtraEditors.LabelControl labelControl203;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView65;
        private DevExpress.XtraEditors.LabelControl labelControl204;
        private DevExpress.XtraEditors.LabelControl labelControl205;
        private DevExpress.XtraEditors.LabelControl labelControl206;
        /// <summary>
        /// As in the Consignment_ set, the GNSS coordinates are TextEdits, not numeric editors.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude;
        private DevExpress.XtraEditors.LabelControl labelControl207;
        private DevExpress.XtraEditors.LabelControl labelControl208;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber;
        /// <summary>
        /// Spelled tabGoodsShipmnet_Parties, with the same spelling as
        /// tabGoodsShipmnet_LocationOfGoods above.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabGoodsShipmnet_Parties;
        private DevExpress.Utils.Layout.TablePanel tablePanel52;
        private DevExpress.Utils.Layout.TablePanel tablePanel51;
        /// <summary>
        /// This is the third buyer, seller and exporter set. Here the GroupControls carry the
        /// GoodsShipment_ prefix, such as grcGoodsShipment_Buyer, while the editors declared with
        /// them use only Buyer_, Seller_ and Exporter_. The GoodsShipment_-prefixed editors are
        /// instead the ones declared with gcSeller, gcBuyer and gcExporter.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcGoodsShipment_Buyer;
        private DevExpress.Utils.Layout.TablePanel tablePanel18;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcBuyer_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView21;
        private DevExpress.XtraEditors.ButtonEdit beBuyer_name;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.TextEdit teBuyer_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teBuyer_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teBuyer_Address_city;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.TextEdit teBuyer_identificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraEditors.LabelControl labelControl144;
        private DevExpress.Utils.Layout.TablePanel tp001;
        private DevExpress.XtraEditors.GroupControl grcGoodsShipment_Seller;
        private DevExpress.Utils.Layout.TablePanel tablePanel19;
        /// <summary>
        /// The seller editors in this set, such as beSeller_name, have no scope prefix, unlike
        /// beGSI_Seller_name and beGoodsShipment_Seller_name.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcSeller_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView22;
        private DevExpress.XtraEditors.ButtonEdit beSeller_name;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.LabelControl labelControl71;
        private DevExpress.XtraEditors.TextEdit teSeller_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teSeller_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teSeller_Address_city;
        private DevExpress.XtraEditors.LabelControl labelControl72;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.TextEdit teSeller_identificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.LabelControl labelControl145;
        private DevExpress.XtraEditors.GroupControl grcGoodsShipment_Exporter;
        private DevExpress.Utils.Layout.TablePanel tablePanel20;
        /// <summary>
        /// The exporter editors in this set likewise have no scope prefix.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcExporter_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView23;
        private DevExpress.XtraEditors.ButtonEdit beExporter_name;
        private DevExpress.XtraEditors.LabelControl labelControl76;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        private DevExpress.XtraEditors.TextEdit teExporter_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teExporter_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teExporter_Address_city;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.LabelControl labelControl79;
        private DevExpress.XtraEditors.LabelControl labelControl80;
        private DevExpress.XtraEditors.TextEdit teExporter_identificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl81;
        private DevExpress.XtraEditors.LabelControl labelControl146;
        private DevExpress.XtraTab.XtraTabPage tabGuarantee;
        private DevExpress.Utils.Layout.TablePanel tablePanel54;
        private DevExpress.Utils.Layout.TablePanel tablePanel55;
        /// <summary>
        /// ArrivalTransportMeansControl appears twice, here with the GoodsShipment_ prefix and
        /// again as ucArrivalTransportMeans. The two are separate instances.
        /// </summary>
        private ArrivalTransportMeansControl ucGoodsShipment_ArrivalTransportMeans;
        private DevExpress.Utils.Layout.TablePanel tablePanel56;
        private DevExpress.Utils.Layout.TablePanel tablePanel57;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        /// <summary>
        /// The customs office of import and customs office of presentation pickers are GridCombo
        /// fields, each followed by its own GridView.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcCustomsOfficeOfImport_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcCustomsOfficeOfPresentation_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.GroupControl grcPersons;
        private DevExpress.Utils.Layout.TablePanel tablePanel10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// The person providing a guarantee and the person paying customs duty are represented only
        /// by ButtonEdit identification numbers, with no name or address editors.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit bePersonProvidingAGuarantee_identificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ButtonEdit bePersonPayingCustomsDuty_identificationNumber;
        private DevExpress.XtraEditors.GroupControl grcGoodsShipment_DeliveryTerms;
        private DevExpress.Utils.Layout.TablePanel tpGoodsShipment_DeliveryTerms;
        private DevExpress.XtraEditors.MemoEdit meGoodsShipment_DeliveryTerms_text;
        private DevExpress.XtraEditors.LabelControl labelControl217;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_DeliveryTerms_incotermCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView68;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_DeliveryTerms_location;
        private DevExpress.XtraEditors.LabelControl labelControl218;
        private DevExpress.XtraEditors.LabelControl labelControl219;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_DeliveryTerms_UNLOCODE;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView69;
        private DevExpress.XtraEditors.LabelControl labelControl220;
        private DevExpress.XtraEditors.LabelControl labelControl221;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_DeliveryTerms_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView70;
        /// <summary>
        /// GuaranteeMasterDetailControl and DeferredPaymentControll are custom list controls. The
        /// second type name is spelled with a double l, and references must keep that spelling.
        /// </summary>
        private GuaranteeMasterDetailControl ucGuarantee;
        private DeferredPaymentControll ucDeferredPayment;
        private DevExpress.XtraEditors.GroupControl grcGoodsShipment_Procedure;
        /// <summary>
        /// The ceIsSingle CheckEdits cover two scopes. For the document they cover Procedure,
        /// Warehouse, DeliveryTerms, Exporter, Seller, Buyer and LocationOfGoods; for the goods
        /// shipment they cover Exporter, Seller, Buyer and Procedure, the last declared further
        /// down. A CheckEdit's Checked property is a bool, while its EditValue is typed object.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ceIsSingleProcedureForDocument;
        private DevExpress.Utils.Layout.TablePanel tpGoodsShipment_Procedure;
        private DevExpress.XtraEditors.LabelControl labelControl222;
        /// <summary>
        /// The GoodsShipment_Procedure set has requested and previous procedure GridCombos. The
        /// same pair exists at document level as gcProcedure_ and at item level as
        /// gcGSI_Procedure_.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Procedure_requestedProcedure;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView71;
        private DevExpress.XtraEditors.LabelControl labelControl223;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Procedure_previousProcedure;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView72;
        private DevExpress.XtraEditors.GroupControl grcGoodsShipment_Warehouse;
        private DevExpress.Utils.Layout.TablePanel tpGoodsShipment_Warehouse;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Warehouse_type;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView73;
        private DevExpress.XtraEditors.LabelControl labelControl224;
        private DevExpress.XtraEditors.LabelControl labelControl225;
        private DevExpress.XtraEditors.TextEdit teGoodsShipment_Warehouse_identifier;
        private DevExpress.XtraEditors.CheckEdit ceIsSingleWarehouseForDocument;
        private DevExpress.XtraEditors.CheckEdit ceIsSingleDeliveryTermsForDocument;
        private DevExpress.XtraEditors.CheckEdit ceIsSingleExporterForDocument;
        private DevExpress.XtraEditors.CheckEdit ceIsSingleSellerForDocument;
        private DevExpress.XtraEditors.CheckEdit ceIsSingleBuyerForDocument;
        private DevExpress.XtraEditors.CheckEdit ceIsSingleExporterForGoodsShipment;
        private DevExpress.XtraEditors.CheckEdit ceIsSingleSellerForGoodsShipment;
        private DevExpress.XtraEditors.CheckEdit ceIsSingleBuyerForGoodsShipment;
        private DevExpress.XtraEditors.CheckEdit ceIsSingleLocationOfGoodsForDocument;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        /// <summary>
        /// A supervising customs office picker, separate from
        /// gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber declared at
        /// the end.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcSupervisingCustomsOffice_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        private DevExpress.XtraEditors.LabelControl labelControl228;
        /// <summary>
        /// Declared as YesNoCheckEdit from ZallaDor.Ncts.Klient.Frm rather than as a DevExpress
        /// CheckEdit, so its declared type differs from the ceIsSingle fields that share its ce
        /// prefix.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.YesNoCheckEdit ceAdHocSimplifiedAuthorisation;
        private DevExpress.XtraTab.XtraTabPage tabAmendment;
        private DevExpress.Utils.Layout.TablePanel tablePanel6;
        private DevExpress.Utils.Layout.TablePanel tablePanel50;
        /// <summary>
        /// The amendment reason is a MemoEdit, while the amendment type picker is
        /// gcImportOperation_amendmentType, declared near the end.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit meImportOperation_amendmentReason;
        private DevExpress.XtraEditors.LabelControl labelControl226;
        private DevExpress.XtraTab.XtraTabPage tabGoodsShipment_GoodsShipmentItem;
        private DevExpress.Utils.Layout.TablePanel tablePanel61;
        private DevExpress.Utils.Layout.TablePanel tablePanelGoodsShipmentItemCol1;
        /// <summary>
        /// The item level destination group repeats the goods shipment level one: a country
        /// GridCombo, a region TextEdit and a ccQualifier GridCombo, all with the GSI_ prefix.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcGSI_countryOfDestination;
        private DevExpress.Utils.Layout.TablePanel tablePanel33;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_Destination_countryOfDestination;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView49;
        private DevExpress.XtraEditors.LabelControl labelControl153;
        private DevExpress.XtraEditors.LabelControl labelControl154;
        private DevExpress.XtraEditors.TextEdit teGSI_Destination_regionOfDestination;
        private DevExpress.XtraEditors.LabelControl labelControl155;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_Destination_ccQualifier;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView50;
        private DevExpress.XtraEditors.LabelControl labelControl152;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_CountryOfDispatch_countryOfDispatch;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView48;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_natureOfTransaction;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView41;
        /// <summary>
        /// The statistical value and postal value amount are TextEdits, while the postal value
        /// currency is a separate GridCombo, so each amount and its currency are held in two
        /// controls.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teGSI_statisticalValue;
        private DevExpress.XtraEditors.LabelControl labelControl122;
        private DevExpress.XtraEditors.LabelControl labelControl123;
        private DevExpress.XtraEditors.LabelControl labelControl124;
        private DevExpress.XtraEditors.LabelControl labelControl125;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_postalValueCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView42;
        private DevExpress.XtraEditors.TextEdit teGSI_referenceNumberUCR;
        private DevExpress.XtraEditors.LabelControl labelControl110;
        private DevExpress.XtraEditors.TextEdit teGSI_postalValueAmount;
        private DevExpress.XtraEditors.LabelControl labelControl112;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_Origin_countryOfOrigin;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView39;
        private DevExpress.XtraEditors.LabelControl labelControl165;
        /// <summary>
        /// The invoice line amount is a plain TextEdit, and the CUS code picker is declared right
        /// after it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teGSI_Commodity_InvoiceLine_itemAmountInvoiced;
        private DevExpress.XtraEditors.LabelControl labelControl163;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_Commodity_CUSCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView57;
        private DevExpress.Utils.Layout.TablePanel tablePanel63;
        /// <summary>
        /// btTaricKodPopis is a SimpleButton declared next to beGSI_CommodityCode. The commodity
        /// code editor is itself a ButtonEdit, so it has its own embedded buttons in addition to
        /// this separate button.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btTaricKodPopis;
        private DevExpress.XtraEditors.ButtonEdit beGSI_CommodityCode;
        private DevExpress.XtraEditors.LabelControl labelControl164;
        private DevExpress.XtraEditors.MemoEdit meGSI_Commodity_descriptionOfGoods;
        /// <summary>
        /// National and TARIC additional codes use two different custom list types,
        /// NationalAdditionalCodeGSIControl and TaricAdditionalCodeControl.
        /// </summary>
        private NationalAdditionalCodeGSIControl ucGSI_Commodity_CommodityCode_NationalAdditionalCode;
        private TaricAdditionalCodeControl ucGSI_Commodity_CommodityCode_TaricAdditionalCode;
        /// <summary>
        /// The type of this field lives in ZallaDor.Ncts.Klient.FrmDovozCP, a namespace different
        /// from this class's own ZallaDor.Ncts.Klient.FormDDovozCP and not imported by any using
        /// directive above, so it is written with its full name.
        /// </summary>
        private ZallaDor.Ncts.Klient.FrmDovozCP.GUFGrid gufGrid1;
        private DevExpress.XtraEditors.LabelControl labelControl170;
        private DevExpress.XtraEditors.LabelControl labelControl171;
        /// <summary>
        /// The goods measure editors for net mass, supplementary units, warehouse measurement unit
        /// and amount, and gross mass are all TextEdits, so none of them is tied to a numeric type
        /// by its field type.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teGSI_Commodity_GoodsMeasure_netMass;
        private DevExpress.XtraEditors.LabelControl labelControl172;
        private DevExpress.XtraEditors.TextEdit teGSI_Commodity_GoodsMeasure_supplementaryUnits;
        private DevExpress.XtraEditors.LabelControl labelControl173;
        private DevExpress.XtraEditors.LabelControl labelControl174;
        private DevExpress.XtraEditors.TextEdit teGSI_Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit;
        private DevExpress.XtraEditors.TextEdit teGSI_Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount;
        private DevExpress.XtraEditors.TextEdit teGSI_Commodity_GoodsMeasure_grossMass;
        private DevExpress.Utils.Layout.TablePanel tablePanel41;
        private AdditionalReferenceControl ucGSI_AdditionalReference;
        private DevExpress.Utils.Layout.TablePanel tablePanel64;
        /// <summary>
        /// The valuation method is a GridCombo. It is declared outside grcCustomsValuation, which
        /// follows with the additions and deductions list and the postal charges amount and
        /// currency.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_CustomsValuation_valuationMethod;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView51;
        private DevExpress.XtraEditors.LabelControl labelControl156;
        private DevExpress.XtraEditors.GroupControl grcCustomsValuation;
        private DevExpress.Utils.Layout.TablePanel tablePanel34;
        private AdditionsAndDeductionsControl ucGSI_CustomsValuation_AdditionsAndDeductions;
        private DevExpress.XtraEditors.TextEdit teGSI_CustomsValuation_postalChargesAmount;
        private DevExpress.XtraEditors.LabelControl labelControl157;
        private DevExpress.XtraEditors.LabelControl labelControl158;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_CustomsValuation_postalChargesCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView52;
        private DevExpress.XtraEditors.LabelControl labelControl175;
        private DevExpress.XtraEditors.LabelControl labelControl176;
        /// <summary>
        /// The method of payment and preference pickers for the calculation of taxes are
        /// GridCombos. The tax base itself is the custom TaxBaseControl declared further down.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView56;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_Commodity_CalculationOfTaxes_preference;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView55;
        /// <summary>
        /// The item level list controls for supporting documents, previous documents, packaging and
        /// authorisation are separate instances from their goods shipment level counterparts.
        /// </summary>
        private SupportingDocumentGSIControl ucGSI_SupportingDocument;
        private PreviousDocumentGSIControl ucGSI_PreviousDocument;
        private PackagingControl ucGSI_Packaging;
        private AuthorisationControl ucGSI_Authorisation;
        /// <summary>
        /// The additional quota measurement group has a unit GridCombo, a quantity TextEdit and a
        /// unit qualifier GridCombo.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcCommodity_AdditionalQuotaMU;
        private DevExpress.Utils.Layout.TablePanel tablePanel37;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_Commodity_AdditionalQuotaMU_measurementUnit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView53;
        private DevExpress.XtraEditors.LabelControl labelControl160;
        private DevExpress.XtraEditors.LabelControl labelControl161;
        private DevExpress.XtraEditors.TextEdit teGSI_Commodity_AdditionalQuotaMU_quantity;
        private DevExpress.XtraEditors.LabelControl labelControl162;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView54;
        /// <summary>
        /// The quota order number is named teCommodity_ without the GSI_ prefix that its
        /// neighbouring item level controls carry.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teCommodity_quotaOrderNumber;
        private DevExpress.XtraEditors.LabelControl labelControl168;
        private DevExpress.XtraEditors.LabelControl labelControl150;
        /// <summary>
        /// The item level requested and previous procedure pickers, the third such pair in this
        /// class.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_Procedure_requestedProcedure;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView46;
        private DevExpress.XtraEditors.LabelControl labelControl151;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGSI_Procedure_previousProcedure;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView47;
        private TaxBaseControl ucGSI_Commodity_CalculationOfTaxes_DutyAndTax_TaxBase;
        private AdditionalSupplyChainActorControl ucAdditionalSupplyChainActor;
        private AdditionalSupplyChainActorControl ucGSI_AdditionalSupplyChainActor;
        private DevExpress.Utils.Layout.TablePanel tablePanel29;
        /// <summary>
        /// The document level delivery terms set has the same shape as the
        /// GoodsShipment_DeliveryTerms set: a text MemoEdit, an incoterm GridCombo, a location
        /// TextEdit, and UNLOCODE and country GridCombos.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcDeliveryTerms;
        private DevExpress.Utils.Layout.TablePanel tablePanel22;
        private DevExpress.XtraEditors.MemoEdit meDeliveryTerms_text;
        private DevExpress.XtraEditors.LabelControl labelControl83;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcDeliveryTerms_incotermCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView26;
        private DevExpress.XtraEditors.TextEdit teDeliveryTerms_location;
        private DevExpress.XtraEditors.LabelControl labelControl86;
        private DevExpress.XtraEditors.LabelControl labelControl87;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcDeliveryTerms_UNLOCODE;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView27;
        private DevExpress.XtraEditors.LabelControl labelControl89;
        private DevExpress.XtraEditors.LabelControl labelControl90;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcDeliveryTerms_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView28;
        /// <summary>
        /// The GoodsShipment_Consignment_ active border transport means group has only a
        /// nationality picker. The CheckEdit ceActiveBorderTransportMeans is declared right after
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcGoodsShipment_Consignment_ActiveBorderTransportMeans;
        private DevExpress.Utils.Layout.TablePanel tpGoodsShipment_Consignment_ActiveBorderTransportMeans;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView58;
        private DevExpress.XtraEditors.LabelControl labelControl166;
        private DevExpress.XtraEditors.CheckEdit ceActiveBorderTransportMeans;
        /// <summary>
        /// The inland mode of transport and mode of transport at the border are GridCombo pickers,
        /// each followed by its own GridView.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcConsignment_inlandModeOfTransport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView31;
        private DevExpress.XtraEditors.LabelControl labelControl94;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcConsignment_modeOfTransportAtTheBorder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView32;
        private DevExpress.XtraEditors.LabelControl labelControl95;
        private DevExpress.XtraEditors.LabelControl labelControl177;
        /// <summary>
        /// Declared as YesNoCheckEdit like the ce-prefixed fields of that type, but named with a cs
        /// prefix.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.YesNoCheckEdit csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170;
        private DevExpress.XtraEditors.TextEdit teConsignment_referenceNumberUCR;
        private DevExpress.XtraEditors.LabelControl labelControl97;
        /// <summary>
        /// sbImportFormDU and sbExternalData are SimpleButtons with an sb prefix instead of the bt
        /// prefix used for the other buttons.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbImportFormDU;
        private DevExpress.XtraEditors.SimpleButton sbExternalData;
        private CodesForSecuringControl ucAdHocSimplifiedAuthorisation_CodesForSecuring;
        private DevExpress.XtraEditors.LabelControl labelControl227;
        /// <summary>
        /// The country of preferential origin is a TextEdit, while the country of origin just above
        /// is a GridCombo. The preferential origin is therefore typed as free text, not picked from
        /// a list.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teGSI_Origin_countryOfPreferentialOrigin;
        private DevExpress.XtraTab.XtraTabPage tabDV1;
        /// <summary>
        /// te08a is a TablePanel despite the te prefix used for TextEdits; compare ce08a.
        /// </summary>
        private DevExpress.Utils.Layout.TablePanel te08a;
        private DevExpress.XtraEditors.LabelControl labelControl253;
        private DevExpress.XtraEditors.LabelControl labelControl254;
        private DevExpress.XtraEditors.LabelControl labelControl255;
        private DevExpress.XtraTab.XtraTabPage tabGoodsShipment_GoodsShipmentItem_DV1;
        private DevExpress.Utils.Layout.TablePanel tablePanel35;
        private DevExpress.Utils.Layout.TablePanel tablePanel38;
        private DevExpress.Utils.Layout.TablePanel tablePanel36;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.Utils.Layout.TablePanel tpDV1;
        private DevExpress.XtraEditors.LabelControl labelControl271;
        private DevExpress.XtraEditors.LabelControl labelControl272;
        /// <summary>
        /// The DV1 text fields are named P followed by a two-digit number and an optional letter,
        /// such as P11a and P11b. teDV1_P11bER, declared further down, adds a suffix to that
        /// pattern.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teDV1_P12;
        private DevExpress.XtraEditors.TextEdit teDV1_P11b;
        private DevExpress.XtraEditors.TextEdit teDV1_P11a;
        private DevExpress.XtraEditors.LabelControl labelControl282;
        private DevExpress.XtraEditors.LabelControl labelControl284;
        private DevExpress.XtraEditors.LabelControl labelControl285;
        private DevExpress.XtraEditors.LabelControl labelControl295;
        private DevExpress.XtraEditors.LabelControl labelControl275;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.Utils.Layout.TablePanel tablePanel40;
        private DevExpress.XtraEditors.LabelControl labelControl242;
        private DevExpress.XtraEditors.LabelControl labelControl252;
        private DevExpress.XtraEditors.TextEdit teDV1_P13c;
        private DevExpress.XtraEditors.TextEdit teDV1_P13b;
        private DevExpress.XtraEditors.TextEdit teDV1_P13a;
        private DevExpress.XtraEditors.LabelControl labelControl269;
        private DevExpress.XtraEditors.LabelControl labelControl270;
        private DevExpress.XtraEditors.LabelControl labelControl273;
        private DevExpress.XtraEditors.LabelControl labelControl274;
        private DevExpress.XtraEditors.LabelControl labelControl276;
        private DevExpress.XtraEditors.LabelControl labelControl267;
        private DevExpress.XtraEditors.LabelControl labelControl268;
        private DevExpress.XtraEditors.LabelControl labelControl277;
        private DevExpress.XtraEditors.LabelControl labelControl278;
        private DevExpress.XtraEditors.LabelControl labelControl279;
        private DevExpress.XtraEditors.LabelControl labelControl280;
        private DevExpress.XtraEditors.LabelControl labelControl281;
        private DevExpress.XtraEditors.LabelControl labelControl283;
        private DevExpress.XtraEditors.LabelControl labelControl286;
        private DevExpress.XtraEditors.LabelControl labelControl287;
        private DevExpress.XtraEditors.LabelControl labelControl288;
        private DevExpress.XtraEditors.LabelControl labelControl289;
        private DevExpress.XtraEditors.LabelControl labelControl290;
        private DevExpress.XtraEditors.LabelControl labelControl291;
        private DevExpress.XtraEditors.LabelControl labelControl292;
        private DevExpress.XtraEditors.LabelControl labelControl293;
        private DevExpress.XtraEditors.LabelControl labelControl294;
        private DevExpress.XtraEditors.LabelControl labelControl296;
        private DevExpress.XtraEditors.LabelControl labelControl297;
        private DevExpress.XtraEditors.LabelControl labelControl298;
        private DevExpress.XtraEditors.LabelControl labelControl299;
        private DevExpress.XtraEditors.LabelControl labelControl300;
        /// <summary>
        /// teDV1_P14a through teDV1_P18 are all TextEdits, so each value is entered as text with no
        /// numeric type imposed by the field.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teDV1_P14a;
        private DevExpress.XtraEditors.TextEdit teDV1_P14b;
        private DevExpress.XtraEditors.TextEdit teDV1_P14c;
        private DevExpress.XtraEditors.TextEdit teDV1_P14d;
        private DevExpress.XtraEditors.TextEdit teDV1_P15;
        private DevExpress.XtraEditors.TextEdit teDV1_P16;
        private DevExpress.XtraEditors.TextEdit teDV1_P17a;
        private DevExpress.XtraEditors.TextEdit teDV1_P17b;
        private DevExpress.XtraEditors.TextEdit teDV1_P17c;
        private DevExpress.XtraEditors.TextEdit teDV1_P18;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.Utils.Layout.TablePanel tablePanel42;
        private DevExpress.XtraEditors.LabelControl labelControl301;
        private DevExpress.XtraEditors.LabelControl labelControl302;
        /// <summary>
        /// The DV1 fields P19 to P23 in this group are also TextEdits.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teDV1_P21;
        private DevExpress.XtraEditors.TextEdit teDV1_P20;
        private DevExpress.XtraEditors.TextEdit teDV1_P19;
        private DevExpress.XtraEditors.LabelControl labelControl304;
        private DevExpress.XtraEditors.LabelControl labelControl306;
        private DevExpress.XtraEditors.LabelControl labelControl308;
        private DevExpress.XtraEditors.LabelControl labelControl313;
        private DevExpress.XtraEditors.LabelControl labelControl314;
        private DevExpress.XtraEditors.TextEdit teDV1_P22;
        private DevExpress.XtraEditors.TextEdit teDV1_P23;
        private DevExpress.XtraEditors.LabelControl labelControl303;
        private DevExpress.XtraEditors.LabelControl labelControl305;
        private DevExpress.XtraEditors.LabelControl labelControl307;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private DevExpress.Utils.Layout.TablePanel tablePanel62;
        private DevExpress.XtraEditors.LabelControl labelControl309;
        private DevExpress.XtraEditors.LabelControl labelControl310;
        /// <summary>
        /// teDV1_P24 is the highest-numbered DV1 text field.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teDV1_P24;
        private DevExpress.Utils.Layout.TablePanel tablePanel65;
        /// <summary>
        /// The second ArrivalTransportMeansControl instance, separate from
        /// ucGoodsShipment_ArrivalTransportMeans.
        /// </summary>
        private ArrivalTransportMeansControl ucArrivalTransportMeans;
        /// <summary>
        /// The Consignment_ active border transport means group mirrors the
        /// GoodsShipment_Consignment_ one: a nationality GridCombo followed by its GridView.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcConsignment_ActiveBorderTransportMeans;
        private DevExpress.Utils.Layout.TablePanel tablePanel27;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcConsignment_ActiveBorderTransportMeans_nationality;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView40;
        private DevExpress.XtraEditors.LabelControl labelControl111;
        private DevExpress.XtraEditors.TextEdit teConsignment_grossMass;
        private DevExpress.XtraEditors.LabelControl labelControl311;
        /// <summary>
        /// TransportDocumentControl is also used as ucGSI_TransportDocument further down, and the
        /// two are separate instances.
        /// </summary>
        private TransportDocumentControl ucConsignment_TransportDocument;
        private AdditionalFiscalReferenceControl ucAdditionalFiscalReference;
        private AdditionalInformationControl ucAdditionalInformation;
        private ZallaDor.Ncts.Klient.Frm.YesNoCheckEdit ceConsignment_containerIndicator;
        private DevExpress.XtraEditors.LabelControl labelControl312;
        /// <summary>
        /// The only control whose name includes GoodsShipmentSelected_, which echoes the
        /// GoodsShipmentSelectedItem field above.
        /// </summary>
        private TransportEquipmentControl ucGoodsShipmentSelected_Consignment_TransportEquipment;
        /// <summary>
        /// The document level procedure set, with requested and previous procedure GridCombos and
        /// the CheckEdit ceIsSingleProcedureForGoodsShipment declared after them.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcProcedure;
        private DevExpress.Utils.Layout.TablePanel tpProcedure;
        private DevExpress.XtraEditors.LabelControl labelControl93;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcProcedure_requestedProcedure;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView76;
        private DevExpress.XtraEditors.LabelControl labelControl96;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcProcedure_previousProcedure;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView77;
        private DevExpress.XtraEditors.CheckEdit ceIsSingleProcedureForGoodsShipment;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.LabelControl labelControl316;
        /// <summary>
        /// The DV1 importer group has the usual party shape. Its identification TextEdit is spelled
        /// teDV1_Importer_identifiactionNumber, and that exact spelling must be used in references.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.Utils.Layout.TablePanel tablePanel14;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcDV1_Importer_Address_country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView75;
        private DevExpress.XtraEditors.ButtonEdit beDV1_Importer_Name;
        private DevExpress.XtraEditors.LabelControl labelControl260;
        private DevExpress.XtraEditors.LabelControl labelControl261;
        private DevExpress.XtraEditors.TextEdit teDV1_Importer_Address_postcode;
        private DevExpress.XtraEditors.TextEdit teDV1_Importer_Address_streetAndNumber;
        private DevExpress.XtraEditors.TextEdit teDV1_Importer_Address_city;
        private DevExpress.XtraEditors.LabelControl labelControl262;
        private DevExpress.XtraEditors.LabelControl labelControl263;
        private DevExpress.XtraEditors.LabelControl labelControl264;
        private DevExpress.XtraEditors.TextEdit teDV1_Importer_identifiactionNumber;
        private DevExpress.XtraEditors.LabelControl labelControl265;
        private DevExpress.XtraEditors.LabelControl labelControl229;
        private DevExpress.XtraEditors.LabelControl labelControl230;
        private DevExpress.XtraEditors.LabelControl labelControl231;
        private DevExpress.XtraEditors.LabelControl labelControl232;
        private DevExpress.XtraEditors.LabelControl labelControl233;
        private DevExpress.XtraEditors.LabelControl labelControl234;
        private DevExpress.XtraEditors.LabelControl labelControl235;
        private DevExpress.XtraEditors.LabelControl labelControl236;
        private DevExpress.XtraEditors.LabelControl labelControl237;
        private DevExpress.XtraEditors.TextEdit teDV1_P10b;
        private DevExpress.XtraEditors.TextEdit teDV1_P10a;
        private DevExpress.XtraEditors.TextEdit teDV1_P05;
        private DevExpress.XtraEditors.TextEdit teDV1_P04;
        private DevExpress.XtraEditors.LabelControl labelControl238;
        private DevExpress.XtraEditors.LabelControl labelControl239;
        private DevExpress.XtraEditors.LabelControl labelControl240;
        private DevExpress.XtraEditors.LabelControl labelControl241;
        private DevExpress.XtraEditors.LabelControl labelControl243;
        private DevExpress.XtraEditors.LabelControl labelControl245;
        private DevExpress.XtraEditors.LabelControl labelControl246;
        private DevExpress.XtraEditors.LabelControl labelControl247;
        private DevExpress.XtraEditors.LabelControl labelControl248;
        private DevExpress.XtraEditors.LabelControl labelControl249;
        private DevExpress.XtraEditors.LabelControl labelControl250;
        private DevExpress.XtraEditors.LabelControl labelControl251;
        private DevExpress.XtraEditors.LabelControl labelControl244;
        private DevExpress.XtraEditors.LabelControl labelControl256;
        private DevExpress.XtraEditors.LabelControl labelControl257;
        private DevExpress.XtraEditors.LabelControl labelControl258;
        private DevExpress.XtraEditors.LabelControl labelControl259;
        /// <summary>
        /// The seven DV1 yes/no fields P07a to P07c, P08a, P08b, P09a and P09b are YesNoCheckEdits,
        /// while the other DV1 fields are TextEdits.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.YesNoCheckEdit ceDV1_P07a;
        private ZallaDor.Ncts.Klient.Frm.YesNoCheckEdit ceDV1_P07b;
        private ZallaDor.Ncts.Klient.Frm.YesNoCheckEdit ceDV1_P07c;
        private ZallaDor.Ncts.Klient.Frm.YesNoCheckEdit ceDV1_P08a;
        private ZallaDor.Ncts.Klient.Frm.YesNoCheckEdit ceDV1_P08b;
        private ZallaDor.Ncts.Klient.Frm.YesNoCheckEdit ceDV1_P09a;
        private ZallaDor.Ncts.Klient.Frm.YesNoCheckEdit ceDV1_P09b;
        private DevExpress.XtraEditors.LabelControl labelControl266;
        private DevExpress.XtraEditors.TextEdit teDV1_P11bER;
        private DevExpress.XtraEditors.LabelControl labelControl315;
        private DevExpress.XtraEditors.LabelControl labelControl317;
        /// <summary>
        /// The import operation editors here are the amendment type, flat rate, additional
        /// declaration type and declaration type. All are GridCombos except the YesNoCheckEdit
        /// ceImportOperation_ceflatRate, whose name repeats the ce prefix inside it.
        /// </summary>
        private DevExpress.Utils.Layout.TablePanel tp_ImportOperation;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcImportOperation_amendmentType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView74;
        private DevExpress.XtraEditors.LabelControl lblImportOperation_amendmentType;
        private ZallaDor.Ncts.Klient.Frm.YesNoCheckEdit ceImportOperation_ceflatRate;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcImportOperation_additionalDeclarationType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcImportOperation_declarationType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// sbCopyDeclarantToImporter and btDeclarant_Fill are separate SimpleButtons that both name
        /// the declarant.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbCopyDeclarantToImporter;
        private DevExpress.XtraEditors.LabelControl lblGSI_CommodityCode;
        private DevExpress.XtraEditors.SimpleButton btDeclarant_Fill;
        /// <summary>
        /// The item level additional procedure list is an AdditionalProcedureControl, distinct from
        /// the requested and previous procedure GridCombos.
        /// </summary>
        private AdditionalProcedureControl ucGSI_Procedure_AdditionalProcedure;
        private TransportDocumentControl ucGSI_TransportDocument;
        /// <summary>
        /// The two authorisation number editors, one for the GoodsShipment_Consignment_ location of
        /// goods and one for the Consignment_ location of goods, are ButtonEdits, unlike the other
        /// location of goods identifiers, which are TextEdits or GridCombos.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber;
        private DevExpress.XtraEditors.ButtonEdit beConsignment_LocationOfGoods_authorisationNumber;
        private DevExpress.XtraEditors.SimpleButton btPrices;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        /// <summary>
        /// Two SimpleButtons that share the valuation indicators wording with
        /// teGSI_ValuationAdjustment_valuationIndicators.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSetValuationIndicators;
        private DevExpress.XtraEditors.SimpleButton btnDeleteValuationIndicators;
        /// <summary>
        /// This supervising customs office picker carries the
        /// AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_ prefix. It is followed by
        /// gridView3, one of the lowest-numbered views in the class.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// The last control field. Like the others, it has no initializer and is null until code
        /// constructs and assigns it.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbTestDup8;
    }
}

/*
 * Lets a user create or edit one import document and its goods items, and save it through an
 * Entity Framework style data context. The constructor either builds a new draft or loads an
 * existing document by its id. It makes sure there is at least one goods item, binds the document
 * and the controls, and opens on the first tab. Save commits pending control edits, normalizes
 * masses and returns early when nothing changed. It fills derived fields and either adds the
 * document or updates it. If the stored copy was changed by someone else during editing, it offers
 * to save the data as a new copy instead. After every add or update, the list-invalidation
 * callback is told which document changed and how.
 */
using CommonForms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FormDovozCP;
using ZallaDor.Ncts.Klient.FormDPřednostníVstup;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.CommonTypes.Definitions;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Validations;
using ZallaDor.PostLine.DataEF.XmlValidation;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Runtime;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient;
using GoodsShipmentItem = ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem;
using TypStavuElektronickéhoDokumentu = ZallaDor.Ncts.Klient.DDovoz_ZNH.DDovozZNHStav;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    public partial class FormDDovozZNH : BaseResizableForm, IDocumentForm
    {
        #region Public vlastnosti

        /// <summary>
        /// Set in the constructor from the id it was opened with; Guid.Empty there means a new
        /// document.
        /// </summary>
        public Guid? UUID { get; set; }

        private bool IsPriravik
        {
            get
            {
                if (_isPriravik == null)
                {
                    // Read once and cached in _isPriravik. A missing key, or any value other than
                    // "true" (case and surrounding spaces ignored), gives false.
                    _isPriravik = ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";
                }

                return (bool)_isPriravik;
            }
        }
        #endregion

        #region Rizení šablony

        /// <summary>
        /// Static, so one options instance serves every open form; it is passed to each overlay
        /// Save shows while it works.
        /// </summary>
        static DevExpress.XtraSplashScreen.OverlayWindowOptions _overlayWindowOptions;
                
        #endregion
        #region Private fields

        /// <summary>
        /// The document bound to the form. Save can replace it with a deep copy when the stored
        /// version was changed concurrently.
        /// </summary>
        private DDovozZNH ddovozZNH;
        
        /// <summary>
        /// Created per form instance. It loads the existing document, and its change tracking is
        /// what Save uses to decide whether anything needs writing.
        /// </summary>
        private PostLineContext formDataContext = PostLine.DataEF.Queries.GetNewDbContext();

        /// <summary>
        /// Save uses it to take the last-modified time from the application server instead of the
        /// local clock.
        /// </summary>
        private IAppServerConnection serverConnection;

        private Ciselniky cis;

        private DataSet uCis;

        private Uživatel uzivatel;

        private string status;

        private UživatelskéNastavení nastaveni;

        /// <summary>
        /// Starts with a type as its data source so bindings know the schema; the constructor then
        /// switches it to the actual document instance.
        /// </summary>
        private BindingSource bsDDovozZNH = new BindingSource { DataSource = typeof(DDovozZNH) };

        private string AWB;
        /// <summary>
        /// Called as (document ID, operation, document type) after each add or update. The
        /// constructor refuses a null callback.
        /// </summary>
        private Action<int, TypOperace, TypDokladu> _invalidateRaiseListInvalidAction;
        /// <summary>
        /// Snapshot of the document's last-modified time, taken at load and refreshed on every
        /// save. TestDocHasChanged compares against it to detect edits made elsewhere.
        /// </summary>
        private DateTime? NaposledyUpraveno;
        private bool? _isPriravik;
        private BindingSource bsGoodsShipmentItem = new BindingSource { DataSource = typeof(GoodsShipmentItem) };

        /// <summary>
        /// The constructor copies this value into Metadata_AdditionalCosts of every goods item,
        /// overwriting whatever the loaded items held.
        /// </summary>
        private readonly decimal? AdditionalCosts = 364;

        /// <summary>
        /// Static and reassigned by every constructor, so all open instances share the most
        /// recently found validation window.
        /// </summary>
        private static BrowserForm _validationBrowserForm;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private XtraTabControl tabControlMain;
        private SimpleButton btZavrit;
        private SimpleButton btUlozit;
        private TextEdit tecommodity_commodityCode_NomenclatureCode_8;
        private TextEdit tedataItem_Metadata_Amount;
        private SimpleButton btKontrola;
        private SimpleButton btPrilohy;
        private XtraTabPage tabHeader;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel4;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private XtraTabPage tabGoodsShipment;
        private XtraTabPage tabItems;
        private AdditionalInformationControl ucGoodsShipment_AdditionalInformation;
        private GridCombo gcCustomsOfficeOfImport_referenceNumber;
        private GridView gridView6;
        private DevExpress.Utils.Layout.TablePanel tablePanel5;
        private DevExpress.Utils.Layout.TablePanel tablePanel8;
        private DevExpress.Utils.Layout.TablePanel tablePanel9;
        private GuaranteeMasterDetailControl ucGuarantee;
        private DevExpress.Utils.Layout.TablePanel tablePanel13;
        private TextEdit teMetadata_Nazev;
        private ButtonEdit beMetadata_IdSubjektu;
        private LabelControl lblIdSubjektu;
        private TextEdit teMetadata_Poznamka;
        private LabelControl labelControl99;
        private LabelControl lblNazev;
        private DevExpress.Utils.Layout.TablePanel tablePanel14;
        private GridCombo gcImportOperation_additionalDeclarationType;
        private GridView gridView3;
        private LabelControl labelControl17;
        private LabelControl labelControl39;
        private ButtonEdit beImporter_name;
        private GridCombo gcImporter_Address_country;
        private GridView gridView4;
        private TextEdit teImporter_Address_streetAndNumber;
        private TextEdit teImporter_Address_postcode;
        private TextEdit teImporter_Address_city;
        private TextEdit teImporter_identificationNumber;
        private GroupControl grcImporter;
        private DevExpress.Utils.Layout.TablePanel tablePanel26;
        private LabelControl labelControl22;
        private LabelControl labelControl20;
        private LabelControl labelControl23;
        private LabelControl labelControl21;
        private LabelControl labelControl19;
        private LabelControl labelControl24;
        private TextEdit teDeclarant_CRSKey;
        private TextEdit teDeclarant_ContactPerson_name;
        private ButtonEdit beDeclarant_name;
        private GridCombo gcDeclarant_Address_country;
        private GridView gridView1;
        private TextEdit teDeclarant_ContactPerson_eMailAddress;
        private TextEdit teDeclarant_ContactPerson_phoneNumber;
        private TextEdit teDeclarant_Address_streetAndNumber;
        private TextEdit teDeclarant_Address_postcode;
        private TextEdit teDeclarant_Address_city;
        private TextEdit teDeclarant_identificationNumber;
        private GroupControl grcDeclarant;
        private DevExpress.Utils.Layout.TablePanel tp01;
        private LabelControl labelControl1;
        private LabelControl labelControl26;
        private LabelControl labelControl25;
        private LabelControl labelControl8;
        private LabelControl labelControl6;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl5;
        private LabelControl labelControl7;
        private LabelControl labelControl11;
        private DevExpress.Utils.Layout.TablePanel tablePanel7;
        private SimpleButton btRepresentativeFill;
        private ButtonEdit beRepresentative_identificationNumber;
        private TextEdit teRepresentative_ContactPerson_name;
        private GridCombo gcRepresentative_status;
        private GridView gridView2;
        private TextEdit teRepresentative_ContactPerson_eMailAddress;
        private TextEdit teRepresentative_ContactPerson_phoneNumber;
        private GroupControl grcGoodsShipmentExporter;
        private GroupControl grcRepresentative;
        private TextEdit teGoodsShipment_Exporter_identificationNumber;
        private ButtonEdit beGoodsShipment_Exporter_name;
        private GridCombo gcGoodsShipment_Exporter_Address_country;
        private GridView gridView11;
        private TextEdit teGoodsShipment_Exporter_Address_streetAndNumber;
        private TextEdit teGoodsShipment_Exporter_Address_postcode;
        private TextEdit teGoodsShipment_Exporter_Address_city;
        private DevExpress.Utils.Layout.TablePanel tablePanel19;
        private LabelControl labelControl4;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl12;
        private LabelControl labelControl18;
        private LabelControl labelControl27;
        private DevExpress.Utils.Layout.TablePanel tablePanel46;
        private LabelControl labelControl191;
        private LabelControl labelControl192;
        private LabelControl labelControl193;
        private LabelControl labelControl194;
        private LabelControl labelControl195;
        private LabelControl labelControl196;
        private LabelControl labelControl197;
        private LabelControl labelControl14;
        private TextEdit teGoodsShipment_Consignment_LocationOfGoods_Address_postcode;
        private TextEdit teGoodsShipment_Consignment_LocationOfGoods_Address_city;
        private GridCombo gcGoodsShipment_Consignment_LocationOfGoods_Address_country;
        private GridView gridView50;
        private TextEdit teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber;
        private GroupControl grcGoodsShipment_LocationOfGoods_Address;
        private DevExpress.Utils.Layout.TablePanel tablePanel49;
        private LabelControl labelControl209;
        private LabelControl labelControl210;
        private LabelControl labelControl211;
        private LabelControl labelControl212;
        private CheckEdit ceIsSingleExporterForDocument;
        private GroupControl grcConsignment;
        private DevExpress.Utils.Layout.TablePanel tablePanel20;
        private GroupControl grcGoodsShipment_Consignment_LocationOfGoods;
        private DevExpress.Utils.Layout.TablePanel tablePanel50;
        private ButtonEdit beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber;
        private ButtonEdit beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber;
        private GridCombo gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation;
        private GridView gridView46;
        private GridCombo gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification;
        private GridView gridView47;
        private GridCombo gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber;
        private GridView gridView49;
        private LabelControl labelControl199;
        private LabelControl labelControl200;
        private LabelControl labelControl201;
        private LabelControl labelControl203;
        private LabelControl labelControl207;
        private LabelControl labelControl208;
        private TransportDocumentControl ucGoodsShipment_Consignment_TransportDocument;
        private TextEdit teGoodsShipment_Consignment_grossMass;
        private LabelControl labelControl72;
        private XtraTabControl tcGoodsShipmentItem;
        private XtraTabPage tabGoodsShipmentItem;
        private DevExpress.Utils.Layout.TablePanel tablePanel6;
        private XtraTabPage tabPersonas;
        private GoodsShipmentItemGridControl ucGoodsShipmentItem;
        private DevExpress.Utils.Layout.TablePanel tablePanel10;
        private DevExpress.Utils.Layout.TablePanel tablePanel11;
        private TextEdit teCommodity_CommodityCode_VATRateAdditionalCode;
        private LabelControl labelControl16;
        private TextEdit teCommodity_GoodsMeasure_netMass;
        private LabelControl labelControl47;
        private TextEdit teCommodity_GoodsMeasure_grossMass;
        private LabelControl labelControl45;
        private MemoEdit meCommodity_descriptionOfGoods;
        private LabelControl labelControl46;
        private ButtonEdit beCommodity_CommodityCode_harmonizedSystemSubheadingCode;
        private LabelControl labelControl48;
        private AdditionalReferenceControl ucAdditionalReference;
        private TransportDocumentControl ucTransportDocument;
        private SupportingDocumentControl ucSupportingDocument;
        private PreviousDocumentControl ucPreviousDocument;
        private PackagingControl ucPackaging;
        private AdditionalProcedureControl ucProcedure_AdditionalProcedure;
        private DevExpress.Utils.Layout.TablePanel tablePanel12;
        private AdditionalInformationControl ucAdditionalInformation;
        private GroupControl groupControl2;
        private DevExpress.Utils.Layout.TablePanel tablePanel17;
        private LabelControl labelControl69;
        private GridCombo gcIntrinsicValue_currency;
        private GridView gridView14;
        private LabelControl labelControl70;
        private TextEdit teTransportAndInsuranceCostToTheDestination_amount;
        private LabelControl labelControl74;
        private GridCombo gcTransportAndInsuranceCostToTheDestination_currency;
        private GridView gridView12;
        private LabelControl labelControl68;
        private TextEdit teIntrinsicValue_amount;
        private LabelControl labelControl73;
        private LabelControl labelControl13;
        private DevExpress.Utils.Layout.TablePanel tablePanel21;
        private DevExpress.Utils.Layout.TablePanel tablePanel23;
        private GroupControl groupControl1;
        private DevExpress.Utils.Layout.TablePanel tablePanel22;
        private LabelControl labelControl28;
        private GridCombo gcExporter_Address_country;
        private GridView gridView13;
        private TextEdit teExporter_Address_postcode;
        private TextEdit teExporter_Address_city;
        private TextEdit teExporter_identificationNumber;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private TextEdit teExporter_Address_streetAndNumber;
        private ButtonEdit beExporter_name;
        private LabelControl labelControl31;
        private LabelControl labelControl32;
        private LabelControl labelControl34;
        private LabelControl labelControl35;
        private SupportingDocumentControl ucGoodsShipment_SupportingDocument;
        private AdditionalReferenceControl ucGoodsShipment_AdditionalReference;
        private LabelControl labelControl36;
        private GridCombo gcGoodsShipment_methodOfPayment;
        private GridView gridView5;
        private TextEdit teDeferredPayment_deferredPayment;
        private LabelControl labelControl15;
        private GroupControl grcAdditionalFiscalReference;
        private DevExpress.Utils.Layout.TablePanel tablePanel16;
        private LabelControl labelControl37;
        private LabelControl labelControl38;
        private GridCombo gcGoodsShipment_AdditionalFiscalReference_role;
        private GridView gridView7;
        private TextEdit teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber;
        private LabelControl labelControl97;
        private TextEdit teGoodsShipment_Consignment_referenceNumberUCR;
        private SimpleButton sbImportFormDU;
        private SimpleButton btDeclarantFill;
        private TextEdit teMetadata_CostToTheDestinationRate;
        private TextEdit teMetadata_IntrinsicValueExchangeRate;
        private LabelControl labelControl33;
        private LabelControl labelControl40;
        private SimpleButton btnADD_AdditionalCosts;
        private LabelControl labelControl41;
        private LabelControl labelControl42;
        private TextEdit teMetadata_IntrinsicValueCZK;
        private TextEdit teMetadata_CostToTheDestinationCZK;
        private TextEdit teMetadata_AdditionalCosts;
        private TextEdit teMetadata_VatBase;
        private LabelControl labelControl43;
        private TextEdit teMetadata_Vat;
        private LabelControl labelControl44;

        #endregion

        /// <summary>
        /// Throws ArgumentNullException if formParams carries no RaiseListInvalidAction. The check
        /// runs first, before any other state is touched.
        /// </summary>
        public FormDDovozZNH(Guid uuid, FormParams formParams, string status = null, string awb = null)
        {
            _invalidateRaiseListInvalidAction = formParams.RaiseListInvalidAction ?? throw new ArgumentNullException("RaiseListInvalidAction");

            // Looks up the validation window already open for this uuid. It is hidden and shown
            // again with this form as its owner. DoEvents lets the window process that change
            // before the form is built.
            _validationBrowserForm = (BrowserForm)Frm.FormHelper.FindValidationForm(uuid, typeof(BrowserForm));
            if (_validationBrowserForm != null)
            {
                _validationBrowserForm.Hide();
                _validationBrowserForm.Show(this);
                Application.DoEvents();
            }

            // Sets a static property, so the code lists apply to that validation globally, not
            // only to this form.
            CZ485C_Validation.Codelists = formParams.Ciselniky;

            UUID = uuid;
            serverConnection = formParams.Páťa;
            cis = formParams.Ciselniky;
            uzivatel = formParams.Uzivatel;
            uCis = formParams.UživatelskéČíselníky;
            this.status = status;
            this.nastaveni = formParams.Nastaveni;
            this.AWB = awb;

            // An empty uuid means a new document. It starts in the Rozpracován state, active,
            // stamped with the local creation time, and assumes one exporter for the whole
            // document.
            if (uuid == Guid.Empty)
            {
                ddovozZNH = new DDovozZNH();
                ddovozZNH.Metadata_Stav = (int)TypStavuElektronickéhoDokumentu.Rozpracován;
                ddovozZNH.Metadata_Status = status;
                ddovozZNH.Metadata_Vytvoreno = System.DateTime.Now;
                ddovozZNH.Metadata_Aktivni = true;
                ddovozZNH.Metadata_IsSingleExporterForDocument = true;

                // With status "D" the new document is named "DEMO"; any other status leaves the
                // name empty.
                if (this.status == "D")
                {
                    ddovozZNH.Metadata_Nazev = "DEMO";
                }
            }
            else
            {
                ddovozZNH = ZallaDor.PostLine.DataEF.Queries.DDovozZNHGet(uuid, formDataContext);
            }

            // This check runs after both the create and the load paths. Exporter data found on any
            // item turns off the single-exporter mode, even if the stored flag said true.
            if (AnyItemHasExporterData())
            {
                ddovozZNH.Metadata_IsSingleExporterForDocument = false;
            }

            // Guarantees at least one goods item, numbered 1. Binding and the FocusedRowHandle = 0
            // at the end of the constructor then always have a row to work with.
            if (ddovozZNH.GoodsShipment_GoodsShipmentItem.Count == 0)
            {
                ddovozZNH.GoodsShipment_GoodsShipmentItem.Add(new GoodsShipmentItem { declarationGoodsItemNumber = 1 });
            }

            foreach (var item in ddovozZNH.GoodsShipment_GoodsShipmentItem)
            {
                item.Metadata_AdditionalCosts = AdditionalCosts;
            }

            // Taken before any edit, so a later save can tell whether the stored document was
            // modified by someone else meanwhile.
            NaposledyUpraveno = ddovozZNH.Metadata_NaposledyUpraveno;
                        
            bsDDovozZNH.DataSource = ddovozZNH;

            // Text is assigned before InitializeComponent and then extended after it. The second
            // assignment appends the document name to whatever Text holds at that point.
            Text = "Dovoz - " + ddovozZNH.Metadata_Nazev;

            InitializeComponent();
                        
            Text = Text + " - " + ddovozZNH.Metadata_Nazev;

            // Setup runs in a fixed order: properties, data bindings, combo sources, enabling of
            // the item grids, and event handlers last.
            SetProperties();

            BindData();

            BindCombos();

            SetItemsGridsEnabled();

            BindEvents();

            // Calls Show on each visible tab page in turn and skips hidden pages. The next
            // statement then goes back to the first page.
            for (int i = 0; i < tabControlMain.TabPages.Count; i++)
            {
                if (tabControlMain.TabPages[i].PageVisible)
                {
                    tabControlMain.TabPages[i].Show();
                }
            }
            // zpet prvni zalozku
            tabControlMain.SelectedTabPageIndex = 0;

            ucGoodsShipmentItem.GridView.FocusedRowHandle = 0;
        }
                                                                                                        
        /// <summary>
        /// Returns false only when the current license mode forbids editing. Every other way out
        /// returns true: no changes, the user declining the copy, a copy saved, or a normal add or
        /// update.
        /// </summary>
        private bool Save()
        {
            if (!CanEditInCurrentLicenseMode())
            {
                return false;
            }

            // Pushes values still pending in bound editors into the objects. Without this, the
            // last value typed could be missed by the change check and the save.
            bsDDovozZNH?.EndEdit();
            bsGoodsShipmentItem?.EndEdit();

            // Masses are normalized before the change check, so values rewritten here are seen by
            // the data context like any other edit.
            NormalizeGoodsMeasureMasses();

            bool novyDokument = ddovozZNH.UUID == Guid.Empty;

            // An existing document with no tracked changes leaves at once, with no overlay, no
            // metadata update and no list notification.
            if (novyDokument == false && PostLine.DataEF.Queries.HasChanges(formDataContext) == false)
            {
                return true;
            }

            Cursor.Current = Cursors.WaitCursor;

            // The overlay and wait cursor are removed in the finally block on every path,
            // including exceptions.
            var saveShowOverlayForm = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, _overlayWindowOptions);

            try
            {
                // Cuts tracked string values to their maximum column length so the write does not
                // fail on overlong input.
                PostLine.DataEF.Queries.AutoTruncateStringToMaxLength(formDataContext);

                // The sequence number tracks whether the fiscal reference has content. With role
                // and VAT number both empty it is null; if either has text, for example only a VAT
                // number, it becomes 1.
                if (string.IsNullOrEmpty(ddovozZNH.GoodsShipment_AdditionalFiscalReference_role)
                    && string.IsNullOrEmpty(ddovozZNH.GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber))
                {
                    ddovozZNH.GoodsShipment_AdditionalFiscalReference_sequenceNumber = null;
                }
                else
                {
                    ddovozZNH.GoodsShipment_AdditionalFiscalReference_sequenceNumber = 1;
                }

                // The document-level exporter fields are derived from the items. In
                // single-exporter mode they copy the first item's exporter; otherwise they are
                // cleared. With no items they are left unchanged.
                if (ddovozZNH.GoodsShipment_GoodsShipmentItem.Count > 0)
                {
                    var first = ddovozZNH.GoodsShipment_GoodsShipmentItem[0];

                    if (ddovozZNH.Metadata_IsSingleExporterForDocument == true)
                    {
                        ddovozZNH.Metadata_Exporter_name = first.Exporter_name;
                        ddovozZNH.Metadata_Exporter_identificationNumber = first.Exporter_identificationNumber;
                        ddovozZNH.Metadata_Exporter_Address_streetAndNumber = first.Exporter_Address_streetAndNumber;
                        ddovozZNH.Metadata_Exporter_Address_city = first.Exporter_Address_city;
                        ddovozZNH.Metadata_Exporter_Address_country = first.Exporter_Address_country;
                        ddovozZNH.Metadata_Exporter_Address_postcode = first.Exporter_Address_postcode;
                    }
                    else
                    {
                        ddovozZNH.Metadata_Exporter_name = null;
                        ddovozZNH.Metadata_Exporter_identificationNumber = null;
                        ddovozZNH.Metadata_Exporter_Address_streetAndNumber = null;
                        ddovozZNH.Metadata_Exporter_Address_city = null;
                        ddovozZNH.Metadata_Exporter_Address_country = null;
                        ddovozZNH.Metadata_Exporter_Address_postcode = null;
                    }
                }

                // A new document gets owner, timestamp and item count before it is added. The
                // callback then reports ADD with the document's ID.
                if (novyDokument == true)
                {
                    SetMetadata();

                    PostLine.DataEF.Queries.DocAdd(ddovozZNH, TypDokladu.DDovozZNH, formDataContext);

                    _invalidateRaiseListInvalidAction(ddovozZNH.ID, TypOperace.ADD, TypDokladu.DDovozZNH);
                }
                else
                {
                    // Compares the stored document against the snapshot taken at load or at the
                    // last save. A mismatch means it was saved elsewhere during this edit.
                    if (TestDocHasChanged(ddovozZNH, NaposledyUpraveno))
                    {
                        // Runs before the question, so that a copy saved after Yes already carries
                        // the new timestamp, the current owner and the item count.
                        SetMetadata();

                        // Answering No returns true without saving anything, and the form stays
                        // open with its edits.
                        if (ShowInfoDialog("Původní doklad byl během editace změněn a již nejde uložit.\r\n\nChcete aktuální data uložit jako nový doklad?", "Doklad nejde uložit", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, saveShowOverlayForm) == DialogResult.No)
                        {
                            return true;
                        }
                        else
                        {
                            // After Yes a new overlay handle replaces the stored one; the finally
                            // block closes the handle stored last.
                            saveShowOverlayForm = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, _overlayWindowOptions);
                        }

                        // The copy gets ID 0 and a marked name before being added as a new record.
                        // For example a document named "ABC" is saved as "Nový ABC - Kopie". The
                        // form then closes.
                        ddovozZNH = ddovozZNH.DeepCopyJson(true, false);
                        ddovozZNH.ID = 0;
                        ddovozZNH.Metadata_Nazev = "Nový " + ddovozZNH.Metadata_Nazev + " - Kopie";
                        novyDokument = true;

                        PostLine.DataEF.Queries.DocAdd(ddovozZNH, TypDokladu.DDovozZNH, formDataContext);

                        _invalidateRaiseListInvalidAction(ddovozZNH.ID, TypOperace.ADD, TypDokladu.DDovozZNH);

                        WriteLogInfo(novyDokument);

                        Close();

                        return true;
                    }

                    // Saving a document that is past the Rozpracován state puts it into Odeslán.
                    // Its earlier state is kept in Metadata_PredchoziStav, unless it was already
                    // Odeslán, in which case the recorded previous state stays. A Rozpracován
                    // document keeps its state.
                    if (ddovozZNH.Metadata_Stav != (int)TypStavuElektronickéhoDokumentu.Rozpracován)
                    {
                        if (ddovozZNH.Metadata_Stav != (int)TypStavuElektronickéhoDokumentu.Odeslán)
                        {
                            ddovozZNH.Metadata_PredchoziStav = ddovozZNH.Metadata_Stav;
                        }

                        ddovozZNH.Metadata_Stav = (int)TypStavuElektronickéhoDokumentu.Odeslán;
                    }

                    SetMetadata();

                    // Writes the tracked changes of the existing document. The list is then told
                    // to refresh it as an UPDATE.
                    PostLine.DataEF.Queries.SaveChanges(formDataContext);

                    _invalidateRaiseListInvalidAction(ddovozZNH.ID, TypOperace.UPDATE, TypDokladu.DDovozZNH);
                }

                // Logged with false for updates and true for documents added here; the copy path
                // logs and returns on its own.
                WriteLogInfo(novyDokument);

                return true;
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(saveShowOverlayForm);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Stamps the document for saving. The stored time comes from the application server, so
        /// the snapshot used for concurrency checks matches what was written. Owner and workplace
        /// come from the logged-in user. The item count is null if the item collection is null.
        /// </summary>
        private void SetMetadata()
        {
            ddovozZNH.Metadata_NaposledyUpraveno = serverConnection.AppServerNow();
            // Refreshing the snapshot here keeps a second save in the same session from being
            // mistaken for someone else's change.
            NaposledyUpraveno = ddovozZNH.Metadata_NaposledyUpraveno;
            ddovozZNH.Metadata_VlastnikId = uzivatel.Id;
            ddovozZNH.Metadata_VlastnikPracoviste = uzivatel.Pracoviště;
            ddovozZNH.Metadata_PocetPolozek = ddovozZNH.GoodsShipment_GoodsShipmentItem?.Count();
        }

        /// <summary>
        /// Runs the consignment gross mass and each item's gross and net mass through FormatMass.
        /// It then refreshes both binding sources so the controls show the normalized values.
        /// </summary>
        private void NormalizeGoodsMeasureMasses()
        {
            ddovozZNH.GoodsShipment_Consignment_grossMass = GoodsMeasureFormatter.FormatMass(ddovozZNH.GoodsShipment_Consignment_grossMass);
            foreach (var item in ddovozZNH.GoodsShipment_GoodsShipmentItem)
            {
                item.Commodity_GoodsMeasure_grossMass = GoodsMeasureFormatter.FormatMass(item.Commodity_GoodsMeasure_grossMass);
                item.Commodity_GoodsMeasure_netMass = GoodsMeasureFormatter.FormatMass(item.Commodity_GoodsMeasure_netMass);
            }

            // Passing false refreshes values only; the bound schema is not rebuilt.
            bsDDovozZNH.ResetBindings(false);
            bsGoodsShipmentItem.ResetBindings(false);
        }
    }
}

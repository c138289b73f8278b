/*
 * Loads an existing import declaration of type DDovozCP or creates a new one, prepares it for
 * editing, and writes it back to the database. The constructor loads or builds the document in a
 * per-form database context and normalises the loaded data. It then sets up the editor service and
 * the data bindings, and picks which tabs and buttons are shown. Save pushes pending control edits
 * into the entities and cleans location-of-goods fields. It copies first-shipment data into
 * document-level metadata, then inserts the document or updates it. The modification timestamp
 * captured at load lets Save detect edits made elsewhere and offer to store the data as a new
 * copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonForms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Validations;
using ZallaDor.Ncts.Klient.Frm;
using TARICObjects;
using Styx = TARICObjects;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP : BaseResizableForm, IDocumentForm
    {
        #region Fields

        /// <summary>
        /// One context for the form's whole lifetime: the document is loaded through it, and Save
        /// relies on it to track changes (Queries.HasChanges) and to write them
        /// (Queries.SaveChanges).
        /// </summary>
        private PostLineContext formDataContext = Queries.GetNewDbContext();

        //for binding
        private BindingSource bsDDovozCP = new System.Windows.Forms.BindingSource { DataSource = typeof(DDovozCP) };
        /// <summary>
        /// Typed by entity type until real data arrives; ResetBindings on it refreshes controls
        /// after code changes a shipment directly.
        /// </summary>
        private BindingSource bsGoodsShipment = new System.Windows.Forms.BindingSource { DataSource = typeof(GoodsShipment) };
        /// <summary>
        /// Save calls EndEdit on this and the other binding sources so typed values reach the
        /// entities before change detection.
        /// </summary>
        private BindingSource bsGoodsShipmentItem = new System.Windows.Forms.BindingSource { DataSource = typeof(GoodsShipmentItem) };


        /// <summary>
        /// Identifier the form was opened with; Guid.Empty stands for a document not yet stored.
        /// </summary>
        public Guid? UUID { get; set; }

        /// <summary>
        /// Reads the "Priravik" app setting on first access and caches it, so later changes to the
        /// config are not seen. A missing setting gives false; only "true" counts, ignoring case
        /// and surrounding whitespace.
        /// </summary>
        private bool IsPriravik
        {
            get
            {
                if (!_isPriravik.HasValue)
                    _isPriravik = ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";

                return _isPriravik.Value;
            }
        }

        #endregion

        #region Constructor

        public FormDDovozCP(Guid uuid, FormParams formParams, string status = null, string awb = null)
        {
            // Fails before any other setup if the list-refresh callback is missing, because Save
            // calls it after every insert or update.
            _invalidateRaiseListInvalidAction = formParams.RaiseListInvalidAction ?? throw new ArgumentNullException(nameof(formParams.RaiseListInvalidAction));

            // If a validation window for this document is already open, it is hidden and shown
            // again with this form as its owner. DoEvents lets it repaint before the slow setup
            // below.
            _validationBrowserForm = (BrowserForm)FormHelper.FindValidationForm(uuid, typeof(BrowserForm));
            if (_validationBrowserForm != null)
            {
                _validationBrowserForm.Hide();
                _validationBrowserForm.Show(this);
                Application.DoEvents();
            }

            // Assigned on the validation type rather than on this form, so the codelists are
            // shared by every form that uses that validator.
            CZ415C_Validation.Codelists = formParams.Ciselniky;

            UUID = uuid;

            serverConnection = formParams.Páťa;
            cis = formParams.Ciselniky;
            uzivatel = formParams.Uzivatel;
            uCis = formParams.UživatelskéČíselníky;
            this.status = status;
            nastaveni = formParams.Nastaveni;
            AWB = awb;

            // A new document starts with every IsSingle flag true, so parties, location,
            // transport, terms, warehouse and procedure begin at document scope rather than per
            // shipment.
            if (uuid == Guid.Empty)
            {
                ddovozCP = new DDovozCP();

                ddovozCP.Metadata_Stav = (int)DocumentState.New;
                ddovozCP.Metadata_Status = status;
                ddovozCP.Metadata_Vytvoreno = DateTime.Now;
                ddovozCP.Metadata_Aktivni = true;
                ddovozCP.Metadata_IsSingleBuyerForDocument = true;
                ddovozCP.Metadata_IsSingleSellerForDocument = true;
                ddovozCP.Metadata_IsSingleExporterForDocument = true;
                ddovozCP.Metadata_IsSingleAdditionalSupplyChainActorForDocument = true;
                ddovozCP.Metadata_IsSingleLocationOfGoodsForDocument = true;
                ddovozCP.Metadata_IsSingleActiveBorderTransportMeansForDocument = true;
                ddovozCP.Metadata_IsSingleDeliveryTermsForDocument = true;
                ddovozCP.Metadata_IsSingleWarehouseForDocument = true;
                ddovozCP.Metadata_IsSingleProcedureForDocument = true;
                ddovozCP.Metadata_IsSingleArrivalTransportMeansForDocument = true;

                if (this.status == "D")
                {
                    ddovozCP.Metadata_Nazev = "DEMO";
                }
            }
            else
            {
                // Loaded through formDataContext so that the same context tracks every later edit.
                ddovozCP = Queries.DDovozCPGet(uuid, formDataContext, true, true, "GetDDovozCPDocument");
            }

            //Migrate from ITU to NoT
            foreach (var gs in ddovozCP.GoodsShipment)
            {
                // When a shipment has its own nature of transaction and at least one of its items
                // also has one, the shipment value is dropped and the item values win. Example:
                // shipment "1", items "1" and null gives shipment null. If no item has a value,
                // the shipment value stays.
                if (gs.natureOfTransaction != null)
                {
                    if (gs.GoodsShipmentItem.Any(item => item.natureOfTransaction != null))
                    {
                        gs.natureOfTransaction = null;
                    }
                }
            }

            // The configs must exist before the editor service is created, because its flag
            // initialisers receive them.
            InitPartyConfigs();
            InitDocumentScopeConfigs();

            _editorService = new DDovozCPEditorService(ddovozCP);
            _editorService.InitializePartyFlags(_partyConfigs, GoodsShipmentSelectedItem);
            _editorService.InitializeDocumentScopeFlags(_documentScopeConfigs, GoodsShipmentSelectedItem);
            _editorService.InitializeProcedureFlags(ddovozCP);
            _editorService.TransferAdditionsAndDeductionsToDV1(ddovozCP);

            // Exchange rates are filled in automatically only for new documents. Existing
            // documents keep their stored rates even when the setting is on.
            if (nastaveni.AutoSetExchangeRate)
            {
                if (ddovozCP.Metadata_Stav == (int)DocumentState.New)
                {
                    foreach (var gs in ddovozCP.GoodsShipment)
                    {
                        SetCurrencyExchangeRate(gs, gs.invoiceCurrency);
                    }
                }
            }

            // Save passes this timestamp to TestDocHasChanged to find out whether someone else
            // changed the stored document during editing.
            NaposledyUpraveno = ddovozCP.Metadata_NaposledyUpraveno;

            bsDDovozCP.DataSource = ddovozCP;

            InitializeComponent();

            SetUpperCharacterCasing();

            // The document name is appended to the designer title, giving "DEMO" for a new
            // document with status "D".
            Text = Text + " - " + ddovozCP.Metadata_Nazev;
            SetProperties();
            BindData();
            BindCombos();
            BindEvents();

            (GoodsShipment defaultGs, GoodsShipmentItem item) = _editorService.EnsureDefaultGoodsShipmentAndItem();
            // The default shipment is selected only if nothing is selected yet. The item returned
            // by the service is always selected when present.
            if (GoodsShipmentSelectedItem == null && defaultGs != null) GoodsShipmentSelectedItem = defaultGs;
            if (item != null) GoodsShipmentItemSelectedItem = item;
            // An amendment type has no meaning before the first submission, so the field and its
            // label are hidden for new documents.
            if (ddovozCP.Metadata_Stav == (int)DocumentState.New)
            {
                gcImportOperation_amendmentType.Visible = false;
                lblImportOperation_amendmentType.Visible = false;
            }
            // The amendment tab appears only in the Amendment, Correction and Error400 states. In
            // any other state the amendment type is cleared, so a leftover value is not saved.
            tabAmendment.PageVisible = ddovozCP.Metadata_Stav == (int)DocumentState.Amendment || ddovozCP.Metadata_Stav == (int)DocumentState.Correction || ddovozCP.Metadata_Stav == (int)DocumentState.Error400;
            if (!tabAmendment.PageVisible) ddovozCP.ImportOperation_amendmentType = null;

            // The checkbox follows the data already on the document, and the matching tab follows
            // the checkbox.
            ceAdHocSimplifiedAuthorisation.Checked = IsAdHocSimplifiedAuthorisationUsed();
            tabAdHocSimplifiedAuthorisation.PageVisible = ceAdHocSimplifiedAuthorisation.Checked;

            for (int i = 0; i < tabControlMain.TabPages.Count; i++)
            {
                if (tabControlMain.TabPages[i].PageVisible)
                    tabControlMain.TabPages[i].Show();
            }

            // The external-data button needs both the import library and its config in the startup
            // folder. Either one alone leaves the button hidden.
            if (File.Exists(Path.Combine(Application.StartupPath, "DataImportPELVAVIO.dll")) && File.Exists(Path.Combine(Application.StartupPath, "DataImportPELVAVIO.dll.config")))
                sbExternalData.Visible = true;

            // The import button on the item control depends only on this definition file being
            // present.
            if (File.Exists(Path.Combine(Application.StartupPath, "ImportDefDovozCP_GPA001.xml")))
                ucGoodsShipmentItem.ShowImportPDButton = true;

            // Runs after binding, so the ResetBindings inside it reaches the controls. Numbering
            // here means numbers shown right after opening already match list order.
            SynchronizeConsignmentUCRFromItems();
            RecountSequenceNumbers(ddovozCP);

            tabControlMain.SelectedTabPageIndex = 0;

            //required
            SetVisibilityForDocumentScope();
        }

        /// <summary>
        /// Renumbers each item's additional references and additions/deductions as 1..n in list
        /// order, separately for each list. Example: references numbered 1, 4, 7 become 1, 2, 3.
        /// Called at load and again before every save.
        /// </summary>
        public static void RecountSequenceNumbers(DDovozCP ddovozCP)
        {
            foreach (var gs in ddovozCP.GoodsShipment)
            {
                foreach (var item in gs.GoodsShipmentItem)
                {

                    List<AdditionalReference> ar = item.AdditionalReference;
                    for (int i = 0; i < ar.Count; i++) ar[i].sequenceNumber = i + 1;

                    List<AdditionsAndDeductions> aad = item.CustomsValuation_AdditionsAndDeductions;
                    for (int i = 0; i < aad.Count; i++) aad[i].sequenceNumber = i + 1;
                }
            }
        }

        /// <summary>
        /// Derives the consignment UCR from the item-level UCRs across all shipments. Only the
        /// selected shipment is updated, and a document with no items is left untouched.
        /// </summary>
        private void SynchronizeConsignmentUCRFromItems()
        {
            var allItems = ddovozCP.GoodsShipment.SelectMany(gs => gs.GoodsShipmentItem).ToList();

            if (allItems.Count == 0)
                return;

            // Null and empty UCRs are ignored. Example: items "A", "A", "" give one distinct
            // value, "A".
            var distinctUCRs = allItems
                .Select(item => item.referenceNumberUCR)
                .Where(v => !string.IsNullOrEmpty(v))
                .Distinct()
                .ToList();

            // A single shared UCR is copied to the shipment and locked, because it is implied by
            // the items. With several different UCRs, no single value fits, so the field is
            // cleared and left editable.
            if (distinctUCRs.Count == 1)
            {
                if (GoodsShipmentSelectedItem != null)
                {
                    GoodsShipmentSelectedItem.Consignment_referenceNumberUCR = distinctUCRs[0];
                    bsGoodsShipment.ResetBindings(false);
                }

                teGSI_referenceNumberUCR.Properties.ReadOnly = true;
            }
            else if (distinctUCRs.Count > 1)
            {
                if (GoodsShipmentSelectedItem != null)
                {
                    GoodsShipmentSelectedItem.Consignment_referenceNumberUCR = null;
                    bsGoodsShipment.ResetBindings(false);
                }

                teGSI_referenceNumberUCR.Properties.ReadOnly = false;
            }
            else
            {
                // No item carries a UCR, so the user may type one; the existing shipment value is
                // kept.
                teGSI_referenceNumberUCR.Properties.ReadOnly = false;
            }
        }

        private void SetVisibilityForDocumentScope()
        {
            try
            {
                // The flag is true only while the rules are applied, and the finally block resets
                // it even if a rule throws.
                _updatingUI = true;

                ApplyPartyVisibilityRules(_buyerConfig);
                ApplyPartyVisibilityRules(_sellerConfig);
                ApplyPartyVisibilityRules(_exporterConfig);
                // Calling .Value requires these flags to be non-null. New documents set them in
                // the constructor, while loaded documents depend on the stored values.
                ApplyAdditionalSupplyChainActorVisibilityRules(ddovozCP.Metadata_IsSingleAdditionalSupplyChainActorForDocument.Value);
                ApplyDocumentScopeVisibilityRules(_locationOfGoodsConfig);
                ApplyDocumentScopeVisibilityRules(_activeBorderTransportMeansConfig);
                ApplyDocumentScopeVisibilityRules(_deliveryTermsConfig);
                ApplyDocumentScopeVisibilityRules(_warehouseConfig);
                ApplyArrivalTransportMeansVisibilityRules(ddovozCP.Metadata_IsSingleArrivalTransportMeansForDocument.Value);
                ApplyProcedureVisibilityRules();
                SetLocationOfGoodsControllsVisiblity();

                RefreshMainFormButtons();
            }
            finally
            {
                _updatingUI = false;
            }
        }

        private void RefreshMainFormButtons()
        {
            if (ddovozCP == null)
                return;

            // Both buttons need at least one item on some shipment. Prices additionally needs
            // exactly one shipment. Example: two shipments with items enable WebTaric but not
            // Prices.
            bool canRun = ddovozCP.GoodsShipment.Any(gs => gs.GoodsShipmentItem.Count > 0);

            btWebTaric.Enabled = canRun;
            btPrices.Enabled = canRun && ddovozCP.GoodsShipment?.Count == 1;
        }

        #endregion

        #region Events

        /// <summary>
        /// Returns false only when the licence mode forbids editing. It returns true when nothing
        /// changed, when the user declines saving as a copy, and after a successful write.
        /// </summary>
        private bool Save()
        {
            if (!CanEditInCurrentLicenseMode(ddovozCP, status))
                return false;

            bsDDovozCP?.EndEdit();
            bsGoodsShipment?.EndEdit();
            bsGoodsShipmentItem?.EndEdit();

            // Runs before the change check, so any edits it makes count as changes.
            NormalizeGoodsMeasureMasses();

            if (!ceAdHocSimplifiedAuthorisation.Checked)
                _editorService.ClearAdHocSimplifiedAuthorisationData();

            bool createNew = ddovozCP.UUID == Guid.Empty;
            // An existing document with no tracked changes is left unwritten, and the call still
            // reports success.
            if (!createNew && !Queries.HasChanges(formDataContext))
                return true;

            Cursor.Current = Cursors.WaitCursor;
            // The overlay and wait cursor are removed in the finally block on every exit path,
            // early returns included.
            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, _overlayWindowOptions);
            try
            {
                Queries.AutoTruncateStringToMaxLength(formDataContext);

                // The language code is always overwritten. A flat rate of false is stored as null,
                // so only true or null is ever saved.
                ddovozCP.ImportOperation_languageCode = "CS";
                if (ddovozCP.ImportOperation_flatRate == false)
                    ddovozCP.ImportOperation_flatRate = null;

                foreach (var gs in ddovozCP.GoodsShipment)
                {
                    // Type "A" with qualifier "V" drops the authorisation number, and type "B"
                    // with qualifier "Y" drops the customs office reference. Both clear the other
                    // location details; any other combination is left as entered.
                    if (gs.Consignment_LocationOfGoods_typeOfLocation == "A" && gs.Consignment_LocationOfGoods_qualifierOfIdentification == "V")
                    {
                        gs.Consignment_LocationOfGoods_authorisationNumber = null;

                        DeleteRestOfLocationOfGoodsItems(gs);
                    }
                    else if (gs.Consignment_LocationOfGoods_typeOfLocation == "B" && gs.Consignment_LocationOfGoods_qualifierOfIdentification == "Y")
                    {
                        gs.Consignment_LocationOfGoods_CustomsOffice_referenceNumber = null;

                        DeleteRestOfLocationOfGoodsItems(gs);
                    }
                }

                RecountSequenceNumbers(ddovozCP);

                // Document-level party metadata mirrors the first shipment only while the matching
                // single-party flag is true. Otherwise it is cleared, and a null flag counts as
                // false.
                if (ddovozCP.GoodsShipment.Count > 0)
                {
                    GoodsShipment gs = ddovozCP.GoodsShipment[0];

                    if (ddovozCP.Metadata_IsSingleBuyerForDocument != null && ddovozCP.Metadata_IsSingleBuyerForDocument.Value)
                    {
                        ddovozCP.Metadata_Buyer_name = gs.Buyer_name;
                        ddovozCP.Metadata_Buyer_identificationNumber = gs.Buyer_identificationNumber;
                        ddovozCP.Metadata_Buyer_Address_streetAndNumber = gs.Buyer_Address_streetAndNumber;
                        ddovozCP.Metadata_Buyer_Address_city = gs.Buyer_Address_city;
                        ddovozCP.Metadata_Buyer_Address_country = gs.Buyer_Address_country;
                        ddovozCP.Metadata_Buyer_Address_postcode = gs.Buyer_Address_postcode;
                    }
                    else
                    {
                        ddovozCP.Metadata_Buyer_name = null;
                        ddovozCP.Metadata_Buyer_identificationNumber = null;
                        ddovozCP.Metadata_Buyer_Address_streetAndNumber = null;
                        ddovozCP.Metadata_Buyer_Address_city = null;
                        ddovozCP.Metadata_Buyer_Address_country = null;
                        ddovozCP.Metadata_Buyer_Address_postcode = null;
                    }

                    if (ddovozCP.Metadata_IsSingleSellerForDocument != null && ddovozCP.Metadata_IsSingleSellerForDocument.Value)
                    {
                        ddovozCP.Metadata_Seller_name = gs.Seller_name;
                        ddovozCP.Metadata_Seller_identificationNumber = gs.Seller_identificationNumber;
                        ddovozCP.Metadata_Seller_Address_streetAndNumber = gs.Seller_Address_streetAndNumber;
                        ddovozCP.Metadata_Seller_Address_city = gs.Seller_Address_city;
                        ddovozCP.Metadata_Seller_Address_country = gs.Seller_Address_country;
                        ddovozCP.Metadata_Seller_Address_postcode = gs.Seller_Address_postcode;
                    }
                    else
                    {
                        ddovozCP.Metadata_Seller_name = null;
                        ddovozCP.Metadata_Seller_identificationNumber = null;
                        ddovozCP.Metadata_Seller_Address_streetAndNumber = null;
                        ddovozCP.Metadata_Seller_Address_city = null;
                        ddovozCP.Metadata_Seller_Address_country = null;
                        ddovozCP.Metadata_Seller_Address_postcode = null;
                    }

                    if (ddovozCP.Metadata_IsSingleExporterForDocument != null && ddovozCP.Metadata_IsSingleExporterForDocument.Value)
                    {
                        ddovozCP.Metadata_Exporter_name = gs.Exporter_name;
                        ddovozCP.Metadata_Exporter_identificationNumber = gs.Exporter_identificationNumber;
                        ddovozCP.Metadata_Exporter_Address_streetAndNumber = gs.Exporter_Address_streetAndNumber;
                        ddovozCP.Metadata_Exporter_Address_city = gs.Exporter_Address_city;
                        ddovozCP.Metadata_Exporter_Address_country = gs.Exporter_Address_country;
                        ddovozCP.Metadata_Exporter_Address_postcode = gs.Exporter_Address_postcode;
                    }
                    else
                    {
                        ddovozCP.Metadata_Exporter_name = null;
                        ddovozCP.Metadata_Exporter_identificationNumber = null;
                        ddovozCP.Metadata_Exporter_Address_streetAndNumber = null;
                        ddovozCP.Metadata_Exporter_Address_city = null;
                        ddovozCP.Metadata_Exporter_Address_country = null;
                        ddovozCP.Metadata_Exporter_Address_postcode = null;
                    }

                    // The UCR and country of dispatch are always taken from the first shipment,
                    // whatever the single-scope flags say.
                    ddovozCP.Metadata_referenceNumberUCR = gs.Consignment_referenceNumberUCR;

                    ddovozCP.Metadata_CountryOfDispatch = gs.CountryOfDispatch_countryOfDispatch;
                }

                // A new document receives its metadata, is inserted, and the list is told about an
                // insert.
                if (createNew)
                {
                    SetMetadata();
                    Queries.DocAdd(ddovozCP, TypDokladu.DDovozCP, formDataContext, false);
                    _invalidateRaiseListInvalidAction(ddovozCP.ID, TypOperace.Vlozeno, TypDokladu.DDovozCP);
                }
                else
                {
                    // The stored document changed since load, so this data is not written over it.
                    // The user can instead store it as a new document; answering No returns
                    // without saving anything.
                    if (TestDocHasChanged(ddovozCP, NaposledyUpraveno))
                    {
                        SetMetadata();

                        if (ShowInfoDialog("Původní doklad byl během editace změněn a již nejde uložit.\r\n\nChcete aktuální data uložit jako nový doklad?", "Doklad nejde uložit", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, overlayHandle) == DialogResult.No)
                            return true;

                        // A fresh overlay is shown after the dialog, and the finally block closes
                        // whichever handle is current.
                        overlayHandle = SplashScreenManager.ShowOverlayForm(this, _overlayWindowOptions);
                        // The deep copy with ID 0 makes DocAdd insert a separate record, renamed
                        // so it can be told apart from the original. The form then closes because
                        // its data no longer matches the edited document.
                        ddovozCP = ddovozCP.DeepCopyJson(true, false);
                        ddovozCP.ID = 0;
                        ddovozCP.Metadata_Nazev = "Nový " + ddovozCP.Metadata_Nazev + " - Kopie";
                        createNew = true;

                        Queries.DocAdd(ddovozCP, TypDokladu.DDovozCP, formDataContext, false);
                        _invalidateRaiseListInvalidAction(ddovozCP.ID, TypOperace.Vlozeno, TypDokladu.DDovozCP);

                        WriteLogInfo(createNew);
                        Close();
                        return true;
                    }

                    // Saving any document that is not New moves it to Error400. The earlier state
                    // is remembered only when it is not already Error400. Example: Amendment gives
                    // PredchoziStav Amendment and Stav Error400, and saving again keeps
                    // PredchoziStav as Amendment.
                    if (ddovozCP.Metadata_Stav != (int)DocumentState.New)
                    {
                        if (ddovozCP.Metadata_Stav != (int)DocumentState.Error400)
                            ddovozCP.Metadata_PredchoziStav = ddovozCP.Metadata_Stav;

                        ddovozCP.Metadata_Stav = (int)DocumentState.Error400;
                    }

                    SetMetadata();
                    Queries.SaveChanges(formDataContext, null);
                    _invalidateRaiseListInvalidAction(ddovozCP.ID, TypOperace.Upraveno, TypDokladu.DDovozCP);
                }
                // Runs for both inserts and updates once the write has succeeded.
                WriteLogInfo(createNew);

                return true;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlayHandle);
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Clears every location-of-goods detail except type, qualifier, authorisation number and
        /// customs office reference. Save clears whichever of the last two does not apply.
        /// </summary>
        private static void DeleteRestOfLocationOfGoodsItems(GoodsShipment gs)
        {
            gs.Consignment_LocationOfGoods_additionalIdentifier = null;
            gs.Consignment_LocationOfGoods_UNLOCODE = null;
            gs.Consignment_LocationOfGoods_GNSS_latitude = null;
            gs.Consignment_LocationOfGoods_GNSS_longitude = null;
            gs.Consignment_LocationOfGoods_EconomicOperator_identificationNumber = null;
            gs.Consignment_LocationOfGoods_Address_streetAndNumber = null;
            gs.Consignment_LocationOfGoods_Address_postcode = null;
            gs.Consignment_LocationOfGoods_Address_city = null;
            gs.Consignment_LocationOfGoods_Address_country = null;
            gs.Consignment_LocationOfGoods_PostcodeAddress_houseNumber = null;
            gs.Consignment_LocationOfGoods_PostcodeAddress_postcode = null;
            gs.Consignment_LocationOfGoods_PostcodeAddress_country = null;
        }
        #endregion
    }
}

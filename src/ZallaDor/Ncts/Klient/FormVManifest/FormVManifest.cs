/*
 * Provides a form for editing one VManifest record, its manifest items and their customs data,
 * bound to the controls through three BindingSources. The constructor either creates a new record
 * or loads an existing one through the form's PostLineContext. It assigns the data sources and
 * then builds and configures the controls in a fixed order. Save checks that the stored record is
 * unchanged since it was loaded, updates the state and owner metadata, writes through the same
 * context, logs the action and reports it through the list-invalidation callback. VyberZAdresáře
 * copies an address picked from the address book into the carrier fields or into the current
 * manifest item.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VManifest;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonForms;

namespace ZallaDor.Ncts.Klient.FormVManifest
{
    public partial class FormVManifest : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        /// <summary>
        /// Set from the constructor argument; Guid.Empty means the form was opened for a new
        /// manifest.
        /// </summary>
        public Guid? UUID { get; set; }
        /// <summary>
        /// One context for the lifetime of the form. It is passed to the load query, new manifests
        /// are added to it, and Save commits through it with SaveChanges.
        /// </summary>
        PostLineContext dc = new PostLineContext();
        /// <summary>
        /// The record being edited. It is bound to bsManifest, and Save reads and rewrites its
        /// Metadata_* fields.
        /// </summary>
        VManifest vmanifest;
        IAppServerConnection serverConnection;
        Ciselniky cis;
        DataSet uCis;
        Uživatel uzivatel;
        /// <summary>
        /// The status passed to the constructor. With "D", new records get the name "DEMO", and
        /// Save refuses records whose Metadata_Status is null.
        /// </summary>
        string status;
        /// <summary>
        /// Each source starts with a type as DataSource, so bindings know the schema. The
        /// constructor then replaces it with an instance.
        /// </summary>
        BindingSource bsManifest = new BindingSource() { DataSource = typeof(VManifest) };
        /// <summary>
        /// Holds a single ManifestItem, not a list. VyberZAdresáře casts DataSource straight to
        /// ManifestItem.
        /// </summary>
        BindingSource bsManifestItem = new BindingSource() { DataSource = typeof(ManifestItem) };
        BindingSource bsCustomsData = new BindingSource() { DataSource = typeof(CustomsData) };
        /// <summary>
        /// Required callback, checked in the constructor. Save calls it with the manifest ID, the
        /// operation and TypDokladu.VManifest.
        /// </summary>
        private Action<int, TypOperace, TypDokladu> _invalidateRaiseListInvalidAction;
        /// <summary>
        /// Static, so all instances of this form share it. It holds the validation browser found
        /// for the UUID most recently opened.
        /// </summary>
        private static BrowserForm _validationBrowserForm;

        private System.ComponentModel.IContainer components;
        private SimpleButton btZavrit;
        private SimpleButton btUlozit;
        private BindingSource vManifestBindingSource;
        private LayoutControlGroup layoutControlGroup3;
        private GridView gridView5;
        private XtraTabPage tpManifest;
        private GroupControl groupControl2;
        private LabelControl labelControl4;
        private GroupControl gcConsignment_Carrier;
        private ButtonEdit beExitCarrier_identificationNumber;
        private LabelControl labelControl61;
        private TextEdit teExitCarrier_ContactPerson_eMailAddress;
        private LabelControl labelControl62;
        private TextEdit teExitCarrier_ContactPerson_phoneNumber;
        private LabelControl labelControl63;
        private TextEdit teExitCarrier_ContactPerson_name;
        private LabelControl labelControl64;
        private GroupControl gcConsignment;
        private TextEdit teGoodsShipment_Consignment_grossMass;
        private LabelControl labelControl59;
        private LabelControl labelControl56;
        private GridCombo gcGoodsShipment_Consignment_modeOfTransportAtTheBorder;
        private GridView gridView40;
        private GroupControl gcActiveBorderTransportMeans;
        private LabelControl labelControl3;
        private GridCombo gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality;
        private GridView gridView38;
        private LabelControl labelControl2;
        private GridCombo gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification;
        private GridView gridView37;
        private TextEdit teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber;
        private LabelControl labelControl1;
        private LabelControl labelControl99;
        private TextEdit teMetadata_Poznamka;
        private ButtonEdit beMetadata_IdSubjektu;
        private LabelControl lblIdSubjektu;
        private TextEdit teMetadata_Nazev;
        private LabelControl lblNazev;
        private XtraTabControl xtraTabControl1;
        private GroupControl gcExportOperation;
        private LabelControl labelControl6;
        private DateEdit deExportOperation_presentationOfTheGoodsDateAndTime;
        private TextEdit teExportOperation_manifestReferenceNumber;
        private LabelControl labelControl7;
        private GridCombo gcCustomsOfficeOfExitActual_referenceNumber;
        private GridView gridView1;
        private XtraTabPage tpManifestItems;
        private GroupControl gcTransportDocumentData;
        private PanelControl pcTransportDocumentData;
        private GroupControl gcManifestItem;
        private SimpleButton btManifestItemDown;
        private SimpleButton btManifestItemUp;
        private SimpleButton btManifestItemAdd;
        private SimpleButton btManifestItemDel;
        private GridControl gridManifestItem;
        private GridView gvManifestItem;
        private GridColumn gcolmanifestItemNumber;
        private GridColumn gcolTransportDocumentData_transportDocumentReference;
        private GridColumn gcolTransportDocumentData_shippingMarks;
        private GridColumn gcolTransportDocumentData_typeOfPackages;
        private TextEdit teTransportDocumentData_transportDocumentReference;
        private LabelControl labelControl41;
        private MemoEdit meTransportDocumentData_shippingMarks;
        private TextEdit teTransportDocumentData_numberOfPackages;
        private LabelControl labelControl22;
        private LabelControl labelControl40;
        private GridCombo gcTransportDocumentData_typeOfPackages;
        private GridView gridView3;
        private TextEdit teTransportDocumentData_grossMass;
        private LabelControl labelControl43;
        private LabelControl labelControl44;
        private GridCombo gcTransportDocumentData_harmonizedSystemSubHeadingCode;
        private GridView gridView4;
        private LabelControl labelControl45;
        private GridColumn gcolTransportDocumentData_numberOfPackages;
        private GridColumn gcolTransportDocumentData_grossMass;
        private GridColumn gcolTransportDocumentData_harmonizedSystemSubHeadingCode;
        private GroupControl gcCustomsData;
        private GridControl gridCustomsData;
        private GridView gvCustomsData;
        private GridColumn gcsequenceNumber;
        private GridColumn gcdeclarationGoodsItemNumber;
        private GridColumn gcMRN;
        private GridColumn gcfinalOrPartialShipmentFlag;
        private GridColumn gcnumberOfPackages;
        private GridColumn gcgrossMass;
        private SimpleButton btCustomsDataDown;
        private SimpleButton btCustomsDataUp;
        private SimpleButton btCustomsDataAdd;
        private SimpleButton btCustomsDataDel;
        private PanelControl pcCustomsData;
        private LabelControl lcfinalOrPartialShipmentFlag_State;
        private TextEdit tedeclarationGoodsItemNumber;
        private LabelControl labelControl42;
        private TextEdit tenumberOfPackages;
        private LabelControl labelControl10;
        private TextEdit tegrossMass;
        private LabelControl labelControl11;
        private LabelControl labelControl9;
        private CheckEdit cefinalOrPartialShipmentFlag;
        private TextEdit teLRN_ETD;
        private LabelControl labelControl8;
        private MemoEdit meTransportDocumentData_descriptionOfGoods;
        private TextEdit teExportOperation_totalNumberOfPackages;
        private LabelControl labelControl5;
        private GridCombo gcExportOperation_destinationAirportCode;
        private GridView gridView6;
        private LabelControl labelControl13;
        private GridCombo gcExportOperation_departureAirportCode;
        private GridView gridView2;
        private LabelControl labelControl12;
        private GroupControl gcConsignee;
        private GridCombo gcConsignee_Address_country;
        private GridView gridView11;
        private LabelControl labelControl31;
        private TextEdit teConsignee_name;
        private LabelControl labelControl32;
        private LabelControl labelControl33;
        private TextEdit teConsignee_Address_postcode;
        private LabelControl labelControl34;
        private TextEdit teConsignee_Address_city;
        private LabelControl labelControl35;
        private TextEdit teConsignee_Address_streetAndNumber;
        private LabelControl labelControl36;
        private ButtonEdit beConsignee_identificationNumber;
        private GroupControl gcConsignor;
        private GridCombo gcConsignor_Address_country;
        private GridView gridView10;
        private LabelControl labelControl37;
        private TextEdit teConsignor_name;
        private LabelControl labelControl38;
        private LabelControl labelControl39;
        private TextEdit teConsignor_Address_postcode;
        private LabelControl labelControl14;
        private TextEdit teConsignor_Address_city;
        private LabelControl labelControl15;
        private TextEdit teConsignor_Address_streetAndNumber;
        private LabelControl labelControl16;
        private ButtonEdit beConsignor_identificationNumber;
        private TextEdit teauxiliaryEvidenceNumber;
        private LabelControl labelControl18;
        private GridCombo gccustomsStatus;
        private GridView gridView7;
        private LabelControl labelControl17;
        private TextEdit teMRN;
        private LabelControl lcMRN;
        private PanelControl pcCustomsData2;
        private LabelControl lcpar245_state;
        private LabelControl lcMRN_LRN_NoWriteOff_state;
        private LabelControl labelControl23;
        private CheckEdit cepar245;
        private LabelControl labelControl20;
        private CheckEdit ceMRN_LRN_NoWriteOff;
        private MemoEdit menoWriteOffReason;
        private LayoverAirportsControl uclayoverAirports;
        private GridCombo gcTransportDocumentData_destinationAirportCode;
        private GridView gridView9;
        private LabelControl labelControl21;
        private GridCombo gcTransportDocumentData_departureAirportCode;
        private GridView gridView8;
        private LabelControl labelControl19;
        private SimpleButton btKontrola;

        /// <summary>
        /// Order matters: vmanifest and the data sources are set before InitializeComponent, and
        /// SetProperties reads vmanifest.ManifestItem. So the record must exist before the control
        /// setup runs.
        /// </summary>
        public FormVManifest(Guid uuid, FormParams formParams, string status = null)
        {
            // Throws before any other work, so a form without the callback is never built.
            _invalidateRaiseListInvalidAction = formParams.RaiseListInvalidAction ?? throw new ArgumentNullException("RaiseListInvalidAction");

            // If a validation window for this UUID is already open, it is hidden and shown again
            // with this form as its owner. DoEvents lets it repaint before the slower setup below.
            _validationBrowserForm = (BrowserForm)FormHelper.FindValidationForm(uuid, typeof(BrowserForm));
            if (_validationBrowserForm != null)
            {
                _validationBrowserForm.Hide();
                _validationBrowserForm.Show(this);
                Application.DoEvents();
            }
            UUID = uuid;
            serverConnection = formParams.Páťa;
            cis = formParams.Ciselniky;
            // Sets a static code-list reference on the validation class, so the most recently
            // constructed form decides which code lists it uses.
            ZallaDor.PostLine.DataEF.Validations.CZ547C_Validation.Codelists = cis;
            uzivatel = formParams.Uzivatel;
            uCis = formParams.UživatelskéČíselníky;
            this.status = status;
            // A new manifest starts with Metadata_Stav 1, active, and a creation time from the
            // local clock. In the demo status "D" it is also named "DEMO".
            if (uuid == Guid.Empty)
            {
                vmanifest = new VManifest();
                vmanifest.Metadata_Stav = 1;
                vmanifest.Metadata_Status = status;
                vmanifest.Metadata_Vytvoreno = DateTime.Now;
                vmanifest.Metadata_Aktivni = true;
                if (this.status == "D") vmanifest.Metadata_Nazev = "DEMO";
            }
            else
            {
                // An existing manifest is loaded through dc, so later edits are made on the object
                // that dc saves.
                vmanifest = Queries.VManifestGet(uuid, dc, true, true);
            }
            bsManifest.DataSource = vmanifest;
            // Placeholder objects, so the item and customs-data editors have something to bind to
            // before a row is selected.
            bsManifestItem.DataSource = new ManifestItem();
            bsCustomsData.DataSource = new CustomsData();

            // InitializeComponent must run first, because every following step uses the controls
            // it creates.
            InitializeComponent();
            SetProperties();
            BindCombos();
            BindData();
            SetGridProperties();
            BindEvents();
            // Calls Show on every page of the tab control, not only the selected one.
            for (int i = 0; i < xtraTabControl1.Controls.Count; i++) { xtraTabControl1.Controls[i].Show(); };

        }

        /// <summary>
        /// Turns on sorting for every column of the main view of both grids.
        /// </summary>
        private void SetGridProperties()
        {
            foreach (GridColumn column in ((ColumnView)gridManifestItem.MainView).Columns) { column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True; }
            foreach (GridColumn column in ((ColumnView)gridCustomsData.MainView).Columns) { column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True; }
        }

        private void Save()
        {
            // A record with no Metadata_Status cannot be saved when this form runs with status
            // "D". The method returns before touching the context.
            if (vmanifest.Metadata_Status == null && status == "D")
            {
                XtraMessageBox.Show("Tento doklad nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            dc.AutoTruncateStringToMaxLength();
            // Save treats the record as new while vmanifest.UUID is Guid.Empty; otherwise it takes
            // the update path.
            bool insert = (vmanifest.UUID == Guid.Empty);
            if (!insert)
            {
                // Reads the stored record again, passing null instead of dc. The values compared
                // below come from this read, not from the object being edited.
                var rec = Queries.VManifestGet(vmanifest.UUID, null, false, true);
                // Saving goes ahead only if the stored record is not inactive, its Metadata_Stav
                // is unchanged and its Metadata_NaposledyUpraveno matches. A null Metadata_Aktivni
                // passes, because only false fails.
                if ((rec.Metadata_Aktivni != false)
                    && (rec.Metadata_Stav == vmanifest.Metadata_Stav)
                    && (rec.Metadata_NaposledyUpraveno == vmanifest.Metadata_NaposledyUpraveno))
                {
                    // vyhovuje, může se uložit
                }
                else
                {
                    // On a mismatch the method returns without saving. The edits stay in vmanifest
                    // and dc but are not written.
                    XtraMessageBox.Show("Tento doklad byl změněn a již nelze upravit.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                // New records are attached to the context here, so the SaveChanges below inserts
                // them.
                dc.VManifest.Add(vmanifest);
            }

            // Any state other than 1 or 10 is moved to 10, and the old state is kept in
            // Metadata_PredchoziStav. For example, Stav 3 becomes PredchoziStav 3, Stav 10. Stav 1
            // and Stav 10 pass through unchanged.
            if ((vmanifest.Metadata_Stav != 1) && (vmanifest.Metadata_Stav != 10))
            {
                vmanifest.Metadata_PredchoziStav = vmanifest.Metadata_Stav;
                vmanifest.Metadata_Stav = 10;
            }

            // The timestamp comes from the application server, not the local clock. It is the
            // value the next Save compares in the check above.
            vmanifest.Metadata_NaposledyUpraveno = serverConnection.AppServerNow();
            vmanifest.Metadata_VlastnikId = uzivatel.Id;
            vmanifest.Metadata_VlastnikPracoviste = uzivatel.Pracoviště;

            // Stores the item count, or 0 when the collection is null.
            vmanifest.Metadata_PocetPolozek = vmanifest.ManifestItem != null ? vmanifest.ManifestItem.Count : 0;

            // Everything above is committed in one SaveChanges. The log entries and the callback
            // below run only after it returns and use vmanifest.ID.
            dc.SaveChanges();

            // Inserts log a creation and report TypOperace.Vytvoření. Updates log an edit, typed
            // by the current Metadata_Stav, and report TypOperace.Úprava.
            if (insert)
            {
                serverConnection.ZapišDoLogu(uzivatel.Id, String.Format("Uživatel vytvořil Manifest s id {0}", vmanifest.ID), LogTypAkce.Vytvoření);
                _invalidateRaiseListInvalidAction(vmanifest.ID, TypOperace.Vytvoření, TypDokladu.VManifest);
            }
            else
            {
                if (vmanifest.Metadata_Stav == 4)
                    serverConnection.ZapišDoLogu(uzivatel.Id, String.Format("Uživatel upravil Manifest s id {0}", vmanifest.ID), LogTypAkce.ÚpravaRozpracovaného);
                else
                    serverConnection.ZapišDoLogu(uzivatel.Id, String.Format("Uživatel upravil Manifest s id {0}", vmanifest.ID), LogTypAkce.Úprava);
                _invalidateRaiseListInvalidAction(vmanifest.ID, TypOperace.Úprava, TypDokladu.VManifest);
            }
        }

        /// <summary>
        /// Element picks the target: "ExitCarrier" fills manifest header fields, while "Consignor"
        /// and "Consignee" fill the ManifestItem currently in bsManifestItem. Any other value
        /// changes nothing. Cancelling the dialog or choosing no address also leaves the data as it
        /// was.
        /// </summary>
        private void VyberZAdresáře(string Element)
        {
            using (AdresarForm frmAdresar = new AdresarForm(serverConnection, cis, uCis, true))
            {
                frmAdresar.Icon = this.Icon;
                if (frmAdresar.ShowDialog(this) == DialogResult.Cancel) return;

                Adresa Adr = frmAdresar.VybranáAdresa;
                if (Adr == null) return;
                // TruncateV2 on the address form produces the address whose values are copied
                // below.
                Adr = frmAdresar.TruncateV2(Adr);

                switch (Element)
                {
                    case "ExitCarrier":
                        // Only the TIN and the contact person's name, phone and e-mail are copied;
                        // the carrier takes no name or address here.
                        vmanifest.ExitCarrier_identificationNumber = Adr.TIN;
                        vmanifest.ExitCarrier_ContactPerson_name = Adr.Osoba;
                        vmanifest.ExitCarrier_ContactPerson_phoneNumber = Adr.Tel;
                        vmanifest.ExitCarrier_ContactPerson_eMailAddress = Adr.Email;
                        // ResetBindings(false) refreshes the bound controls with the new values,
                        // without re-reading the schema.
                        bsManifest.ResetBindings(false);
                        break;
                    case "Consignor":
                        // Writes into the object held by bsManifestItem, which is why that source
                        // must hold a single ManifestItem.
                        var ItemCon = (ManifestItem)bsManifestItem.DataSource;
                        ItemCon.TransportDocumentData_Consignor_identificationNumber = Adr.TIN;
                        ItemCon.TransportDocumentData_Consignor_name = Adr.NázevJméno;
                        ItemCon.TransportDocumentData_Consignor_Address_streetAndNumber = Adr.Ulice;
                        ItemCon.TransportDocumentData_Consignor_Address_postcode = Adr.PSČ;
                        ItemCon.TransportDocumentData_Consignor_Address_city = Adr.Město;
                        ItemCon.TransportDocumentData_Consignor_Address_country = Adr.Stát;
                        bsManifestItem.ResetBindings(false);
                        break;
                    case "Consignee":
                        var ItemCce = (ManifestItem)bsManifestItem.DataSource;
                        ItemCce.TransportDocumentData_Consignee_identificationNumber = Adr.TIN;
                        ItemCce.TransportDocumentData_Consignee_name = Adr.NázevJméno;
                        ItemCce.TransportDocumentData_Consignee_Address_streetAndNumber = Adr.Ulice;
                        ItemCce.TransportDocumentData_Consignee_Address_postcode = Adr.PSČ;
                        ItemCce.TransportDocumentData_Consignee_Address_city = Adr.Město;
                        ItemCce.TransportDocumentData_Consignee_Address_country = Adr.Stát;
                        bsManifestItem.ResetBindings(false);
                        break;
                }
            }
        }

        /// <summary>
        /// Sets editor limits: maximum lengths, numeric masks, upper-case input and the starting
        /// enabled state of two panels.
        /// </summary>
        private void SetProperties()
        {
            //XtraTabControl - Manifest
            teExportOperation_manifestReferenceNumber.Properties.MaxLength = 22;
            // The mask "########" accepts a whole number of up to 8 digits. Null input is turned
            // off, so the field cannot be left empty.
            teExportOperation_totalNumberOfPackages.Properties.Mask.EditMask = "########";
            teExportOperation_totalNumberOfPackages.Properties.Mask.UseMaskAsDisplayFormat = true;
            teExportOperation_totalNumberOfPackages.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teExportOperation_totalNumberOfPackages.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            beExitCarrier_identificationNumber.Properties.MaxLength = 17;
            teExitCarrier_ContactPerson_name.Properties.MaxLength = 70;
            teExitCarrier_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teExitCarrier_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            // The mask "###########0.########" allows up to 12 integer digits (at least one, from
            // the 0) and up to 8 decimals. For example, 12.5 is accepted.
            teGoodsShipment_Consignment_grossMass.Properties.Mask.EditMask = "###########0.########";
            teGoodsShipment_Consignment_grossMass.Properties.Mask.UseMaskAsDisplayFormat = true;
            teGoodsShipment_Consignment_grossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teGoodsShipment_Consignment_grossMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Properties.MaxLength = 35;
            // Upper-casing means the identification number is stored in capitals whatever the user
            // types.
            teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // The transport-document group is usable only when the manifest has at least one item;
            // a null or empty item list disables it.
            gcTransportDocumentData.Enabled = ((vmanifest.ManifestItem != null) && (vmanifest.ManifestItem.Count() > 0));
            //XtraTabControl - ManifestItem
            teTransportDocumentData_transportDocumentReference.Properties.MaxLength = 70;
            meTransportDocumentData_shippingMarks.Properties.MaxLength = 512;
            teTransportDocumentData_numberOfPackages.Properties.Mask.EditMask = "########";
            teTransportDocumentData_numberOfPackages.Properties.Mask.UseMaskAsDisplayFormat = true;
            teTransportDocumentData_numberOfPackages.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teTransportDocumentData_numberOfPackages.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            teTransportDocumentData_grossMass.Properties.Mask.EditMask = "###########0.########";
            teTransportDocumentData_grossMass.Properties.Mask.UseMaskAsDisplayFormat = true;
            teTransportDocumentData_grossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teTransportDocumentData_grossMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            meTransportDocumentData_descriptionOfGoods.Properties.MaxLength = 512;
            // The customs-data panel starts disabled here.
            pcCustomsData.Enabled = false;
            teLRN_ETD.Properties.MaxLength = 18;
            tenumberOfPackages.Properties.Mask.EditMask = "########";
            tenumberOfPackages.Properties.Mask.UseMaskAsDisplayFormat = true;
            tenumberOfPackages.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            tenumberOfPackages.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            tegrossMass.Properties.Mask.EditMask = "###########0.########";
            tegrossMass.Properties.Mask.UseMaskAsDisplayFormat = true;
            tegrossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            tegrossMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            tedeclarationGoodsItemNumber.Properties.MaxLength = 99999;
        }
    }
}
